/*
 * Shows one BackLinkProject in a Windows Forms window, with a grid each for its backlinking
 * domains, pages, links and destinations. The constructor binds every grid straight to the
 * matching project collection. It also subscribes to each collection's ListChanged event, which
 * rewrites a tab caption with the item count, and to the project's PropertyChanged event, which
 * drives the request progress bar and the Stop button. Three of the grids colour their cells while
 * formatting, with one blue for the destination side and one green for evidence of a link. Between
 * SuspendBinding and ResumeBinding the grids show nothing and no caption or progress update runs;
 * ResumeBinding then recomputes all of them from the current counts.
 */
using System.Drawing;
using System.Windows.Forms;
using IxroTro.WebTools.BackLinks;

namespace IxroTro.WebTools.Forms
{
    public partial class BackLinkFinder : Form
    {
        #region Fields

        /// <summary>
        /// Set by SuspendBinding and cleared by ResumeBinding; while true the ListChanged handlers
        /// leave the tab captions alone.
        /// </summary>
        private bool bindingSuspended;
        private System.ComponentModel.IContainer components;
        private TextBox textBoxDomain;
        private DataGridView dataGridViewDomains;
        /// <summary>
        /// One of the four binding sources that SuspendBinding and ResumeBinding suspend and
        /// resume. The constructor and ResumeBinding set each grid's DataSource to a project
        /// collection, not to one of these sources.
        /// </summary>
        private BindingSource backLinkDomainCollectionBindingSource;
        private DataGridView dataGridViewPages;
        private BindingSource backLinkPageCollectionBindingSource;
        private Button buttonWMTImport;
        /// <summary>
        /// Enabled only while the project reports at least one active web request.
        /// </summary>
        private Button buttonStop;
        private Label label1;
        /// <summary>
        /// Maximum is the project's total request count (at least 1) and Value the number of
        /// finished requests; both are set by ResumeBinding and BackLinkProject_PropertyChanged.
        /// </summary>
        private ProgressBar progressBarRequests;
        private ContextMenuStrip contextMenuDomains;
        private ToolStripMenuItem visitToolStripMenuItem;
        private ToolStripMenuItem copyAddressToolStripMenuItem;
        private ToolStripMenuItem copyCellToolStripMenuItem;
        private ToolStripMenuItem selectToolStripMenuItem;
        private DataGridView dataGridViewBackLinks;
        private BindingSource backLinkCollectionBindingSource;
        private Button button1;
        private TabControl tabControl1;
        /// <summary>
        /// The captions of the four data tab pages carry the item count of their collection, in the
        /// form "BackLinking Domains (12)".
        /// </summary>
        private TabPage tabPageDomains;
        private TabPage tabPagePages;
        private TabPage tabPageLinks;
        private TabPage tabPageDestinations;
        private DataGridView dataGridViewDestinations;
        private BindingSource backLinkDestinationCollectionBindingSource;
        private Button buttonWMTGo;
        private Button buttonBlekkoGo;
        private Button buttonSEOmozGo;
        private Button buttonSEOmozImport;
        private Button buttonMajesticGo;
        private Button buttonExportBackLinks;
        private GroupBox groupBox1;
        private Label label2;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private Button button4;
        private Button button3;
        private GroupBox groupBox5;
        private GroupBox groupBox6;
        private TabPage tabPageImporting;
        private Label label3;
        private GroupBox groupBox7;
        private Button buttonRavenImport;
        private Button buttonRavenWebsite;
        private Button buttonMajesticImport;
        private DataGridViewTextBoxColumn uRLDataGridViewTextBoxColumn1;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn4;
        private DataGridViewTextBoxColumn LinkCount;
        private DataGridViewTextBoxColumn DestinationStatus;
        private Button buttonBackLinkDomainsReport;
        private TextBox textBoxReport;
        private Button button6;
        private Button button5;
        private DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn PageCount;
        private DataGridViewTextBoxColumn ValidatedPageCount;
        private DataGridViewTextBoxColumn PageRank;
        private DataGridViewCheckBoxColumn Follow;
        private DataGridViewTextBoxColumn googleDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn allTheWebDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn altaVistaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn yahooDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn GoogleWebMasterTools;
        private DataGridViewTextBoxColumn bingDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn YahooSiteExplorer;
        private DataGridViewTextBoxColumn Raven;
        private DataGridViewTextBoxColumn Majestic;
        private DataGridViewTextBoxColumn RavenHistoric;
        private DataGridViewTextBoxColumn MajesticHistoric;
        private DataGridViewTextBoxColumn SEOmoz;
        private DataGridViewTextBoxColumn SEOmozDomainAuthority;
        private DataGridViewTextBoxColumn uRLDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn Title;
        private DataGridViewTextBoxColumn BackLinkDomain;
        private DataGridViewTextBoxColumn DomainPageRank;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private DataGridViewCheckBoxColumn googleDataGridViewCheckBoxColumn;
        private DataGridViewCheckBoxColumn allTheWebDataGridViewCheckBoxColumn;
        private DataGridViewCheckBoxColumn altaVistaDataGridViewCheckBoxColumn;
        private DataGridViewCheckBoxColumn bingDataGridViewCheckBoxColumn;
        private DataGridViewCheckBoxColumn yahooDataGridViewCheckBoxColumn;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn5;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn9;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn10;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn13;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn14;
        private DataGridViewTextBoxColumn SEOmozPageAuthority;
        private DataGridViewTextBoxColumn ACRank;
        private DataGridViewTextBoxColumn ExternalLinks;
        private DataGridViewTextBoxColumn BackLinkCount;
        private DataGridViewTextBoxColumn ValidatedBackLinkCount;
        private DataGridViewTextBoxColumn DestinationURL;
        private DataGridViewTextBoxColumn LinkText;
        private DataGridViewTextBoxColumn Source;
        private DataGridViewTextBoxColumn Destination;
        private DataGridViewTextBoxColumn SourceTitle;
        private DataGridViewTextBoxColumn linkTextDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn SourceDomain;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewCheckBoxColumn NoFollow;
        private DataGridViewCheckBoxColumn Google;
        private DataGridViewCheckBoxColumn Yahoo;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn6;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn7;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn8;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn11;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn12;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn15;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn16;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private TabPage tabPageReports;
        private Button buttonBrokenLinksReport;
        private Button buttonValidDomainsReport;
        private Button buttonImportCsv;
        private Button buttonExportCsv;
        private Button buttonLoad;
        private Button buttonSave;
        private TextBox textBoxRavenURL;
        private Label label4;
        private CheckBox checkBoxRaven;
        private CheckBox checkBoxGoogle;
        private CheckBox checkBoxMajestic;
        private CheckBox checkBoxSEOMoz;
        private CheckBox checkBoxBlekko;
        private CheckBox checkBoxBing;
        private Button buttonOpenWebsites;
        private CheckBox checkBoxBingAlternate;
        private TextBox textBoxMajesticURL;
        private Label label5;
        private Button button7;
        private CheckBox checkBoxGoogleAlternate;
        private Button button8;
        private Button buttonGo;
        private Button button9;
        private Button button2;
        private Button button10;
        private Label label6;
        private Label label7;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private TextBox textBoxPatterns;
        private Label label8;
        private Button button11;
        private Button button12;
        private Button button13;

