using System.Linq;
using IxroTro.WebTools.BackLinks;
using IxroTro.WebTools.ixrotroDataSetTableAdapters;

namespace IxroTro.WebTools
{
    public static partial class IxroTroDatabase
    {
        /// <summary>
        /// Stores the backlink project's figures for a month: linking domains (code 30) and pages
        /// (31) with a working link, linking domains (32) and pages (33) found, links to broken
        /// destinations (34), and the pages with a working link of each linking domain (35, with
        /// "follow" or "nofollow" as the note). Figures already there are replaced.
        /// </summary>
        public static void UpdateFromBacklinks(int projectId, BackLinkProject project, int year, int month)
        {
            monthly_dataTableAdapter adapter = new monthly_dataTableAdapter();
            adapter.Connection = GetAlwaysLocalConnection();
            ixrotroDataSet.monthly_dataDataTable table = adapter.GetDataByProjectYearMonth(projectId, year, month);

            BackLinkDomain[] domains = project.BackLinkDomains.ToArray();
            UpdateYearMonthReportTable(table, projectId, year, month, 30, domains.Count(d => d.ValidatedPageCount > 0), true);
            UpdateYearMonthReportTable(table, projectId, year, month, 31, domains.Sum(d => d.ValidatedPageCount), true);
            UpdateYearMonthReportTable(table, projectId, year, month, 32, domains.Length, true);
            UpdateYearMonthReportTable(table, projectId, year, month, 33, domains.Sum(d => d.PageCount), true);
            UpdateYearMonthReportTable(table, projectId, year, month, 34, project.BackLinks.ToArray().Count(l => l.Broken == true), true);
            foreach (BackLinkDomain domain in domains.Where(d => d.ValidatedPageCount > 0))
                UpdateYearMonthReportTable(table, projectId, year, month, 35, domain.Name, domain.Follow == true ? "follow" : "nofollow", domain.ValidatedPageCount, true);
            adapter.Update(table);
        }
    }
}
