/*
 * Pairs a name and an on/off flag with a regular expression, keeping a compiled Regex in step with
 * the pattern text. Setting Expression or using the three-argument constructor builds the Regex,
 * so an instance made by the parameterless constructor has a null Regex until Expression is
 * assigned, which ReadXml does when it meets an Expression element. The XML form is three child
 * elements, and cloning rebuilds the Regex from the pattern.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using System.Text.RegularExpressions;

namespace IxroTro.WebTools
{
    public class NamedRegex : IXmlSerializable, ICloneable
    {
        public NamedRegex()
        {
        }
        public NamedRegex(string name, string expression, bool enabled)
        {
            _Name = name;
            _Expression = expression;
            _Regex = CreateRegex(expression);
            _Active = enabled;
        }

        private string _Expression;
        public string Expression
        {
            get { return _Expression; }
            set
            {
                _Expression = value;
                // The Regex is rebuilt on every assignment, and an invalid pattern makes the Regex
                // constructor throw here.
                _Regex = CreateRegex(value);
            }
        }

        private Regex _Regex;
        public Regex Regex
        {
            get { return _Regex; }
        }

        private string _Name;
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// New instances are active unless the constructor or the XML says otherwise.
        /// </summary>
        private bool _Active = true;
        public bool Active
        {
            get { return _Active; }
            set { _Active = value; }
        }

        public static Regex CreateRegex(string expression)
        {
            // Matching ignores case, ^ and $ match at each line, and . also matches newlines;
            // Compiled makes construction slower in exchange for faster matching.
            return new Regex(expression, RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.Singleline);
        }


        #region IXmlSerializable Members

        System.Xml.Schema.XmlSchema IXmlSerializable.GetSchema()
        {
            return null;
        }

        void IXmlSerializable.ReadXml(XmlReader reader)
        {
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return;
            }

            reader.ReadStartElement();
            // Children may come in any order; unknown and empty elements are skipped, and
            // MoveToContent steps over whitespace so the loop stops at the closing tag.
            while (reader.NodeType != XmlNodeType.EndElement)
            {
                if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
                {
                    switch (reader.Name)
                    {
                        case "Name":
                            Name = reader.ReadElementContentAsString();
                            break;
                        case "Expression":
                            Expression = reader.ReadElementContentAsString();
                            break;
                        case "Active":
                            Active = reader.ReadElementContentAsBoolean();
                            break;
                        default:
                            reader.Skip();
                            break;
                    }
                }
                else
                {
                    reader.Skip();
                }
                reader.MoveToContent();
            }
            reader.ReadEndElement();
        }

        void IXmlSerializable.WriteXml(XmlWriter writer)
        {
            writer.WriteElementString("Name", Name);
            writer.WriteStartElement("Expression");
            // CDATA keeps characters such as < and & in the pattern unescaped in the output.
            writer.WriteCData(Expression);
            writer.WriteEndElement();
            writer.WriteElementString("Active", XmlConvert.ToString(Active));
        }

        #endregion

        
        #region ICloneable Members

        object ICloneable.Clone()
        {
            return new NamedRegex(Name, Expression, Active);
        }

        #endregion
    }
}