        #endregion
        #region Properties

        /// <summary>
        /// The project the grids, the report and the exports show.
        /// </summary>
        public BackLinkProject BackLinkProject { get; set; }

        #endregion
        #region Constructors

        /// <summary>
        /// Creates an empty project and wires it to the window. ResumeBinding repeats this wiring
        /// and SuspendBinding undoes it, so any binding or handler added here must be added there
        /// as well.
        /// </summary>
        public BackLinkFinder()
        {
            // Must run before the lines below, which use the grid, tab page and binding source
            // fields.
            InitializeComponent();

            BackLinkProject = new BackLinkProject();
            dataGridViewDomains.DataSource = BackLinkProject.BackLinkDomains;
            dataGridViewDomains.CellFormatting += dataGridViewDomains_CellFormatting;
            BackLinkProject.BackLinkDomains.ListChanged += BackLinkDomains_ListChanged;

            dataGridViewPages.DataSource = BackLinkProject.BackLinkPages;
            dataGridViewPages.CellFormatting += dataGridViewPages_CellFormatting;
            BackLinkProject.BackLinkPages.ListChanged += BackLinkPages_ListChanged;

            dataGridViewBackLinks.DataSource = BackLinkProject.BackLinks;
            dataGridViewBackLinks.CellFormatting += dataGridViewBackLinks_CellFormatting;
            BackLinkProject.BackLinks.ListChanged += BackLinks_ListChanged;

            // The destinations grid gets no CellFormatting handler, so its cells keep the default
            // colours.
            dataGridViewDestinations.DataSource = BackLinkProject.BackLinkDestinations;
            BackLinkProject.BackLinkDestinations.ListChanged += BackLinkDestinations_ListChanged;

            // Captions and the progress bar are not set here; the handlers act only on later
            // changes, and ResumeBinding sets all of them at once.
            BackLinkProject.PropertyChanged += BackLinkProject_PropertyChanged;
        }

