/*
 * Acts as a generic DATASET envelope pairing a Header with a BODY whose shape comes from T, one of
 * the body types.
 */
using ZENROVIA.Financial.Model;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.ImpExp.Model
{
    [XmlRoot("DATASET")]
    public class ImpExpContent<T>
    {
        [XmlElement("HEADER")]
        public Header Header { get; set; }

        [XmlElement("BODY")]
        public T Body { get; set; }

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to read files.
        /// </summary>
        public ImpExpContent()
        { }

        public ImpExpContent(Header header, T body)
        {
            this.Header = header;
            this.Body = body;
        }
    }
}
