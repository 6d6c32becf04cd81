/*
 * Holds domain and page counts for one backlink source, with their validated subsets, and renders
 * them as tab-separated text. GenerateHeadingRow gives the header line and GenerateRow gives one
 * data line whose columns follow the same order, with ratios computed against a second instance
 * passed in as the overall total.
 */
using System.Text;
using IxroTro.CsvParser;

namespace IxroTro.WebTools.BackLinks
{
    public class AggregateData
    {
        public int Domains{get;set;}
        public int ValidatedDomains{get;set;}
        public int Pages{get;set;}
        public int ValidatedPages{get;set;}

        /// <summary>
        /// Column titles; GenerateRow appends its values in exactly this order, so adding or
        /// reordering a column means changing both places.
        /// </summary>
        static string[] headings = new string[] {"Source","Domains"
            ,"Pages","Validated Domains","Validated Pages"
            ,"Validated Domains Source Ratio","Validated Pages Source Ratio"
            ,"Domains All Ratio","Validated Domains All Ratio"
            ,"Pages All Ratio", "Validated Pages All Ratio"};

        public static string GenerateHeadingRow()
        {
            return string.Join("\t", headings);
        }

        public string GenerateRow(string source, AggregateData full)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(CsvBuilder.ToTabSafeText(source) + "\t");

            sb.Append(CsvBuilder.ToTabSafeText(Domains.ToString()) + "\t");
            sb.Append(CsvBuilder.ToTabSafeText(Pages.ToString()) + "\t");
            sb.Append(CsvBuilder.ToTabSafeText(ValidatedDomains.ToString()) + "\t");
            sb.Append(CsvBuilder.ToTabSafeText(ValidatedPages.ToString()) + "\t");

            // Validated share within this source, guarded so that zero domains prints 0 percent;
            // e.g. 3 validated of 12 domains gives 0.25, which the "p" format shows as 25 percent.
            if (Domains > 0)
                sb.Append(CsvBuilder.ToTabSafeText((((double)ValidatedDomains) / ((double)Domains)).ToString("p")) + "\t");
            else
                sb.Append(CsvBuilder.ToTabSafeText((0).ToString("p")) + "\t");


            if (Pages > 0)
                sb.Append(CsvBuilder.ToTabSafeText((((double)ValidatedPages) / ((double)Pages)).ToString("p")) + "\t");
            else
                sb.Append(CsvBuilder.ToTabSafeText((0).ToString("p")) + "\t");

            // The last four columns compare this source with full; e.g. 12 domains here against 48
            // in full gives 25 percent.
            sb.Append(CsvBuilder.ToTabSafeText((((double)Domains) / ((double)full.Domains)).ToString("p")) + "\t");
            sb.Append(CsvBuilder.ToTabSafeText((((double)ValidatedDomains) / ((double)full.ValidatedDomains)).ToString("p")) + "\t");

            sb.Append(CsvBuilder.ToTabSafeText((((double)Pages) / ((double)full.Pages)).ToString("p")) + "\t");
            sb.Append(CsvBuilder.ToTabSafeText((((double)ValidatedPages) / ((double)full.ValidatedPages)).ToString("p")));

            return sb.ToString();
        }
    }
}