        #endregion
        #region Event Handlers
        #region Form Control Events

        /// <summary>
        /// Detaches the window from the project. It suspends the four binding sources, empties
        /// every grid's DataSource and removes all five project handlers, so later project changes
        /// neither redraw grids nor update captions or progress until ResumeBinding.
        /// </summary>
        public void SuspendBinding()
        {
            // Set before any other step, so the caption handlers are already silenced while the
            // rest of the method runs.
            bindingSuspended = true;
            backLinkDestinationCollectionBindingSource.SuspendBinding();
            backLinkDomainCollectionBindingSource.SuspendBinding();
            backLinkPageCollectionBindingSource.SuspendBinding();
            backLinkCollectionBindingSource.SuspendBinding();
            // With no DataSource the grids show no rows and format no project items.
            dataGridViewDomains.DataSource = null;
            dataGridViewPages.DataSource = null;
            dataGridViewBackLinks.DataSource = null;
            dataGridViewDestinations.DataSource = null;

            // These handlers hang on the project's collections, not on the grids, so clearing the
            // grids' DataSource doesn't detach them; they must be removed here.
            BackLinkProject.BackLinkDomains.ListChanged -= BackLinkDomains_ListChanged;
            BackLinkProject.BackLinkPages.ListChanged -= BackLinkPages_ListChanged;
            BackLinkProject.BackLinks.ListChanged -= BackLinks_ListChanged;
            BackLinkProject.BackLinkDestinations.ListChanged -= BackLinkDestinations_ListChanged;
            BackLinkProject.PropertyChanged -= BackLinkProject_PropertyChanged;
        }

        /// <summary>
        /// Reverses SuspendBinding and then brings the window up to date, since captions and
        /// progress missed every change made while suspended. Each call subscribes the five
        /// handlers again, so calls must alternate with SuspendBinding; two ResumeBinding calls in
        /// a row would run every handler twice per change.
        /// </summary>
        public void ResumeBinding()
        {
            bindingSuspended = false;
            // The grids are reattached before the binding sources resume, the reverse of
            // SuspendBinding's order.
            dataGridViewDomains.DataSource = BackLinkProject.BackLinkDomains;
            dataGridViewPages.DataSource = BackLinkProject.BackLinkPages;
            dataGridViewBackLinks.DataSource = BackLinkProject.BackLinks;
            dataGridViewDestinations.DataSource = BackLinkProject.BackLinkDestinations;
            backLinkDestinationCollectionBindingSource.ResumeBinding();
            backLinkDomainCollectionBindingSource.ResumeBinding();
            backLinkPageCollectionBindingSource.ResumeBinding();
            backLinkCollectionBindingSource.ResumeBinding();

            BackLinkProject.BackLinkDomains.ListChanged += BackLinkDomains_ListChanged;
            BackLinkProject.BackLinkPages.ListChanged += BackLinkPages_ListChanged;
            BackLinkProject.BackLinks.ListChanged += BackLinks_ListChanged;
            BackLinkProject.BackLinkDestinations.ListChanged += BackLinkDestinations_ListChanged;
            BackLinkProject.PropertyChanged += BackLinkProject_PropertyChanged;

            // Recomputed here because the ListChanged handlers were off. For example, 40 pages
            // added while suspended show as "BackLinking Pages (40)" only at this point.
            tabPagePages.Text = "BackLinking Pages (" + BackLinkProject.BackLinkPages.Count + ")";
            tabPageDomains.Text = "BackLinking Domains (" + BackLinkProject.BackLinkDomains.Count + ")";
            tabPageDestinations.Text = "BackLink Destinations (" + BackLinkProject.BackLinkDestinations.Count + ")";
            tabPageLinks.Text = "BackLinks (" + BackLinkProject.BackLinks.Count + ")";

            // With no requests yet, Maximum becomes 1 so the bar keeps a non-empty range. Maximum
            // is set before Value so the value is checked against the new range.
            if (BackLinkProject.WebRequestsTotal > 0)
            {
                progressBarRequests.Maximum = BackLinkProject.WebRequestsTotal;
            }
            else
            {
                progressBarRequests.Maximum = 1;
            }

            // Value counts finished requests: a total of 10 with 3 active gives 7 of 10. A total
            // of 0 with none active gives 0 of 1, an empty bar.
            progressBarRequests.Value = BackLinkProject.WebRequestsTotal - BackLinkProject.WebRequestsActive;
            buttonStop.Enabled = (BackLinkProject.WebRequestsActive != 0);
        }

