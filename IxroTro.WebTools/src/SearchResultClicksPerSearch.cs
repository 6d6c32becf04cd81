/*
 * Holds one dated clicks-per-search value, stored as Date and ClicksPerSearch attributes on its
 * element. ReadXml reads both attributes, then moves past the start element.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace IxroTro.WebTools
{
    /// <summary>
    /// The share of a search's clicks that a phrase's domains got on one date, written as
    /// attributes like SearchResultPosition.
    /// </summary>
    public class SearchResultClicksPerSearch : IXmlSerializable
    {
        public SearchResultClicksPerSearch()
        {
        }

        public SearchResultClicksPerSearch(DateTime date, double clicksPerSearch)
        {
            Date = date;
            ClicksPerSearch = clicksPerSearch;
        }

        public DateTime Date { get; set; }

        public double ClicksPerSearch { get; set; }

        #region IXmlSerializable Members

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            string date = reader.GetAttribute("Date");
            string clicksPerSearch = reader.GetAttribute("ClicksPerSearch");
            // An absent or empty attribute leaves the property unchanged, so a new object keeps
            // DateTime.MinValue or 0.
            if (!string.IsNullOrEmpty(date))
                Date = XmlConvert.ToDateTime(date, XmlDateTimeSerializationMode.RoundtripKind);
            if (!string.IsNullOrEmpty(clicksPerSearch))
                ClicksPerSearch = XmlConvert.ToDouble(clicksPerSearch);
            // The attributes are read first because ReadStartElement moves the reader off their
            // element.
            reader.ReadStartElement();
        }

        public void WriteXml(XmlWriter writer)
        {
            // RoundtripKind keeps the date's Kind: a UTC date is written ending in Z and read back
            // as UTC.
            writer.WriteAttributeString("Date", XmlConvert.ToString(Date, XmlDateTimeSerializationMode.RoundtripKind));
            // XmlConvert writes in invariant format, so 0.25 never becomes 0,25.
            writer.WriteAttributeString("ClicksPerSearch", XmlConvert.ToString(ClicksPerSearch));
        }

        #endregion
    }
}
