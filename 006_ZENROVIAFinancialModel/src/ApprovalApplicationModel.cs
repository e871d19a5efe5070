/*
 * Holds one approval application record for XML exchange through XmlSerializer, each property a
 * direct get/set over its private field under an upper-case element name; nothing here checks or
 * transforms a value.
 */
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    public class ApprovalApplicationModel
    {
        private string _applicationCode;       
        private string _applyGroupId;        
        private string _templatCode;        
        private string _submitPerson;        
        private DateTime? _submitTime=null;
        


        /// <summary>
        /// ApplicationCode and ApplyGroupId use the short attribute form, so a null value is left
        /// out of the XML, while the three other properties are written as an xsi:nil element when
        /// null.
        /// </summary>
        [XmlElement("APPLICATION_CODE")]
		public string ApplicationCode
		{
			get{return _applicationCode;}
            set{ _applicationCode = value;}
		}		
        [XmlElement("APPLY_GROUP_ID")]
		public string ApplyGroupId
		{
			get{return _applyGroupId;}
            set{ _applyGroupId = value;}
		}		
        [XmlElement(ElementName ="TEMPLAT_CODE",IsNullable=true)]
		public string TemplatCode
		{
			get{return _templatCode;}
            set{ _templatCode = value;}
		}		
        [XmlElement(ElementName ="SUBMIT_PERSON",IsNullable=true)]
		public string SubmitPerson
		{
			get{return _submitPerson;}
            set{ _submitPerson = value;}
		}		
        [XmlElement(ElementName ="SUBMIT_TIME",IsNullable=true)]
		public DateTime? SubmitTime
		{
			get{return _submitTime;}
            set{ _submitTime = value;}
		}		
		

    }
}