        /// <summary>
        /// Handles changes to the destinations list. It updates only the
        /// destinations tab caption.
        /// </summary>
        private void BackLinkDestinations_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // Skipped while suspended; ResumeBinding sets the caption from the final count
            // instead.
            if (bindingSuspended == false)
            {
                tabPageDestinations.Text = "BackLink Destinations (" + BackLinkProject.BackLinkDestinations.Count + ")";
            }
        }

        /// <summary>
        /// Updates the domains tab caption on every kind of list change (add, remove, reset or item
        /// change), since the event arguments are not inspected.
        /// </summary>
        private void BackLinkDomains_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            if (bindingSuspended == false)
            {
                tabPageDomains.Text = "BackLinking Domains (" + BackLinkProject.BackLinkDomains.Count + ")";
            }
        }

        /// <summary>
        /// Same as the domains handler, for the pages tab caption.
        /// </summary>
        private void BackLinkPages_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            if (bindingSuspended == false)
            {
                tabPagePages.Text = "BackLinking Pages (" + BackLinkProject.BackLinkPages.Count + ")";
            }
        }

        /// <summary>
        /// Same as the domains handler, for the links tab caption.
        /// </summary>
        private void BackLinks_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            if (bindingSuspended == false)
            {
                tabPageLinks.Text = "BackLinks (" + BackLinkProject.BackLinks.Count + ")";
            }
        }

        /// <summary>
        /// Chooses a domain cell's colour by the column's bound property name rather than its
        /// index, so reordering the columns keeps the colours. Name and PageCount always get the
        /// destination colour. Follow gets the backlink colour when true, and each count column
        /// when its value is above 0; a domain with Google 3 and Bing 0 is green in the Google cell
        /// only. Columns whose property name is not listed keep the default style.
        /// </summary>
        private void dataGridViewDomains_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var propertyName = dataGridViewDomains.Columns[e.ColumnIndex].DataPropertyName;
            // DataBoundItem is cast to BackLinkDomain, so the grid must be bound to a list of
            // domains. The null check covers a row with no bound item, such as the grid's new-row
            // line.
            var domain = (BackLinkDomain)dataGridViewDomains.Rows[e.RowIndex].DataBoundItem;
            // The page and link handlers repeat these two colours as literals, so changing a
            // colour here leaves those grids unchanged.
            var backlinkBackColor = Color.FromArgb(201, 239, 164);
            var destinationBackColor = Color.FromArgb(160, 196, 255);

            if (domain != null)
            {
                switch (propertyName)
                {
                    case "Name":
                    case "PageCount":
                        e.CellStyle.BackColor = destinationBackColor;
                        break;

                    case "Follow":
                        if (domain.Follow == true)
                        {
                            e.CellStyle.BackColor = backlinkBackColor;
                        }
                        break;

                    case "Google":
                        if (domain.Google > 0)
                        {
                            e.CellStyle.BackColor = backlinkBackColor;
                        }

                        break;

                    case "SEOmoz":
                        if (domain.SEOmoz > 0)
                        {
                            e.CellStyle.BackColor = backlinkBackColor;
                        }

                        break;

                    case "MajesticFresh":
                        if (domain.MajesticFresh > 0)
                        {
                            e.CellStyle.BackColor = backlinkBackColor;
                        }

                        break;

                    case "RavenFresh":
                        if (domain.RavenFresh > 0)
                        {
                            e.CellStyle.BackColor = backlinkBackColor;
                        }

                        break;

                    case "MajesticHistoric":
                        if (domain.MajesticHistoric > 0)
                        {
                            e.CellStyle.BackColor = backlinkBackColor;
                        }

                        break;

                    case "RavenHistoric":
                        if (domain.RavenHistoric > 0)
                        {
                            e.CellStyle.BackColor = backlinkBackColor;
                        }

                        break;

                    case "User":
                        if (domain.User > 0)
                        {
                            e.CellStyle.BackColor = backlinkBackColor;
                        }

                        break;

                    case "Bing":
                        if (domain.Bing > 0)
                        {
                            e.CellStyle.BackColor = backlinkBackColor;
                        }

                        break;

                    case "SEOmozDomainAuthority":
                        if (domain.SEOmozDomainAuthority > 0)
                        {
                            e.CellStyle.BackColor = backlinkBackColor;
                        }

                        break;

                    case "ValidatedPageCount":
                        if (domain.ValidatedPageCount > 0)
                        {
                            e.CellStyle.BackColor = backlinkBackColor;
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// Colours page cells as the domain grid does: the address and link count get the
        /// destination colour, sources that list the page, a followed link and working links the
        /// backlink colour.
        /// </summary>
        private void dataGridViewPages_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Columns are matched by DataPropertyName as in the domain grid, but the colour rests
            // on the cell value e.Value; the page object is used only for the null check.
            var propertyName = dataGridViewPages.Columns[e.ColumnIndex].DataPropertyName;
            var page = (BackLinkPage)dataGridViewPages.Rows[e.RowIndex].DataBoundItem;

            if (page != null)
            {
                switch (propertyName)
                {
                    case "URL":
                    case "BackLinkCount":
                        e.CellStyle.BackColor = Color.FromArgb(160, 196, 255);
                        break;

                    case "ValidatedBackLinkCount":
                    case "SEOmozPageAuthority":
                        // Only a boxed int counts here. Null, a string or any other numeric type
                        // fails the is test and stays uncoloured, so 5 turns green while 0 or null
                        // does not.
                        if (e.Value is int && (int)e.Value > 0)
                        {
                            e.CellStyle.BackColor = Color.FromArgb(201, 239, 164);
                        }
                        break;

                    // Every other column lands here. true.Equals is false for null, strings and
                    // numbers, so only a boolean cell holding true turns green; a text cell never
                    // does.
                    default:
                        // The source flags and Follow.
                        if (true.Equals(e.Value))
                        {
                            e.CellStyle.BackColor = Color.FromArgb(201, 239, 164);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Colours link cells: the destination gets the destination colour, a followed link and
        /// the sources that list its page the backlink colour.
        /// </summary>
        private void dataGridViewBackLinks_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the column's property name and the cell value choose the colour. The row's item
            // is checked for null but never cast, so any bound item type works.
            var propertyName = dataGridViewBackLinks.Columns[e.ColumnIndex].DataPropertyName;

            if (dataGridViewBackLinks.Rows[e.RowIndex].DataBoundItem != null)
            {
                if (propertyName == "DestinationURL")
                {
                    e.CellStyle.BackColor = Color.FromArgb(160, 196, 255);
                }
                else if (propertyName != "Broken" && true.Equals(e.Value))
                {
                    // Reached by any column other than DestinationURL and Broken whose cell holds
                    // true. Broken is left out, so a link marked broken does not get the backlink
                    // colour.
                    e.CellStyle.BackColor = Color.FromArgb(201, 239, 164);
                }
            }
        }

        /// <summary>
        /// Shows the project's request counts on the progress bar and offers Stop while requests
        /// are active, as ResumeBinding does. Requests end on other threads, so the change is
        /// passed to the window's thread.
        /// </summary>
        private void BackLinkProject_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Other project properties return at once, so only changes to the request counts cause
            // a redraw or a post to the window's thread.
            if (e.PropertyName != "WebRequestsTotal" && e.PropertyName != "WebRequestsActive")
            {
                return;
            }

            // BeginInvoke posts this same handler to the window's thread and returns without
            // waiting. On that thread InvokeRequired is false, so the code below runs there.
            if (InvokeRequired)
            {
                BeginInvoke(new System.ComponentModel.PropertyChangedEventHandler(BackLinkProject_PropertyChanged), sender, e);
                return;
            }

            // The counts are read from the project when the posted call runs, not taken from the
            // event, so several quick changes leave the bar at the latest values. With a total of
            // 4 and 4 active the bar shows 0 of 4, and Value rises to 4 as the requests end.
            progressBarRequests.Maximum = BackLinkProject.WebRequestsTotal > 0 ? BackLinkProject.WebRequestsTotal : 1;
            progressBarRequests.Value = BackLinkProject.WebRequestsTotal - BackLinkProject.WebRequestsActive;
            // Same rule as in ResumeBinding: Stop is offered only while a request is active.
            buttonStop.Enabled = (BackLinkProject.WebRequestsActive != 0);
        }
        #endregion
        #endregion
    }
}
