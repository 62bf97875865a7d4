/*
 * Lets XmlSerializer save and load the dictionary as a Languages root of Language elements with
 * LangKey and Value attributes, written by ToString and read back by casting the strings, so
 * loading works only when TKey and TValue are string.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;//xml.serialization

namespace BriveZo
{
    /// <summary>
    ///读取语言文件类 2012/8/4
    /// </summary>
    [XmlRoot("Languages")]
    public class LanguageSettings<TKey, TValue> : Dictionary<TKey, TValue>, IXmlSerializable
    {
        public XmlSchema GetSchema()
        {
            return null;
        }
        public void ReadXml(XmlReader reader)
        {
            if (reader.IsEmptyElement)
                return;

            // Moves onto the first Language element; the loop then reads one element per pass
            // until the root's end tag.
            reader.Read();

            while (reader.NodeType != XmlNodeType.EndElement)
            {
                object key = reader.GetAttribute("LangKey");
                object value = reader.GetAttribute("Value");
                this.Add((TKey)key, (TValue)value);
                reader.Read();
            }
        }
        public void WriteXml(XmlWriter writer)
        {

            foreach (TKey key in this.Keys)
            {
                writer.WriteStartElement("Language");
                writer.WriteAttributeString("LangKey", key.ToString());
                writer.WriteAttributeString("Value", this[key].ToString());
                writer.WriteEndElement();
            }
        }
    }

}
