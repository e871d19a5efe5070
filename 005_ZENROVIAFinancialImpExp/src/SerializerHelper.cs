/*
 * Reads and writes model objects as XML files through XmlSerializer. One method extracts just the
 * HEADER element, one reads a whole file when its root matches the requested type, and one writes
 * an object out.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using System.Xml;

namespace ZENROVIA.Financial.ImpExp
{
	public class SerializerHelper
	{
		public static object ReadHeaderFromFile(string pFile, Type pType)
		{
			object result = null;
			FileStream fileStream = new FileStream(pFile, FileMode.Open);
			XmlSerializer xmlSerializer = new XmlSerializer(pType);
			XmlTextReader xmlTextReader = new XmlTextReader(fileStream);
			xmlTextReader.XmlResolver = null;
			XmlReader xmlReader = null;
			// Searches forward for the first HEADER element in the file; if none is found, the
			// method returns null.
			if (xmlTextReader.ReadToDescendant("HEADER"))
			{
				xmlReader = xmlTextReader.ReadSubtree();
			}
			if (xmlReader != null)
			{
				result = xmlSerializer.Deserialize(xmlReader);
			}
			fileStream.Close();
			return result;
		}

		public static object ReadDataFromFile(string pFile, Type pType)
		{
			object result = null;
			using (FileStream fileStream = new FileStream(pFile, FileMode.Open))
			{
				XmlSerializer xmlSerializer = new XmlSerializer(pType);
				XmlTextReader xmlTextReader = new XmlTextReader(fileStream);
				xmlTextReader.XmlResolver = null;
				// CanDeserialize compares the root element with pType, so a file with another root
				// returns null instead of throwing.
				if (xmlSerializer.CanDeserialize(xmlTextReader))
				{
					result = xmlSerializer.Deserialize(xmlTextReader);
				}
			}
			return result;
		}

		public static void WriteDataToFile(string pFile, object pObject)
		{
			XmlSerializer xmlSerializer = new XmlSerializer(pObject.GetType());
            // Overwrites any existing file and encodes the text as GB2312.
            StreamWriter streamWriter = new StreamWriter(pFile, false, Encoding.GetEncoding("GB2312"));
			xmlSerializer.Serialize(streamWriter, pObject);
			streamWriter.Close();
		}
	}
}
