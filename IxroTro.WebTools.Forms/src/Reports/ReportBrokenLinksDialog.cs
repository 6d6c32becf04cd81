/*
 * Builds a tab-separated text report of every destination the assigned Verifier marks
 * DestinationNotFound and shows it in a new ReportTextForm. Destinations are grouped one after
 * another, and each destination lists the pages that link to it. Verifier must be set before Show
 * is called.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using IxroTro.CsvParser;

namespace IxroTro.WebTools.Forms.Reports
{
    public class ReportBrokenLinksDialog : IReportDialog
    {
        #region IReportDialog Members

        private Verifier _Verifier;
        public Verifier Verifier
        {
            get { return _Verifier; }
            set { _Verifier = value; }
        }

        private XmlDocument _ReportData;
        public XmlDocument ReportData
        {
            get { return _ReportData; }
            set { _ReportData = value; }
        }

        private string _ReportPath;
        public string ReportPath
        {
            get { return _ReportPath; }
            set { _ReportPath = value; }
        }

        public void Show()
        {
            StringBuilder reportText = new StringBuilder();

            // While this is true, the first branch below runs for every link, so each row repeats
            // the destination and status columns.
            bool includeUnverifiableLinks = true;

            // Keeps only unresolved destinations, ordered by their link URI so the rows for one
            // destination sit together.
            IOrderedEnumerable<Location> locations = Verifier.Locations
                .Where(l => l.Status == LocationStatus.DestinationNotFound)
                .OrderBy(location => location.LinkAddress.Uri);

            // Header row; every data row below fills these four tab-separated columns in the same
            // order.
            reportText.AppendLine("Destination\tStatus\tSource\tLink Text");

            foreach (Location location in locations)
            {
                bool first = true;
                // A destination with no incoming links adds no rows, and its links are listed in
                // order of source URI.
                foreach (LocationLink link in location.IncomingLinks.OrderBy(key => key.Source.LinkAddress.Uri))
                {
                    if (first || includeUnverifiableLinks)
                    {
						reportText.AppendLine(CsvBuilder.ToTabSafeText(location.LinkAddress.Uri.ToString())
							+ "\t" + CsvBuilder.ToTabSafeText(location.ErrorMessage.ToString())
							+ "\t" + CsvBuilder.ToTabSafeText(link.Source.LinkAddress.Uri.ToString())
							+ "\t" + CsvBuilder.ToTabSafeText(link.LinkText));

                        first = false;
                    }
                    else
                    {
						reportText.AppendLine("\t\t" + CsvBuilder.ToTabSafeText(link.Source.LinkAddress.Uri.ToString()) + "\t" +
							CsvBuilder.ToTabSafeText(link.LinkText));
                    }
                }
            }

            // If no destination failed, the report still opens and holds only the header row.
            new ReportTextForm { ReportText = reportText.ToString() }.Show();
        }

        #endregion
    }
}
