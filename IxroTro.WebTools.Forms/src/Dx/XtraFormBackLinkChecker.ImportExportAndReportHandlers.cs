/*
 * Handles the checker form's import, export and external-page actions. Button and bar-item
 * handlers open pages with Process.Start, copy checkbox and text-box values into BackLinkProject
 * settings, and run file dialogs whose chosen paths go to BackLinkProject import and export
 * methods. Every import runs the project call between SuspendBinding and ResumeBinding. These
 * freeze the four grids and silence list-change events during the bulk load, then rebind and
 * refresh once. After a file or memo import, StartAddingRequests schedules
 * backgroundWorkerStartRequests, and timer1_Tick restarts that worker whenever
 * NeedToReRunStartWorker is set. The import of the checker's own CSV format instead loads files on
 * backgroundWorkerImportCSV and resumes binding in that worker's completion handler.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Web;
using System.Windows.Forms;
using IxroTro.WebTools.BackLinks;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace IxroTro.WebTools.Forms.Dx
{
    public partial class XtraFormBackLinkChecker : XtraForm
    {

        #region - Raven -

        private void checkEditRavenFreshBulkGoto_CheckedChanged(object sender, EventArgs e)
        {
            // Each toggle writes the checked state straight into the project; the form keeps no
            // copy of its own.
            this.BackLinkProject.RavenFreshBulkGoto = this.checkEditRavenFreshBulkGoto.Checked;
        }


        private void simpleButtonRavenFreshCustomGoto_Click(object sender, EventArgs e)
        {
           // Opens the project's stored URL with Process.Start; there is no try/catch here, so any
           // exception it throws propagates out of the click handler.
           Process.Start(this.BackLinkProject.RavenFreshCustomURL);
        }

        private void simpleButtonRavenHistoricOpen_Click(object sender, EventArgs e)
        {
            // Shares its target with barButtonItemRavenHistoricGoto_ItemClick, so both controls
            // open the same RavenHistoricGotoURL.
            Process.Start(this.BackLinkProject.RavenHistoricGotoURL);
        }        
        
        private void barButtonItemRavenHistoricGoto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Process.Start(this.BackLinkProject.RavenHistoricGotoURL);
        }

        private void barButtonItemRavenHistoricImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The bar item and the button both route to RavenHistoricImport, so import behaviour
            // lives in one place.
            RavenHistoricImport();
        }

        private void simpleButtonRavenHistoricImport_Click(object sender, EventArgs e)
        {
            this.RavenHistoricImport();
        }

        /// <summary>
        /// Lets the user pick one or more CSV files and imports them one at a time. A failure on
        /// one file is reported and the loop moves on, so the other selected files still import.
        /// </summary>
        private void RavenHistoricImport()
        {
            var openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Title = "Select the CSV file exported from Raven";
            openFileDialog1.DefaultExt = "csv";
            // Starts in the folder remembered from the last import; RestoreDirectory makes the
            // dialog put the process's current directory back after it closes.
            openFileDialog1.InitialDirectory = GetImportInitialDirectory();
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.AddExtension = true;
            openFileDialog1.Multiselect = true;
            // The filter alternates display text and pattern, separated by '|', giving four
            // choices. DomainName is spliced into the second pattern, so for a domain example.com
            // it matches names like example.com_backlinks-1.csv.
            openFileDialog1.Filter = @"Raven Files (data-*.csv)|*data-*.csv|Old Raven Files (*" + BackLinkProject.DomainName + @"_backlinks*.csv)|*" + BackLinkProject.DomainName + @"_backlinks*.csv|CSV Files (*.csv)|*.csv|All Files (*.*)|*.*";
            // Cancelling returns before anything in the project or the grids is touched.
            if (openFileDialog1.ShowDialog(this) != DialogResult.OK) return;

            foreach (string fileName in openFileDialog1.FileNames)
            {
                // Set on every pass, so the next dialog opens in the folder of the last processed
                // file.
                SetImportInitialDirectory(fileName);
                try
                {
                    // Suspending first keeps rows added by the import from reaching the grids one
                    // by one. Because SuspendBinding and ResumeBinding return early on repeat
                    // calls, each pass makes one full suspend/resume cycle.
                    SuspendBinding();
                    BackLinkProject.ImportFromRavenHistoric(fileName);
                    // Reached only when the import did not throw; it schedules the background pass
                    // that queues requests for untried pages.
                    StartAddingRequests();
                }
                catch (Exception ex)
                {
                    // The error is shown and the loop continues with the next selected file.
                    XtraFormErrorDialog.ShowErrorMessage("Failed to import from Raven", null, ex);
                }
                finally
                {
                    // Runs for each file, success or failure, so the grids are rebound and the
                    // form refreshed before the next file loads.
                    ResumeBinding();
                }
            }
        }

        #endregion - Raven -

        #region - CognitiveSEO -

        private void simpleButtonCognitiveSEOOpen_Click(object sender, EventArgs e)
        {
            Process.Start(this.BackLinkProject.CognitiveSEOGotoURL);
        }

        private void simpleButtonCognitiveSEOCustomGoTo_Click(object sender, EventArgs e)
        {
            Process.Start(this.BackLinkProject.CognitiveSEOCustomURL);
        }

        private void simpleButtonCognitiveSEOImport_Click(object sender, EventArgs e)
        {
            CognitiveSEOImport();
        }

        /// <summary>
        /// Follows the same per-file suspend, import, schedule and resume cycle as
        /// RavenHistoricImport. It differs only in the dialog texts and in calling
        /// ImportFromCognitiveSEO.
        /// </summary>
        private void CognitiveSEOImport()
        {
            var openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Title = "Select the CSV file exported from CognitiveSEO";
            openFileDialog1.DefaultExt = "csv";
            openFileDialog1.InitialDirectory = GetImportInitialDirectory();
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.AddExtension = true;
            openFileDialog1.Multiselect = true;
            // The first pattern has no leading '*', so it only matches names that begin with
            // inbound_link_analysis_ followed by the domain and an underscore.
            openFileDialog1.Filter = @"CognitiveSEO Files (inbound_link_analysis_" + BackLinkProject.DomainName + @"_*.csv)|inbound_link_analysis_" + BackLinkProject.DomainName + @"_*.csv|CSV Files (*.csv)|*.csv|All Files (*.*)|*.*";
            if (openFileDialog1.ShowDialog(this) != DialogResult.OK) return;

            foreach (string fileName in openFileDialog1.FileNames)
            {
                SetImportInitialDirectory(fileName);
                try
                {
                    SuspendBinding();
                    BackLinkProject.ImportFromCognitiveSEO(fileName);
                    StartAddingRequests();
                }
                catch (Exception ex)
                {
                    XtraFormErrorDialog.ShowErrorMessage("Failed to import from CognitiveSEO", null, ex);
                }
                finally
                {
                    ResumeBinding();
                }
            }
        }

        private void checkEditRavenHistoricAlternate_CheckedChanged(object sender, EventArgs e)
        {
            // Settings in this group write into the RavenHistoric properties of the project.
            this.BackLinkProject.RavenHistoricUseAlternateURL = this.checkEditRavenHistoricAlternate.Checked;
        }

        private void textEditCustomURLRavenHistoric_EditValueChanged(object sender, EventArgs e)
        {
            // Copied on every edit-value change, so the stored custom URL follows the text box as
            // it is typed.
            this.BackLinkProject.RavenHistoricCustomURL = this.textEditRavenHistoricCustomURL.Text;
        }

        private void checkEditRavenHistoricBulkGoto_CheckedChanged(object sender, EventArgs e)
        {
            this.BackLinkProject.RavenHistoricBulkGoto = this.checkEditRavenHistoricBulkGoto.Checked;
        }

        private void simpleButtonRavenHistoricCustomGoto_Click(object sender, EventArgs e)
        {
            // Opens whatever custom URL the text box last wrote into the project.
            Process.Start(this.BackLinkProject.RavenHistoricCustomURL); 
        }
        #endregion - CognitiveSEO -

        #region - SEOMoz -

        private void simpleButtonSEOMozOpen_Click(object sender, EventArgs e)
        {
            // Same target as barButtonItemSEOMozGoto_ItemClick below.
            Process.Start(this.BackLinkProject.SEOMozGotoURL); 
        }

        

        private void barButtonItemSEOMozGoto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Process.Start(this.BackLinkProject.SEOMozGotoURL); 
        }

        private void barButtonItemSEOMozImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SEOMozImport();
        }

        private void simpleButtonSEOMozImport_Click(object sender, EventArgs e)
        {
            SEOMozImport();
        }

        /// <summary>
        /// Same per-file cycle as RavenHistoricImport, but it calls
        /// ImportFromSEOMozOpenSiteExplorer.
        /// </summary>
        private void SEOMozImport()
        {
            var openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Title = "Select the CSV file exported from SEOmoz";
            openFileDialog1.DefaultExt = "csv";
            openFileDialog1.InitialDirectory = GetImportInitialDirectory();
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.AddExtension = true;
            openFileDialog1.Multiselect = true;
            // The first site pattern does not depend on DomainName. The second embeds it between
            // wildcards, for example links-page-*example.com*.csv.
            openFileDialog1.Filter = @"SEOmoz Files (inbound_links_ose_*.csv)|inbound_links_ose_*.csv|SEOmoz Files Old (links-page-*" + BackLinkProject.DomainName + "*.csv)|links-page-*" + BackLinkProject.DomainName + "*.csv|CSV Files (*.csv)|*.csv|All Files (*.*)|*.*";
            if (openFileDialog1.ShowDialog(this) != DialogResult.OK) return;

            foreach (string fileName in openFileDialog1.FileNames)
            {
                SetImportInitialDirectory(fileName);
                try
                {
                    SuspendBinding();
                    BackLinkProject.ImportFromSEOMozOpenSiteExplorer(fileName);
                    StartAddingRequests();
                }
                catch (Exception ex)
                {
                    XtraFormErrorDialog.ShowErrorMessage("Failed to import from SEOmoz", null, ex);
                }
                finally
                {
                    ResumeBinding();
                }
            }
        }

        #endregion - SEOMoz -

        #region - User -

        private void simpleButtonUserImport_Click(object sender, EventArgs e)
        {
            UserImport();
        }

        /// <summary>
        /// Imports the memo's lines instead of a file, so there is a single suspend/import/resume
        /// cycle. StartAddingRequests runs only if ImportFromUserData returns without throwing.
        /// </summary>
        private void UserImport()
        {
            try
            {
                SuspendBinding();
                BackLinkProject.ImportFromUserData(memoEditUserData.Lines);
                StartAddingRequests();
            }
            catch (Exception ex)
            {
                XtraFormErrorDialog.ShowErrorMessage("Failed to import from User Data", null, ex);
            }
            finally
            {
                ResumeBinding();
            }
        }

        #endregion - User -

        private void checkEditSEOMozAlternate_CheckedChanged(object sender, EventArgs e)
        {
            this.BackLinkProject.SEOMozUseAlternateURL = this.checkEditSEOMozAlternate.Checked;
        }

        private void textEditCustomURLSEOMoz_EditValueChanged(object sender, EventArgs e)
        {
            this.BackLinkProject.SEOMozCustomURL = this.textEditSEOMozCustomURL.Text;
        }

        private void checkEditSEOMozBulkGoto_CheckedChanged(object sender, EventArgs e)
        {
            this.BackLinkProject.SEOMozBulkGoto = this.checkEditSEOMozBulkGoto.Checked;
        }

        private void simpleButtonSEOMozCustomGoto_Click(object sender, EventArgs e)
        {
            Process.Start(this.BackLinkProject.SEOMozCustomURL);
        }

        /// <summary>
        /// Rebuilds the whole pattern collection on every memo edit: it clears the collection, then
        /// adds each current line again. Lines removed from the memo disappear, and earlier edits
        /// do not pile up.
        /// </summary>
        private void memoEditDuplicatePattern_EditValueChanged(object sender, EventArgs e)
        {
            BackLinkProject.BackLinkPageDuplicatePatternCollection.Clear();
            string sPattern;
            string sPath;
            foreach (string sPatternWithPath in this.memoEditDuplicatePattern.Lines)
            {                
                sPattern = sPatternWithPath;
                sPath = string.Empty;
                // A line is split at its first comma only, with both halves trimmed: "abc, /x, y"
                // gives pattern "abc" and path "/x, y". A line without a comma keeps its full
                // untrimmed text as the pattern with an empty path; an empty line becomes an empty
                // pattern.
                if (sPatternWithPath.Contains(","))
                {
                    sPattern = sPatternWithPath.Substring(0, sPatternWithPath.IndexOf(",")).Trim();
                    sPath = sPatternWithPath.Substring(sPatternWithPath.IndexOf(",") + 1).Trim();
                }
                BackLinkProject.AddBackLinkPageDuplicatePattern(sPattern, sPath);
            }
        }

        private void barButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportToCsv();
        }

        /// <summary>
        /// The dialog and the export both sit inside the try, so a failure in either is shown as an
        /// export error rather than escaping the handler.
        /// </summary>
        private void ExportToCsv()
        {
            try
            {
                var saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Title = "Select the CSV file to export";
                saveFileDialog1.DefaultExt = "csv";
                saveFileDialog1.AddExtension = true;
                // Suggests BackLinks-<domain>-<yyyy-MM-dd>.csv, using the local clock's date.
                saveFileDialog1.FileName = "BackLinks-" + BackLinkProject.DomainName + "-" + DateTime.Now.ToString("yyyy-MM-dd") + ".csv";
                saveFileDialog1.Filter = @"Backlink Checker Files (BackLinks-" + BackLinkProject.DomainName + @"*.csv)|BackLinks-" + BackLinkProject.DomainName + @"*.csv|CSV Files (*.csv)|*.csv|All Files (*.*)|*.*";
                if (saveFileDialog1.ShowDialog(this) != DialogResult.OK) return;

                BackLinkProject.ExportToCsv(saveFileDialog1.FileName);
            }
            catch (Exception ex)
            {
                XtraFormErrorDialog.ShowErrorMessage("Error exporting to CSV", null, ex);
            }
        }

        private void barButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportGephiEdges();
        }

        /// <summary>
        /// Same flow as ExportToCsv, with a Gephi-edges file name and ExportToGephiEdgesCsv as the
        /// writer.
        /// </summary>
        private void ExportGephiEdges()
        {
            try
            {
                var saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Title = "Select the CSV file to export";
                saveFileDialog1.DefaultExt = "csv";
                saveFileDialog1.AddExtension = true;
                saveFileDialog1.FileName = "BackLinks-Gephi-Edges-" + BackLinkProject.DomainName + "-" + DateTime.Now.ToString("yyyy-MM-dd") + ".csv";
                saveFileDialog1.Filter = @"Backlink Gephi Files (BackLinks-Gephi-Edges-" + BackLinkProject.DomainName + @"*.csv)|BackLinks-Gephi-Edges-" + BackLinkProject.DomainName + @"*.csv|CSV Files (*.csv)|*.csv|All Files (*.*)|*.*";
                if (saveFileDialog1.ShowDialog(this) != DialogResult.OK) return;

                BackLinkProject.ExportToGephiEdgesCsv(saveFileDialog1.FileName);
            }
            catch (Exception ex)
            {
                XtraFormErrorDialog.ShowErrorMessage("Error exporting to Gephi Edges", null, ex);
            }
        }

        private void barButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportGephiNodes();
        }

        /// <summary>
        /// Same flow as ExportToCsv, with a Gephi-nodes file name and ExportToGephiNodesCsv as the
        /// writer.
        /// </summary>
        private void ExportGephiNodes()
        {
            try
            {
                var saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Title = "Select the CSV file to export";
                saveFileDialog1.DefaultExt = "csv";
                saveFileDialog1.AddExtension = true;
                saveFileDialog1.FileName = "BackLinks-Gephi-Nodes-" + BackLinkProject.DomainName + "-" + DateTime.Now.ToString("yyyy-MM-dd") + ".csv";
                saveFileDialog1.Filter = @"Backlink Gephi Files (BackLinks-Gephi-Nodes-" + BackLinkProject.DomainName + @"*.csv)|BackLinks-Gephi-Nodes-" + BackLinkProject.DomainName + @"*.csv|CSV Files (*.csv)|*.csv|All Files (*.*)|*.*";
                if (saveFileDialog1.ShowDialog(this) != DialogResult.OK) return;

                BackLinkProject.ExportToGephiNodesCsv(saveFileDialog1.FileName);
            }
            catch (Exception ex)
            {
                XtraFormErrorDialog.ShowErrorMessage("Error exporting to Gephi Nodes", null, ex);
            }
        }

        private void barButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportToExcelXml();
        }

        private void ExportToExcelXml()
        {
            try
            {
                var saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Title = "Select a Excel File to Save to";
                saveFileDialog1.DefaultExt = "xml";
                saveFileDialog1.AddExtension = true;
                saveFileDialog1.FileName = "BackLinks-" + BackLinkProject.DomainName + "-" + DateTime.Now.ToString("yyyy-MM-dd") + ".xml";
                // Unlike the CSV exports, this filter has no domain-specific pattern, only *.xml
                // and all files.
                saveFileDialog1.Filter = @"XML Files (*.xml)|*.xml|All Files (*.*)|*.*";
                if (saveFileDialog1.ShowDialog(this) != DialogResult.OK) return;
                BackLinkProject.ExportToExcelXml(saveFileDialog1.FileName);
            }
            catch (Exception ex)
            {
                XtraFormErrorDialog.ShowErrorMessage("Error exporting to Excel XML", null, ex);
            }
        }

        private void barButtonItem9_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ImportFromCSV();
        }

        /// <summary>
        /// Guarded by _BindingSuspended, so calls do not nest: a second call before ResumeBinding
        /// does nothing, and one ResumeBinding ends the suspension.
        /// </summary>
        public void SuspendBinding()
        {
            if (_BindingSuspended)
                return;
            _BindingSuspended = true;
            
            // BeginDataUpdate on every view of the four grid controls stops them reacting to data
            // changes until the matching EndDataUpdate in ResumeBinding.
            foreach (GridView gridView in gridControlDomains.Views)
                gridView.BeginDataUpdate();

            foreach (GridView gridView in gridControlPages.Views)
                gridView.BeginDataUpdate();

            foreach (GridView gridView in gridControlLinks.Views)
                gridView.BeginDataUpdate();

            foreach (GridView gridView in gridControlDestinations.Views)
                gridView.BeginDataUpdate();

            // Also detaches the form's PropertyChanged handler and turns off ListChanged on the
            // four lists, so additions raise no per-item events. With no project loaded, only the
            // grids are frozen.
            if (_BackLinkProject != null)
            {
                // Removing with a new delegate instance still works because delegates compare
                // equal by target and method.
                _BackLinkProject.PropertyChanged -= new PropertyChangedEventHandler(BackLinkProject_PropertyChanged);
                _BackLinkProject.BackLinkDomains.RaiseListChangedEvents = false;
                _BackLinkProject.BackLinkPages.RaiseListChangedEvents = false;
                _BackLinkProject.BackLinks.RaiseListChangedEvents = false;
                _BackLinkProject.BackLinkDestinations.RaiseListChangedEvents = false;
            }
        }

        /// <summary>
        /// Does nothing unless SuspendBinding ran first. It undoes each suspension step, then
        /// forces one full refresh.
        /// </summary>
        public void ResumeBinding()
        {
            if (!_BindingSuspended)
                return;

            _BindingSuspended = false;

            foreach (GridView gridView in gridControlDomains.Views)
                gridView.EndDataUpdate();

            foreach (GridView gridView in gridControlPages.Views)
                gridView.EndDataUpdate();

            foreach (GridView gridView in gridControlLinks.Views)
                gridView.EndDataUpdate();

            foreach (GridView gridView in gridControlDestinations.Views)
                gridView.EndDataUpdate();

            if (_BackLinkProject != null)
            {
                // Matches the removal in SuspendBinding, so the handler stays attached exactly
                // once after each suspend/resume pair.
                _BackLinkProject.PropertyChanged += new PropertyChangedEventHandler(BackLinkProject_PropertyChanged);
                _BackLinkProject.BackLinkDomains.RaiseListChangedEvents = true;
                _BackLinkProject.BackLinkPages.RaiseListChangedEvents = true;
                _BackLinkProject.BackLinks.RaiseListChangedEvents = true;
                _BackLinkProject.BackLinkDestinations.RaiseListChangedEvents = true;

                // ResetBindings raises a single reset ListChanged event, so bound views reload
                // each whole list once and pick up changes made while events were off.
                _BackLinkProject.BackLinkDomains.ResetBindings();
                _BackLinkProject.BackLinkPages.ResetBindings();
                _BackLinkProject.BackLinks.ResetBindings();
                _BackLinkProject.BackLinkDestinations.ResetBindings();
            }

            // Runs after rebinding so these updates see the final data; OnProgress comes last.
            UpdateAll();
            UpdateDuplicatePattern();

            OnProgress();
        }

        /// <summary>
        /// Unlike the other imports, this one loads files on backgroundWorkerImportCSV. It returns
        /// right after starting the worker with binding still suspended, and
        /// backgroundWorkerImportCSV_RunWorkerCompleted resumes it.
        /// </summary>
        private void ImportFromCSV()
        {
            try
            {
                var openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Title = "Select the CSV file to import";
                openFileDialog1.DefaultExt = "csv";
                openFileDialog1.InitialDirectory = GetOpenInitialDirectory();
                openFileDialog1.RestoreDirectory = true;
                openFileDialog1.AddExtension = true;
                openFileDialog1.Multiselect = true;
                openFileDialog1.Filter = @"Backlink Checker Files (BackLinks-" + BackLinkProject.DomainName + @"*.csv)|BackLinks-" + BackLinkProject.DomainName + @"*.csv|CSV Files (*.csv)|*.csv|All Files (*.*)|*.*";
                if (openFileDialog1.ShowDialog(this) != DialogResult.OK) return;
                // Only the first selected file's folder is remembered, and it goes to the
                // open-directory setting, not the import one.
                SetOpenInitialDirectory(openFileDialog1.FileNames[0]);

                SuspendBinding();
                // RunWorkerAsync throws InvalidOperationException if the worker is already
                // running; the catch below shows that as an import error.
                backgroundWorkerImportCSV.RunWorkerAsync(openFileDialog1.FileNames);
            }
            catch (Exception ex)
            {
                XtraFormErrorDialog.ShowErrorMessage("Error importing from CSV", null, ex);
            }
        }

        /// <summary>
        /// Runs on a worker thread and imports the files in order. Each failure is reported, and
        /// the remaining files still load.
        /// </summary>
        private void backgroundWorkerImportCSV_DoWork(object sender, DoWorkEventArgs e)
        {
            foreach (string fileName in (string[])e.Argument)
            {
                try
                {
                    BackLinkProject.ImportFromBackLinkChecker(fileName);
                }
                catch (Exception ex)
                {
                    // Invoke runs the dialog on the UI thread and blocks this worker until the
                    // dialog closes, pausing the remaining files meanwhile.
                    this.Invoke((MethodInvoker)delegate
                    {
                        XtraFormErrorDialog.ShowErrorMessage("Error importing from CSV: " + fileName, null, ex);
                    });
                }
            }
        }

        /// <summary>
        /// Raised after the worker finishes, whether or not any file failed, and ends the
        /// suspension begun in ImportFromCSV.
        /// </summary>
        private void backgroundWorkerImportCSV_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ResumeBinding();
        }

        private void barButtonItem10_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The same Stop call runs when the form closes.
            BackLinkProject.Stop();
        }

        private void memoEditSummary_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged fires on both show and hide. Text is recomputed only on show, so
            // hiding leaves the previous text in place.
            if (memoEditSummary.Visible)
            {
                memoEditSummary.Text = BackLinkProject.GetSummary();
            }
        }

        private void memoEditValidDomains_VisibleChanged(object sender, EventArgs e)
        {
            if (memoEditValidDomains.Visible)
            {
                memoEditValidDomains.Text = BackLinkProject.GetValidDomains();
            }
        }

        private void memoEditBrokenLinks_VisibleChanged(object sender, EventArgs e)
        {
            if (memoEditBrokenLinks.Visible)
            {
                memoEditBrokenLinks.Text = BackLinkProject.GetBrokenLinks();
            }
        }

        private void memoEditAnalysis_VisibleChanged(object sender, EventArgs e)
        {
            if (memoEditAnalysis.Visible)
            {
                memoEditAnalysis.Text = BackLinkProject.GetAnalysis();
            }
        }

        private void barButtonItem11_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each click creates a new non-modal monitor window fed with the project's
            // WebRequestLists.
            var frmMonitor = new XtraFormWebRequestMonitor();
            frmMonitor.SetDataSource(BackLinkProject.WebRequestLists);
            frmMonitor.Show();
        }

        private void repositoryItemButtonEditDestinationRetry_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var buttonEdit = sender as ButtonEdit;
            // Requires sender to be a ButtonEdit whose Parent is a GridControl; the focused row of
            // its focused view is read as a BackLinkDestination.
            var gridView = (buttonEdit.Parent as GridControl).FocusedView as GridView;
            var backLinkDestination = (BackLinkDestination)gridView.GetRow(gridView.FocusedRowHandle);
            // Only a button captioned "Retry" acts; buttons with other captions are ignored.
            switch (e.Button.Caption)
            {
                case "Retry":
                    backLinkDestination.GetDestinationStatus(this.BackLinkProject, true);
                    break;

            }
        }

        private void barButtonItem12_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens a fixed external page; the fragment after '#' carries tracking parameters, not
            // a page location.
            Process.Start("http://tools-vendor.example/SWAT-BackLink-Checker#utm_source=SWAT-Backlink-Checker&utm_medium=application&utm_content=help-guide&utm_campaign=SWAT");
        }

        private void barButtonItem13_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Process.Start("http://tools-vendor.example/SWAT#utm_source=SWAT-Backlink-Checker&utm_medium=application&utm_content=help-donate&utm_campaign=SWAT");
        }

        private void XtraFormBackLinkChecker_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops the project's running work when the form closes, like the stop bar item.
            BackLinkProject.Stop();
        }

        void repositoryItemTextEditDomain_KeyUp(object sender, KeyEventArgs e)
        {
            // Reads the active in-place editor's value while typing, because the cell value is
            // only committed later. ActiveEditor and its EditValue must be non-null when this
            // runs.
            UpdateEnabled(barManager1.ActiveEditor.EditValue.ToString());
        }

        #region - CognitiveSEO -

        private void checkEditCognitiveSEOBulkGoto_CheckedChanged(object sender, EventArgs e)
        {
            this.BackLinkProject.CognitiveSEOBulkGoto = this.checkEditCognitiveSEOBulkGoto.Checked;
        }

        private void textEditCognitiveSEOCustomURL_EditValueChanged(object sender, EventArgs e)
        {
            this.BackLinkProject.CognitiveSEOCustomURL = this.textEditCognitiveSEOCustomURL.Text;
        }

        #endregion - CognitiveSEO - 

        /// <summary>
        /// Sets Enabled on all nine import buttons to the same value in one call.
        /// </summary>
        protected void EnableImportButtons(bool enable)
        {
            this.simpleButtonGoogleImport.Enabled = enable;
            this.simpleButtonBingImport.Enabled = enable;
            this.simpleButtonCognitiveSEOImport.Enabled = enable;
            this.simpleButtonMajesticHistoricImport.Enabled = enable;
            this.simpleButtonMajesticFreshImportFresh.Enabled = enable;
            this.simpleButtonRavenFreshImport.Enabled = enable;
            this.simpleButtonRavenHistoricImport.Enabled = enable;
            this.simpleButtonSEOMozImport.Enabled = enable;
            this.simpleButtonUserImport.Enabled = enable;
        }

        /// <summary>
        /// Coalesces requests. If the worker is running, this only sets NeedToReRunStartWorker, and
        /// timer1_Tick starts another run once it is idle; otherwise the worker starts now. Locking
        /// on the worker keeps this check-then-start from interleaving with the same check in
        /// timer1_Tick.
        /// </summary>
        private void StartAddingRequests()
        {
            lock (backgroundWorkerStartRequests)
            {
                if (backgroundWorkerStartRequests.IsBusy)
                {
                    NeedToReRunStartWorker = true;
                }
                else
                {
                    NeedToReRunStartWorker = false;
                    backgroundWorkerStartRequests.RunWorkerAsync();
                }
            }
        }

        private void backgroundWorkerStartRequests_DoWork(object sender, DoWorkEventArgs e)
        {
            // A false result from either call requests another pass. The flag makes the timer
            // restart the worker, so passes repeat until both calls return true.
            if (!BackLinkProject.GetUntriedPageRanks())
            {
                NeedToReRunStartWorker = true;
            }
            if (!BackLinkProject.GetUntriedPageBackLinks())
            {
                NeedToReRunStartWorker = true;
            }
        }

        /// <summary>
        /// Empty on purpose: reruns are driven by timer1_Tick polling NeedToReRunStartWorker.
        /// </summary>
        private void backgroundWorkerStartRequests_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            lock (backgroundWorkerStartRequests)
            {
                // The flag is cleared before starting, so a request raised during the new run sets
                // it again and triggers one more pass.
                if (NeedToReRunStartWorker && !backgroundWorkerStartRequests.IsBusy)
                {
                    NeedToReRunStartWorker = false;
                    backgroundWorkerStartRequests.RunWorkerAsync();
                }
            }
        }

        private void simpleButtonUpdateDatabase_Click(object sender, EventArgs e)
        {
            // Casting the spin-edit values to int drops any fractional part. The update runs on
            // the calling thread with the whole project.
            IxroTroDatabase.UpdateFromBacklinks((int)this.spinEditProjectId.Value, BackLinkProject, (int)spinEditYear.Value, (int)spinEditMonth.Value);
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Process.Start("http://tools-vendor.example/SWAT-BackLink-Checker#utm_source=SWAT-Backlink-Checker&utm_medium=application&utm_content=help-subscribe&utm_campaign=SWAT");
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components and is disposed only on an explicit
            // Dispose, not from finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
