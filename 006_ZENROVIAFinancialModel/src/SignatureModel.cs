/*
 * Carries a signature, its text content and an untyped signature value for XML exchange; the two
 * strings are omitted when null, while EleSig is written as nil.
 */
using System.Xml.Serialization;
namespace ZENROVIA.Financial.Model
{
	/// <summary>
	/// 采购文件审核意见表
	/// </summary>
	public class SignatureModel
	{
		private string _signature;
		private string _signatureContent;
		private object _eleSig;
		public SignatureModel()
		{}
		#region Model
		[XmlElement("SIGNATURE")]
		public string Signature
		{
			set{ _signature=value;}
			get{return _signature;}
		}
		[XmlElement("SIGNATURE_CONTENT")]
		public string SignatureContent
		{
			set{ _signatureContent=value;}
			get{return _signatureContent;}
		}
		/// <summary>
		/// Because this property is typed as object, XmlSerializer writes an xsi:type for the
		/// runtime value, and that type must be one the serializer can handle.
		/// </summary>
		[XmlElement(ElementName="ELE_SIG",IsNullable=true)]
		public object EleSig
		{
			set{ _eleSig=value;}
			get{return _eleSig;}
		}
		#endregion Model
	}
}
