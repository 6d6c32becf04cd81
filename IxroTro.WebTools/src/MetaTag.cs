/*
 * Holds one meta tag and reads and writes it as the child elements Name, HttpEquiv and Content of
 * an element that the caller opens and closes. The reader takes these children in any order and
 * skips anything else.
 */
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace IxroTro.WebTools
{
    /// <summary>
    /// A page's meta tag: its name or http-equiv and its content.
    /// </summary>
    public class MetaTag : IXmlSerializable
    {
        public string Name { get; set; }
        public string HttpEquiv { get; set; }
        public string Content { get; set; }

        XmlSchema IXmlSerializable.GetSchema()
        {
            return null;
        }

        void IXmlSerializable.ReadXml(XmlReader reader)
        {
            // An empty element carries no children, so it is skipped whole and the properties keep
            // their values.
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return;
            }
            reader.ReadStartElement();
            while (reader.NodeType != XmlNodeType.EndElement)
            {
                // Text and other non-element nodes between the children are passed over, and
                // MoveToContent then puts the reader on the next element or the end tag.
                if (reader.NodeType == XmlNodeType.Element)
                {
                    switch (reader.Name)
                    {
                        case "Name": Name = reader.ReadElementContentAsString(); break;
                        case "HttpEquiv": HttpEquiv = reader.ReadElementContentAsString(); break;
                        case "Content": Content = reader.ReadElementContentAsString(); break;
                        default: reader.Skip(); break;
                    }
                }
                else
                    reader.Skip();
                reader.MoveToContent();
            }
            reader.ReadEndElement();
        }

        void IXmlSerializable.WriteXml(XmlWriter writer)
        {
            writer.WriteElementString("Name", Name);
            writer.WriteElementString("HttpEquiv", HttpEquiv);
            writer.WriteElementString("Content", Content);
        }
    }
}
