/*
 * Holds domain and page counts, total and validated, for one backlink source, and renders them as
 * tab-separated text. GenerateHeadingRow and GenerateRow emit eleven columns in the same order, so
 * the headings array and the Append sequence in GenerateRow must be changed together. GenerateRow
 * takes a second aggregate, full, as the baseline for the "All Ratio" columns.
 */
using System.Linq;
using System.Text;
using System.Windows.Forms;
using IxroTro.CsvParser;
using IxroTro.WebRequester;
using IxroTro.WebTools.Common;
using IxroTro.WebTools.Data;

namespace IxroTro.WebTools.Forms
{
    public partial class BackLinkFinder : Form
    {

        #region AggregateData [Class]

        public class AggregateData
        {

            #region Properties

            /// <summary>
            /// The order of these headings is the column order GenerateRow writes.
            /// </summary>
            private static string[] headings = new string[] { "Source", "Domains", "Pages", "Validated Domains", "Validated Pages", "Validated Domains Source Ratio", "Validated Pages Source Ratio", "Domains All Ratio", "Validated Domains All Ratio", "Pages All Ratio", "Validated Pages All Ratio" };

            public int Domains { get; set; }
            public int ValidatedDomains { get; set; }
            public int Pages { get; set; }
            public int ValidatedPages { get; set; }

            #endregion

            #region Public Methods

            public static string GenerateHeadingRow()
            {
                return string.Join("\t", headings);
            }

            public string GenerateRow( string source, BackLinkFinder.AggregateData full )
            {
                
                StringBuilder sb = new StringBuilder();
                sb.Append(CsvBuilder.ToTabSafeText(source) + "\t");
                sb.Append(CsvBuilder.ToTabSafeText(Domains.ToString()) + "\t");
                sb.Append(CsvBuilder.ToTabSafeText(Pages.ToString()) + "\t");
                
                sb.Append(CsvBuilder.ToTabSafeText(ValidatedDomains.ToString()) + "\t");
                sb.Append(CsvBuilder.ToTabSafeText(ValidatedPages.ToString()) + "\t");

                // A zero Domains count writes 0 formatted as a percentage, since the ratio cannot
                // be computed; with 3 validated of 12 domains, 0.25 is formatted with "p" as 25
                // percent.
                if (Domains > 0)
                    sb.Append(CsvBuilder.ToTabSafeText( ((double)ValidatedDomains/(double)Domains).ToString("p") ) + "\t");
                else
                    sb.Append(CsvBuilder.ToTabSafeText(0.ToString("p")) + "\t");

                if (Pages > 0)
                    sb.Append(CsvBuilder.ToTabSafeText(((double)ValidatedPages / (double)Pages).ToString("p")) + "\t");
                else
                    sb.Append(CsvBuilder.ToTabSafeText(0.ToString("p")) + "\t");

                // The four "All Ratio" columns divide this source's counts by the matching counts
                // in full; for example, 5 domains against a full count of 20 gives 25 percent.
                sb.Append(CsvBuilder.ToTabSafeText(((double)Domains / (double)full.Domains).ToString("p")) + "\t");
                sb.Append(CsvBuilder.ToTabSafeText(((double)ValidatedDomains / (double)full.ValidatedDomains).ToString("p")) + "\t");
                sb.Append(CsvBuilder.ToTabSafeText(((double)Pages / (double)full.Pages).ToString("p")) + "\t");
                // No trailing tab follows this last cell, which keeps the row at eleven cells like
                // the heading row.
                sb.Append(CsvBuilder.ToTabSafeText(((double)ValidatedPages / (double)full.ValidatedPages).ToString("p")));

                return sb.ToString();
            }

            #endregion

        }

        #endregion
    }
}
