using System.Xml;

namespace IxroTro.WebTools.Forms.Reports
{
    /// <summary>
    /// A report on a Verifier's crawl: Show works it out and shows it.
    /// </summary>
    public interface IReportDialog
    {
        Verifier Verifier { get; set; }
        XmlDocument ReportData { get; set; }
        string ReportPath { get; set; }
        void Show();
    }
}
