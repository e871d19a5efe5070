/*
 * Holds one course record as string properties, each null until set and mapped to an upper-case
 * XML element name for XmlSerializer. The class has no behavior of its own.
 */
using System.Xml.Serialization;
using System.Data.SqlClient;
namespace ZENROVIA.Financial.Model  
{
	// Model for ZENROVIA.Financial.CourseInfoModel
	public class CourseInfoModel 
	{
		#region Properties

		private string _courseId = null;
		/// <summary>
		/// This property has no IsNullable setting, so a null CourseId is left out of the XML.
		/// Every other property here uses IsNullable=true and is written as an xsi:nil element when
		/// null.
		/// </summary>
		[System.Xml.Serialization.XmlElement("COURSE_ID")]
		public string CourseId
		{
			get { return this._courseId; }
			set { this._courseId = value; }
		}
		 
		private string _courseName = null;
		[System.Xml.Serialization.XmlElement(ElementName="COURSE_NAME", IsNullable=true)]
		public string CourseName
		{
			get { return this._courseName; }
			set { this._courseName = value; }
		}
		 
		private string _courseParentId = null;
		/// <summary>
		/// A plain string that may be null; nothing here checks that it matches the CourseId of
		/// another record.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="COURSE_PARENT_ID", IsNullable=true)]
		public string CourseParentId
		{
			get { return this._courseParentId; }
			set { this._courseParentId = value; }
		}
		 
		private string _courseType = null;
		[System.Xml.Serialization.XmlElement(ElementName="COURSE_TYPE", IsNullable=true)]
		public string CourseType
		{
			get { return this._courseType; }
			set { this._courseType = value; }
		}
		 
		private string _courseYear = null;
		/// <summary>
		/// The year is kept as text, so this class does no parsing or range check on it.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="COURSE_YEAR", IsNullable=true)]
		public string CourseYear
		{
			get { return this._courseYear; }
			set { this._courseYear = value; }
		}
		 
		private string _courseCode = null;
		[System.Xml.Serialization.XmlElement(ElementName="COURSE_CODE", IsNullable=true)]
		public string CourseCode
		{
			get { return this._courseCode; }
			set { this._courseCode = value; }
		}
		 
		private string _courseBackup = null;
		[System.Xml.Serialization.XmlElement(ElementName="COURSE_BACKUP", IsNullable=true)]
		public string CourseBackup
		{
			get { return this._courseBackup; }
			set { this._courseBackup = value; }
		}
		 
		private string _courseRemark = null;
		[System.Xml.Serialization.XmlElement(ElementName="COURSE_REMARK", IsNullable=true)]
		public string CourseRemark
		{
			get { return this._courseRemark; }
			set { this._courseRemark = value; }
		}
		#endregion

	}
}
