/*
 * Holds one levelled message about a Location and reads and writes it as XML child elements Level
 * and Message, inside an element that the caller's serializer opens and closes. ReadXml takes
 * these children in any order, skips any other node, and keeps a property's value when its element
 * is absent.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace IxroTro.WebTools
{
    /// <summary>
    /// An error, warning or note found on a Location (an HTTP error, a missing title, ...).
    /// </summary>
    public class LocationMessage : IXmlSerializable
    {
        public LocationMessage(LocationMessageLevel level, string message)
        {
            Level = level;
            Message = message;
        }

        public LocationMessageLevel Level { get; private set; }
        public string Message { get; private set; }

        public override string ToString()
        {
            return Level + ": " + Message;
        }

        XmlSchema IXmlSerializable.GetSchema()
        {
            return null;
        }

        void IXmlSerializable.ReadXml(XmlReader reader)
        {
            // An empty element has no children or end tag, so it is consumed whole here and both
            // properties keep their values.
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return;
            }
            reader.ReadStartElement();
            while (reader.NodeType != XmlNodeType.EndElement)
            {
                // Enum.Parse throws on a name that is no LocationMessageLevel member; WriteXml
                // writes the name with ToString.
                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Level")
                    Level = (LocationMessageLevel)Enum.Parse(typeof(LocationMessageLevel), reader.ReadElementContentAsString());
                else if (reader.NodeType == XmlNodeType.Element && reader.Name == "Message")
                    Message = reader.ReadElementContentAsString();
                else
                    reader.Skip();
                // Moves past whitespace and comments so that the loop test sees the next element
                // or the closing tag.
                reader.MoveToContent();
            }
            reader.ReadEndElement();
        }

        void IXmlSerializable.WriteXml(XmlWriter writer)
        {
            writer.WriteElementString("Level", Level.ToString());
            writer.WriteElementString("Message", Message);
        }
    }
}
