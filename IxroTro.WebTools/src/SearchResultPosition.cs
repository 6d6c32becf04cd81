/*
 * Records the rank a search result held on a given date, or no rank, and derives the results page
 * from that rank assuming ten results per page. It round-trips through XML as two attributes, Date
 * and Position, with an empty Position standing for no rank.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;

namespace IxroTro.WebTools
{
    public class SearchResultPosition : IXmlSerializable
    {
        public SearchResultPosition()
        {
        }

        public SearchResultPosition(DateTime date, int? position)
        {
            Date = date;
            Position = position;
        }

        private DateTime _date;
        /// <summary>
        /// Gets or sets the search date.
        /// </summary>
        /// <value>The date.</value>
        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        private int? _position;
        /// <summary>
        /// Gets or sets the search result rank.
        /// </summary>
        /// <value>The position, empty if no rank was found</value>
        public int? Position
        {
            get { return _position; }
            set { _position = value; }
        }
        /// <summary>
        /// The search page where the result was found.
        /// </summary>
        public int? Page
        {
            get
            {
                if (Position == null) return null;
                // Ten results per page: positions 1 to 10 give page 1 and 11 to 20 give page 2;
                // e.g. 15 gives floor(14/10)+1 = 2.
                return (int)Math.Floor(((((double)Position.Value) - 1) / 10) + 1);
            }
        }

        #region IXmlSerializable Members

        public XmlSchema GetSchema()
        {
            return null;
        }
        public void ReadXml(System.Xml.XmlReader reader)
        {
           
                string val = reader.GetAttribute("Date");
                string position = reader.GetAttribute("Position");
                // A missing or empty attribute leaves the field as it was, so an empty Position
                // reads back as null, matching what WriteXml writes for null.
                if(!string.IsNullOrEmpty(val))
                    Date = XmlConvert.ToDateTime(val, XmlDateTimeSerializationMode.RoundtripKind);
                if(!string.IsNullOrEmpty(position))
                    Position = XmlConvert.ToInt32(position);
                reader.ReadStartElement();
            
        }

        public void WriteXml(System.Xml.XmlWriter writer)
        {
            // RoundtripKind keeps the DateTimeKind, so a UTC date reads back as UTC.
            writer.WriteAttributeString("Date", XmlConvert.ToString(Date, XmlDateTimeSerializationMode.RoundtripKind));
            if (Position == null)
                writer.WriteAttributeString("Position", string.Empty);
            else
                writer.WriteAttributeString("Position", Position.Value.ToString());
        }

        #endregion
    }
}
