using System;
using System.Windows.Forms;
using IxroTro.Core.Binding;
using IxroTro.WebTools.Forms.Reports;

namespace IxroTro.WebTools.Forms
{
    /// <summary>
    /// The site verifier: crawls a site from the address typed in (Play, Pause), lists every
    /// location found with its status and, below, the links of the selected one. A crawl is kept
    /// as a session (.wlvx) and can be exported as CSV or reported on for broken links.
    /// </summary>
    public partial class VerifierForm : Form
    {
        private Verifier _Verifier;

        public VerifierForm()
        {
            InitializeComponent();
            SetVerifier(new Verifier());
        }

        public Verifier Verifier
        {
            get { return _Verifier; }
        }

        private void SetVerifier(Verifier verifier)
        {
            _Verifier = verifier;
            // An empty list rather than null: a grid given null before it is shown never binds
            // its columns under Mono.
            locationLinkGridView.DataSource = new LocationLinkCollection();
            locationGridView.Verifier = verifier;
            locationGridView.DataSource = verifier.Locations;
            textBoxAddress.Text = verifier.StartingUri == null ? string.Empty : verifier.StartingUri.AbsoluteUri;
        }

        private void buttonPlay_Click(object sender, EventArgs e)
        {
            // The address starts a new crawl; once there are locations, Play goes on with them.
            if (_Verifier.Locations.Count == 0)
            {
                Uri uri;
                if (!Uri.TryCreate(textBoxAddress.Text.Trim(), UriKind.Absolute, out uri))
                {
                    MessageBox.Show(this, "Type the address to start from, such as http://www.example.com/", Text);
                    return;
                }
                _Verifier.StartingUri = uri;
            }
            _Verifier.Play();
        }

        private void buttonPause_Click(object sender, EventArgs e)
        {
            _Verifier.Pause();
        }

        private void buttonOpen_Click(object sender, EventArgs e)
        {
            if (openFileDialogSession.ShowDialog(this) == DialogResult.OK)
                OpenSession(openFileDialogSession.FileName);
        }

        public void OpenSession(string filePath)
        {
            try
            {
                SetVerifier(Verifier.LoadVerifier(filePath));
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Could not open " + filePath + ": " + ex.Message, Text);
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (saveFileDialogSession.ShowDialog(this) == DialogResult.OK)
                SaveSession(saveFileDialogSession.FileName);
        }

        public void SaveSession(string filePath)
        {
            // Compressed, as Open reads a .wlvx file.
            _Verifier.SaveAs(filePath, true, true, true);
        }

        private void buttonExportCsv_Click(object sender, EventArgs e)
        {
            if (saveFileDialogCsv.ShowDialog(this) == DialogResult.OK)
                ExportCsv(saveFileDialogCsv.FileName, saveFileDialogCsv.FilterIndex == 2);
        }

        /// <summary>
        /// Writes the locations, or else the links, as CSV.
        /// </summary>
        public void ExportCsv(string filePath, bool links)
        {
            if (links)
                _Verifier.ExportToLinksCsv(filePath);
            else
                _Verifier.ExportToCsv(filePath);
        }

        private void buttonBrokenLinks_Click(object sender, EventArgs e)
        {
            new ReportBrokenLinksDialog { Verifier = _Verifier }.Show();
        }

        private void locationGridView_CurrentLocationChanged(object sender, ItemEventArgs<Location> e)
        {
            locationLinkGridView.DataSource = e.Item == null ? new LocationLinkCollection() : e.Item.OutgoingLinks;
        }

        private void locationLinkGridView_SelectLocationClicked(object sender, ItemEventArgs<Location> e)
        {
            locationGridView.SelectLocation(e.Item);
        }
    }
}
