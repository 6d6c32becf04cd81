/*
 * Binds a BackLinkProject to the back link checker window and handles its domain, settings,
 * service import and row colour events. Setting BackLinkProject points the four grid binding
 * sources at the project's lists and subscribes to its PropertyChanged, and then request counts
 * raised on other threads are shown on the window's thread as progress. Each box and check box
 * writes straight into the project, and UpdateAll and UpdateDuplicatePattern copy the project back
 * into the boxes after it is replaced or loaded. Each import reads one or more chosen files into
 * the project between SuspendBinding and ResumeBinding, then starts the page requests with
 * StartAddingRequests.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using IxroTro.WebRequester;
using IxroTro.WebTools.BackLinks;

namespace IxroTro.WebTools.Forms.Dx
{
    public partial class XtraFormBackLinkChecker : XtraForm
    {
        /// <summary>
        /// Set while one progress update is queued with BeginInvoke, so that a burst of count
        /// changes queues only one update and not one per change.
        /// </summary>
        private bool _ProgressPending;

        public XtraFormBackLinkChecker()
        {
            InitializeComponent();
            richEditControlGoogle.Text = "Export the links to your site from Google Webmaster Tools as CSV, then Import File.";
            richEditControlBing.Text = "Export the inbound links from Bing Webmaster Tools as CSV, then Import File.";
            richEditControlMajesticFresh.Text = "Export the backlinks of the Fresh index from Majestic SEO (CSV, or CSV.GZ), then Import File.";
            richEditControlMajesticHistoric.Text = "Export the backlinks of the Historic index from Majestic SEO (CSV, or CSV.GZ), then Import File.";
            richEditControlRavenFresh.Text = "Export the fresh backlinks from Raven as CSV, then Import File.";
            richEditControlRavenHistoric.Text = "Export the historic backlinks from Raven as CSV, then Import File.";
            richEditControlSEOMoz.Text = "Export the inbound links from Open Site Explorer as CSV, then Import File.";
            richEditControlCognitiveSEO.Text = "Export the inbound link analysis from CognitiveSEO as CSV, then Import File.";
            richEditControlUser.Text = "Enter the addresses of pages that link to your site, one a line, then Import.";
            richEditControlDuplicatePattern.Text = "One line a linking domain: domain[,regular expression]. Of the pages of that domain whose address matches the expression (none matches all), only the first is checked.";
            // Assigning through the property, not the field, binds the grids and fills the boxes
            // for the empty project.
            BackLinkProject = new BackLinkProject();
        }

        /// <summary>
        /// The project shown; setting it binds the grids to its lists and fills the settings.
        /// </summary>
        public BackLinkProject BackLinkProject
        {
            get { return _BackLinkProject; }
            set
            {
                // The replaced project is unsubscribed, so its later request counts no longer move
                // this window's progress bar.
                if (_BackLinkProject != null)
                    _BackLinkProject.PropertyChanged -= BackLinkProject_PropertyChanged;
                _BackLinkProject = value;
                backLinkDomainBindingSource.DataSource = value.BackLinkDomains;
                backLinkPageBindingSource.DataSource = value.BackLinkPages;
                backLinkBindingSource.DataSource = value.BackLinks;
                backLinkDestinationBindingSource.DataSource = value.BackLinkDestinations;
                // While _BindingSuspended is set the new project is bound but not subscribed, so
                // its request counts are not pushed to the window.
                if (!_BindingSuspended)
                    value.PropertyChanged += BackLinkProject_PropertyChanged;
                // Settings, then duplicate patterns, then the progress caption are refreshed from
                // the new project, so nothing shown is left over from the old one.
                UpdateAll();
                UpdateDuplicatePattern();
                OnProgress();
            }
        }

        /// <summary>
        /// Request counts change on the request threads; the progress is shown on the window's.
        /// </summary>
        private void BackLinkProject_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only properties whose name starts with "WebRequests" bear on progress; every other
            // change is ignored.
            if (!e.PropertyName.StartsWith("WebRequests")) return;
            if (!InvokeRequired)
            {
                OnProgress();
                return;
            }
            // A change while an update is queued is dropped, which loses nothing, since the queued
            // update reads the counts when it runs. BeginInvoke needs a window handle, so none is
            // queued before the handle exists or after disposal.
            if (_ProgressPending || !IsHandleCreated || IsDisposed) return;
            _ProgressPending = true;
            // The flag is cleared before OnProgress runs, so a change that arrives during the
            // update queues a fresh one.
            BeginInvoke(new MethodInvoker(() => { _ProgressPending = false; OnProgress(); }));
        }

        private void OnProgress()
        {
            int total = BackLinkProject.WebRequestsTotal, active = BackLinkProject.WebRequestsActive;
            // Active requests are the ones still to go, as the caption says.
            barEditItemProgress.Caption = "Requests: " + active + " of " + total + " to go";
            // Percentage done, in whole numbers: 40 requests with 10 still active gives (40 - 10)
            // * 100 / 40 = 75. With no requests at all the bar shows 0 rather than dividing by
            // zero.
            barEditItemProgress.EditValue = total == 0 ? 0 : (total - active) * 100 / total;
        }

        /// <summary>
        /// Shows the project's domain and service settings in their boxes.
        /// </summary>
        private void UpdateAll()
        {
            BackLinkProject project = BackLinkProject;
            // The box is written only when its text differs from the domain, a null value counting
            // as empty, so a box that already shows the domain is left as it is.
            if (!Equals(barEditItemUrl.EditValue as string ?? string.Empty, project.DomainName))
                barEditItemUrl.EditValue = project.DomainName;
            checkEditGoogleAlternate.Checked = project.GoogleUseAlternateURL;
            textEditGoogleCustomURL.Text = project.GoogleCustomURL;
            checkEditGoogleBulkGoto.Checked = project.GoogleBulkGoto;
            checkEditBingAlternate.Checked = project.BingUseAlternateURL;
            textEditBingCustomURL.Text = project.BingCustomURL;
            checkEditBingBulkGoto.Checked = project.BingBulkGoto;
            checkEditMajesticFreshAlternate.Checked = project.MajesticFreshUseAlternateURL;
            textEditMajesticFreshCustomURL.Text = project.MajesticFreshCustomURL;
            checkEditMajesticFreshBulkGoto.Checked = project.MajesticFreshBulkGoto;
            checkEditMajesticHistoricAlternate.Checked = project.MajesticHistoricUseAlternateURL;
            textEditMajesticHistoricCustomURL.Text = project.MajesticHistoricCustomURL;
            checkEditMajesticHistoricBulkGoto.Checked = project.MajesticHistoricBulkGoto;
            checkEditRavenFreshAlternate.Checked = project.RavenFreshUseAlternateURL;
            textEditRavenFreshCustomURL.Text = project.RavenFreshCustomURL;
            checkEditRavenFreshBulkGoto.Checked = project.RavenFreshBulkGoto;
            checkEditRavenHistoricAlternate.Checked = project.RavenHistoricUseAlternateURL;
            textEditRavenHistoricCustomURL.Text = project.RavenHistoricCustomURL;
            checkEditRavenHistoricBulkGoto.Checked = project.RavenHistoricBulkGoto;
            checkEditSEOMozAlternate.Checked = project.SEOMozUseAlternateURL;
            textEditSEOMozCustomURL.Text = project.SEOMozCustomURL;
            checkEditSEOMozBulkGoto.Checked = project.SEOMozBulkGoto;
            textEditCognitiveSEOCustomURL.Text = project.CognitiveSEOCustomURL;
            checkEditCognitiveSEOBulkGoto.Checked = project.CognitiveSEOBulkGoto;
            UpdateEnabled(project.DomainName);
        }

        /// <summary>
        /// Shows the project's duplicate patterns in their box, unless it already shows them.
        /// </summary>
        private void UpdateDuplicatePattern()
        {
            // Flattens the patterns of all domains into one line each: "domain" when the pattern
            // has no path expression, else "domain,expression".
            List<string> lines = BackLinkProject.BackLinkPageDuplicatePatternCollection.Values.SelectMany(patterns => patterns)
                .Select(pattern => pattern.Path.Length == 0 ? pattern.Domain : pattern.Domain + "," + pattern.Path).ToList();
            // The box is rewritten only when its lines mean something other than the project's, so
            // text the user typed in an equivalent form is not replaced under them.
            if (PatternText(lines) != PatternText(memoEditDuplicatePattern.Lines))
                memoEditDuplicatePattern.Text = string.Join(Environment.NewLine, lines.ToArray());
        }

        private static string PatternText(IEnumerable<string> lines)
        {
            return string.Join("\n", lines.Select(line => line.Split(new[] { ',' }, 2)).Where(parts => parts[0].Trim().Length > 0)
                .Select(parts => WebRequestUtilities.StandardiseDomain(parts[0]) + (parts.Length > 1 && parts[1].Trim().Length > 0 ? "," + parts[1].Trim() : string.Empty)).ToArray());
        }

        /// <summary>
        /// The imports, saving and bulk opening are offered once there is a domain; until then a
        /// note asks for one.
        /// </summary>
        private void UpdateEnabled(string domain)
        {
            // A domain of only spaces counts as none.
            bool hasDomain = !string.IsNullOrWhiteSpace(domain);
            labelStartText.Visible = !hasDomain;
            xtraScrollableControl1.Visible = hasDomain;
            simpleButtonSave.Visible = simpleButtonSaveAs.Visible = simpleButtonBulkGo.Visible = hasDomain;
            EnableImportButtons(hasDomain);
            // Trim is safe here because the domain text is added only when hasDomain holds.
            Text = "Back Link Checker - SWAT" + (hasDomain ? " - " + domain.Trim() : string.Empty);
        }

        #region - Domain -

        /// <summary>
        /// A typed address counts by its host: "http://www.Example.com/page" gives
        /// "www.example.com".
        /// </summary>
        private void repositoryItemTextEditDomain_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            string text = (e.Value as string ?? string.Empty).Trim();
            int scheme = text.IndexOf("://", StringComparison.Ordinal);
            if (scheme >= 0) text = text.Substring(scheme + 3);
            int end = text.IndexOfAny(new[] { '/', '?', '#' });
            if (end >= 0) text = text.Substring(0, end);
            e.Value = text.ToLowerInvariant();
            // Marks the value as parsed here, so the editor keeps this value instead of converting
            // the typed text itself.
            e.Handled = true;
        }

        private void barEditItemUrl_EditValueChanged(object sender, EventArgs e)
        {
            // A value that is not a string sets the domain to null, which UpdateEnabled treats as
            // no domain.
            BackLinkProject.DomainName = barEditItemUrl.EditValue as string;
            UpdateEnabled(BackLinkProject.DomainName);
        }

        private void barButtonItemBrowse_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the site's home page over http, whatever scheme the user typed, because the
            // parser drops the scheme.
            OpenWebsite("http://" + BackLinkProject.DomainName + "/");
        }

        /// <summary>
        /// Opens url in the browser; one that cannot be opened (no browser here) is reported.
        /// </summary>
        private void OpenWebsite(string url)
        {
            try
            {
                // The address is handed to the shell to open; any failure is caught below and
                // shown instead of being thrown to the caller.
                Process.Start(url);
            }
            catch (Exception ex)
            {
                XtraFormErrorDialog.ShowErrorMessage("Could not open " + url, null, ex);
            }
        }

        private void simpleButtonBulkOpen_Click(object sender, EventArgs e)
        {
            // Each address is opened in turn. Since OpenWebsite reports its own failures, one
            // address that cannot be opened does not stop the rest.
            foreach (string url in BackLinkProject.GetBulkGotoURLs())
                OpenWebsite(url);
        }

        #endregion - Domain -

        #region - Settings -

        /// <summary>
        /// Each action is offered both as a toolbar item and as a button, and both handlers call
        /// the same method.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { LoadSettings(); }
        private void simpleButtonOpen_Click(object sender, EventArgs e) { LoadSettings(); }
        private void barButtonItemSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { SaveSettings(false); }
        private void simpleButtonSave_Click(object sender, EventArgs e) { SaveSettings(false); }
        private void barButtonSaveAs1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { SaveSettings(true); }
        private void simpleButtonSaveAs_Click(object sender, EventArgs e) { SaveSettings(true); }

        /// <summary>
        /// Pairs of description and pattern separated by '|'; the first pair is the one selected
        /// when a dialog opens.
        /// </summary>
        private const string SettingsFilter = @"Backlink Checker Settings (*.xml)|*.xml|All Files (*.*)|*.*";

        private void LoadSettings()
        {
            var openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Title = "Select the settings file to load";
            openFileDialog1.DefaultExt = "xml";
            openFileDialog1.InitialDirectory = GetOpenInitialDirectory();
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.Filter = SettingsFilter;
            // A cancelled dialog leaves the project and the remembered folder unchanged.
            if (openFileDialog1.ShowDialog(this) != DialogResult.OK) return;
            // The folder is remembered before loading, so it is kept even if the load fails.
            SetOpenInitialDirectory(openFileDialog1.FileName);
            try
            {
                BackLinkProject.LoadSettings(openFileDialog1.FileName);
            }
            catch (Exception ex)
            {
                XtraFormErrorDialog.ShowErrorMessage("Failed to load the settings", null, ex);
            }
            // Runs after a failed load too, so the boxes show whatever the project holds after the
            // attempt.
            UpdateAll();
            UpdateDuplicatePattern();
        }

        /// <summary>
        /// Saves to the file last loaded or saved; asks for a file the first time, or when asked to.
        /// </summary>
        private void SaveSettings(bool saveAs)
        {
            string fileName = BackLinkProject.SettingsFileName;
            // A null file name means nothing has been loaded or saved yet, so a plain save also
            // asks for a file.
            if (saveAs || fileName == null)
            {
                var saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Title = "Select the settings file to save to";
                saveFileDialog1.DefaultExt = "xml";
                saveFileDialog1.AddExtension = true;
                saveFileDialog1.InitialDirectory = GetOpenInitialDirectory();
                // Suggested name from the domain: "example.com" gives
                // "BackLinkSettings-example.com.xml".
                saveFileDialog1.FileName = "BackLinkSettings-" + BackLinkProject.DomainName + ".xml";
                saveFileDialog1.Filter = SettingsFilter;
                if (saveFileDialog1.ShowDialog(this) != DialogResult.OK) return;
                fileName = saveFileDialog1.FileName;
                SetOpenInitialDirectory(fileName);
            }
            try
            {
                BackLinkProject.SaveSettings(fileName);
            }
            catch (Exception ex)
            {
                XtraFormErrorDialog.ShowErrorMessage("Failed to save the settings", null, ex);
            }
        }

        /// <summary>
        /// The folder the import dialogs start in: the last one imported from, else the user's
        /// Downloads folder (asked of the Windows shell; elsewhere the Downloads folder in the
        /// home folder, or the home folder).
        /// </summary>
        private string GetImportInitialDirectory()
        {
            if (ImportInitialDirectory != null) return ImportInitialDirectory;
            try
            {
                IntPtr path;
                // The call returns an HRESULT, where any value of zero or more is success; on
                // failure the code falls through to the home folder below.
                if (SHGetKnownFolderPath(ref FolderDownloads, 0, IntPtr.Zero, out path) >= 0)
                {
                    string folder = Marshal.PtrToStringUni(path);
                    // The shell allocates the path string with the COM task allocator, so it is
                    // copied into a managed string first and then freed here.
                    Marshal.FreeCoTaskMem(path);
                    return folder;
                }
            }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
                // No Windows shell: fall back below.
            }
            string home = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
            string downloads = Path.Combine(home, "Downloads");
            // Downloads under the home folder when that folder exists, else the home folder
            // itself.
            return Directory.Exists(downloads) ? downloads : home;
        }

        private void SetImportInitialDirectory(string file)
        {
            ImportInitialDirectory = Path.GetDirectoryName(file);
        }

        private string GetOpenInitialDirectory()
        {
            // Settings dialogs remember their own folder, apart from the import folder, and start
            // in My Documents the first time.
            return OpenInitialDirectory ?? Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        }

        private void SetOpenInitialDirectory(string file)
        {
            OpenInitialDirectory = Path.GetDirectoryName(file);
        }

        #endregion - Settings -

        #region - Service imports -

        /// <summary>
        /// Same steps as RavenHistoricImport, for the service named by title.
        /// </summary>
        private void ServiceImport(string service, string filter, Action<string> import)
        {
            var openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Title = "Select the CSV file exported from " + service;
            openFileDialog1.DefaultExt = "csv";
            openFileDialog1.InitialDirectory = GetImportInitialDirectory();
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.AddExtension = true;
            openFileDialog1.Multiselect = true;
            // The service's own filter comes first, so it is the one selected when the dialog
            // opens; the CSV and all files filters follow it.
            openFileDialog1.Filter = filter + "|CSV Files (*.csv)|*.csv|All Files (*.*)|*.*";
            if (openFileDialog1.ShowDialog(this) != DialogResult.OK) return;

            // Files are imported one at a time, each with its own error report, so one file that
            // fails does not stop the rest.
            foreach (string fileName in openFileDialog1.FileNames)
            {
                // The folder is remembered before importing, so the next dialog opens there even
                // if this import fails.
                SetImportInitialDirectory(fileName);
                try
                {
                    SuspendBinding();
                    import(fileName);
                    // Requests start only after the import succeeded; a failing import skips them
                    // for that file.
                    StartAddingRequests();
                }
                catch (Exception ex)
                {
                    XtraFormErrorDialog.ShowErrorMessage("Failed to import from " + service, null, ex);
                }
                finally
                {
                    // In finally, so binding is resumed after a failed import as well, and the
                    // next file starts unsuspended.
                    ResumeBinding();
                }
            }
        }

        private void GoogleImport()
        {
            // The filter matches files whose name contains the domain: for "example.com" the
            // pattern is "*example.com*.csv".
            ServiceImport("Google Webmaster Tools", @"Google Webmaster Tools Files (*" + BackLinkProject.DomainName + "*.csv)|*" + BackLinkProject.DomainName + "*.csv",
                BackLinkProject.ImportFromGoogleWebmasterTools);
        }

        private void BingImport()
        {
            ServiceImport("Bing Webmaster Tools", @"Bing Webmaster Tools Files (*" + BackLinkProject.DomainName + "*.csv)|*" + BackLinkProject.DomainName + "*.csv",
                BackLinkProject.ImportFromBingWebmasterTools);
        }

        private void simpleButtonGoogleOpen_Click(object sender, EventArgs e) { OpenWebsite(BackLinkProject.GoogleGotoURL); }
        private void barButtonItemGoogleGoto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { OpenWebsite(BackLinkProject.GoogleGotoURL); }
        private void simpleButtonGoogleImport_Click(object sender, EventArgs e) { GoogleImport(); }
        private void barButtonItemGoogleImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { GoogleImport(); }
        /// <summary>
        /// The check boxes and address boxes write into the project the moment they change, so Save
        /// needs no extra step to collect them.
        /// </summary>
        private void checkEditGoogleAlternate_CheckedChanged(object sender, EventArgs e) { BackLinkProject.GoogleUseAlternateURL = checkEditGoogleAlternate.Checked; }
        private void textEditGoogleURL_EditValueChanged(object sender, EventArgs e) { BackLinkProject.GoogleCustomURL = textEditGoogleCustomURL.Text; }
        private void simpleButtonGoogleCustomGoto_Click(object sender, EventArgs e) { OpenWebsite(BackLinkProject.GoogleCustomURL); }
        private void checkEditGoogleBulkGoto_CheckedChanged(object sender, EventArgs e) { BackLinkProject.GoogleBulkGoto = checkEditGoogleBulkGoto.Checked; }

        private void simpleButtonBingOpen_Click(object sender, EventArgs e) { OpenWebsite(BackLinkProject.BingGotoURL); }
        private void barButtonItemBingGoto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { OpenWebsite(BackLinkProject.BingGotoURL); }
        private void simpleButtonBingImport_Click(object sender, EventArgs e) { BingImport(); }
        private void barButtonItemBingImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { BingImport(); }
        private void checkEditBingAlternate_CheckedChanged(object sender, EventArgs e) { BackLinkProject.BingUseAlternateURL = checkEditBingAlternate.Checked; }
        private void textEditCustomURLBing_EditValueChanged(object sender, EventArgs e) { BackLinkProject.BingCustomURL = textEditBingCustomURL.Text; }
        private void simpleButtonBingCustomGoto_Click(object sender, EventArgs e) { OpenWebsite(BackLinkProject.BingCustomURL); }
        private void checkEditBingBulkGoto_CheckedChanged(object sender, EventArgs e) { BackLinkProject.BingBulkGoto = checkEditBingBulkGoto.Checked; }

        private void simpleButtonMajesticFreshOpen_Click(object sender, EventArgs e) { OpenWebsite(BackLinkProject.MajesticFreshGotoURL); }
        private void simpleButtonMajesticFreshImport_Click(object sender, EventArgs e)
        {
            // The filter takes both plain and gzip compressed exports, as the note shown for this
            // service says.
            ServiceImport("Majestic SEO (Fresh)", "Majestic Files (*.csv;*.gz)|*.csv;*.gz", BackLinkProject.ImportFromMajesticFresh);
        }
        private void checkEditMajesticFreshAlternate_CheckedChanged(object sender, EventArgs e) { BackLinkProject.MajesticFreshUseAlternateURL = checkEditMajesticFreshAlternate.Checked; }
        private void textEditCustomURLMajesticFresh_EditValueChanged(object sender, EventArgs e) { BackLinkProject.MajesticFreshCustomURL = textEditMajesticFreshCustomURL.Text; }
        private void simpleButtonMajesticFreshCustomGoto_Click(object sender, EventArgs e) { OpenWebsite(BackLinkProject.MajesticFreshCustomURL); }
        private void checkEditMajesticFreshBulkGoto_CheckedChanged(object sender, EventArgs e) { BackLinkProject.MajesticFreshBulkGoto = checkEditMajesticFreshBulkGoto.Checked; }

        private void simpleButtonMajesticHistoricOpen_Click(object sender, EventArgs e) { OpenWebsite(BackLinkProject.MajesticHistoricGotoURL); }
        private void simpleButtonMajesticHistoricImport_Click(object sender, EventArgs e)
        {
            ServiceImport("Majestic SEO (Historic)", "Majestic Files (*.csv;*.gz)|*.csv;*.gz", BackLinkProject.ImportFromMajesticHistoric);
        }
        private void checkEditMajesticHistoricAlternate_CheckedChanged(object sender, EventArgs e) { BackLinkProject.MajesticHistoricUseAlternateURL = checkEditMajesticHistoricAlternate.Checked; }
        private void textEditCustomURLMajesticHistoric_EditValueChanged(object sender, EventArgs e) { BackLinkProject.MajesticHistoricCustomURL = textEditMajesticHistoricCustomURL.Text; }
        private void simpleButtonMajesticHistoricCustomGoto_Click(object sender, EventArgs e) { OpenWebsite(BackLinkProject.MajesticHistoricCustomURL); }
        private void checkEditMajesticHistoricBulkGoto_CheckedChanged(object sender, EventArgs e) { BackLinkProject.MajesticHistoricBulkGoto = checkEditMajesticHistoricBulkGoto.Checked; }

        private void simpleButtonRavenFreshOpen_Click(object sender, EventArgs e) { OpenWebsite(BackLinkProject.RavenFreshGotoURL); }
        private void simpleButtonRavenFreshImport_Click(object sender, EventArgs e)
        {
            // This filter matches CSV files whose name contains "data-".
            ServiceImport("Raven (Fresh)", @"Raven Files (data-*.csv)|*data-*.csv", BackLinkProject.ImportFromRavenFresh);
        }
        private void checkEditRavenFreshAlternate_CheckedChanged(object sender, EventArgs e) { BackLinkProject.RavenFreshUseAlternateURL = checkEditRavenFreshAlternate.Checked; }
        private void textEditCustomURLRavenFresh_EditValueChanged(object sender, EventArgs e) { BackLinkProject.RavenFreshCustomURL = textEditRavenFreshCustomURL.Text; }

        #endregion - Service imports -

        /// <summary>
        /// Colours the rows by what the check found: green for a working link to the site, red for a
        /// broken page or destination, yellow for a page that no longer links, or links nofollow.
        /// </summary>
        private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Each grid shows one kind of row, so the first cast that gives a non-null value
            // decides which rule applies.
            object row = ((GridView)sender).GetRow(e.RowHandle);
            Color colour = Color.Empty;
            BackLinkDomain domain = row as BackLinkDomain;
            BackLinkPage page = row as BackLinkPage;
            BackLink link = row as BackLink;
            BackLinkDestination destination = row as BackLinkDestination;
            // A domain is green once any of its pages is validated, and red when it has pages, is
            // fully checked (Progress of 1 or more) and none validated. Until then it keeps the
            // grid's own colour.
            if (domain != null)
                colour = domain.ValidatedPageCount > 0 ? Color.Honeydew : domain.Pages.Count > 0 && domain.Progress >= 1 ? Color.MistyRose : Color.Empty;
            else if (page != null)
                colour = page.Broken == true ? Color.MistyRose : page.ValidatedBackLinkCount > 0 ? (page.Follow == false ? Color.LightYellow : Color.Honeydew)
                    : page.Broken == false && page.Progress >= 1 ? Color.LightYellow : Color.Empty;
            else if (link != null)
                colour = link.Broken == true ? Color.MistyRose : link.Broken == false ? (link.Follow ? Color.Honeydew : Color.LightYellow) : Color.Empty;
            else if (destination != null)
                colour = destination.Broken == true ? Color.MistyRose : destination.Broken == false ? Color.Honeydew : Color.Empty;
            // Color.Empty means no rule applied, so the grid's own style is left in place.
            if (!colour.IsEmpty)
                e.Appearance.BackColor = colour;
        }
    }
}
