using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using IxroTro.CsvParser;
using IxroTro.Core.Binding;

namespace IxroTro.WebTools.Forms
{
    /// <summary>
    /// KeyPhrase Form
    /// </summary>
    public partial class KeyPhraseForm : Form
    {
        /// <summary>
        /// Object to perform Filtering
        /// </summary>
        public KeyPhraseFilter Filter { get; set; }

        /// <summary>
        /// Filtered Collection of KeyPhrases
        /// </summary>
        public KeyPhraseCollectionView View { get; set; }

        /// <summary>
        /// Collection of KeyPhrases
        /// </summary>
        public KeyPhraseCollection Collection { get; set; }
        /// <summary>
        /// Create a KeyPhraseForm
        /// </summary>
        public KeyPhraseForm()
        {
            // init the form
            InitializeComponent();

            // Filter and Collection must exist before the view that wraps them, and the view must
            // exist before it becomes the binding source.
            Filter = new KeyPhraseFilter();
            Collection = new KeyPhraseCollection();
            View = new KeyPhraseCollectionView(Collection, Filter);

            // bind the union to the form
            bindingSource1.DataSource = View;

            // subscribe
            ((INotifyPropertyChanged)DataSource).PropertyChanged += new PropertyChangedEventHandler(DataSource_PropertyChanged);
            
            // Column check state is synced once here; UpdateColumns calls the same method again
            // after a file load changes the column views.
            UpdateColumnChecks();
            // update our filtered view
            updateFilter();
        }

        /// <summary>
        /// Property Changed Event Handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataSource_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Collection events can arrive from worker threads; controls may only be touched on
            // the thread that created them, so the call is marshalled back and this pass returns
            // without updating anything.
            if (this.InvokeRequired)
            {
                // invoke on form owner
                this.Invoke(new PropertyChangedEventHandler(DataSource_PropertyChanged), new object[] { sender, e });

                return;
            }

            // Each case copies one property back into its text box. Setting a text box's Text
            // raises its TextChanged handler, which writes the value back into DataSource, so a
            // value round-trips once through the control.
            switch (e.PropertyName)
            {
                // The domain list is shown joined with "|" because textBoxDomain_TextChanged
                // splits on the same character; for example the names a.com and b.com become
                // "a.com|b.com" and split back into the same two entries.
                case "DomainNames":
                    textBoxDomain.Text = string.Join("|", DataSource.DomainNames);
                    // The window title is built from the domain text and the Google URL here, in
                    // the GoogleUrl case and in both TextChanged handlers, so all four places must
                    // build it the same way.
                    this.Text = textBoxDomain.Text + " " + DataSource.GoogleUrl + " KeyPhrase";
                    break;
                case "PlacesName":
                    textBoxPlacesName.Text = DataSource.PlacesName;
                    break;
                case "DatabaseProjectId":
                    textBoxProjectId.Text = DataSource.DatabaseProjectId.ToString();
                    break;
                case "GoogleUrl":
                    textBoxGoogle.Text = DataSource.GoogleUrl;
                    this.Text = textBoxDomain.Text + " " + DataSource.GoogleUrl + " KeyPhrase";
                    break;
                case "GoogleAnalyticsProfileId":
                    textBoxGoogleAnalyticsId.Text = DataSource.GoogleAnalyticsProfileId;
                    break;
                case "GoogleCookiePrefs":
                    textBoxGooglePrefs.Text = DataSource.GoogleCookiePrefs;
                    break;
                case "PageRank":
                    // PageRank is nullable; null shows as an empty box, which
                    // textBoxPageRank_TextChanged turns back into null.
                    if (DataSource.PageRank.HasValue)
                    {
                        textBoxPageRank.Text = DataSource.PageRank.Value.ToString();
                    }
                    else
                    {
                        textBoxPageRank.Text = string.Empty;
                    }
                    break;
                case "SearchPotential":
                    // "N0" gives a whole number with group separators, so 12345.6 shows as
                    // "12,346" in an en-US culture.
                    textBoxSearchPotential.Text = DataSource.SearchPotential.ToString("N0");
                    break;
                case "SearchScore":
                    textBoxScore.Text = DataSource.SearchScore.ToString("N0");
                    break;
                case "CustomLocation":
                    textBoxCustomLocation.Text = DataSource.CustomLocation;
                    break;
            }
        }

        /// <summary>
        /// Data Source for Keyphrase Form
        /// </summary>
        public KeyPhraseCollection DataSource
        {
            // The form keeps no separate data source; this property only exposes Collection under
            // the name the rest of the form uses.
            get
            {
                return Collection;
            }
        }

        private Verifier _Verifier;

        /// <summary>
        /// Used to Verify DataSource Items can Save
        /// </summary>
        public Verifier Verifier
        {
            get
            {
                return _Verifier;
            }
            set
            {
                _Verifier = value;
            }
        }

        /// <summary>
        /// Update Columns from PropertyViews
        /// </summary>
        protected void UpdateColumns()
        {
            // default all columns to visible
            foreach (DataGridViewColumn c in dataGridViewPhrases.Columns)
            {
                c.Visible = true;
            }

            // we need to know which columns are visible and in what order
            List<DataGridViewColumn> newOrder = new List<DataGridViewColumn>();

            // Visibility and display order come from the PropertyViews stored with the data,
            // matched to grid columns by DataPropertyName. Columns with no matching entry stay
            // visible, because every column was made visible in the loop above.
            foreach (KeyValuePair<string, PropertyView> kv in DataSource.PropertyViews)
            {
                foreach (DataGridViewColumn c in dataGridViewPhrases.Columns)
                {
                    if (c.DataPropertyName == kv.Key)
                    {
                        // this column is matched to the property

                        // update visibility
                        c.Visible = kv.Value.Visible;

                        // update index
                        if (kv.Value.Index != 0)
                        {
                            c.DisplayIndex = kv.Value.Index;
                        }

                        newOrder.Add(c);
                    }
                }
            }

            UpdateColumnChecks();
        }

        /// <summary>
        /// Load XML Data File
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonLoadXml_Click(object sender, EventArgs e)
        {
            // open the file
            OpenFileDialog ofd = new OpenFileDialog();

            ofd.Title = "Select an XML File to Load";
            ofd.DefaultExt = "xml";
            ofd.AddExtension = true;
            ofd.Filter = "KeyWords Files (KeyWords*.xml)|KeyWords*.xml|XML Files (*.xml)|*.xml|All Files (*.*)|*.*";

            if (ofd.ShowDialog(this) == DialogResult.OK
                && ofd.FileNames.Length > 0)
            {
                LoadFile(ofd.FileNames[0]);
            }
        }

        /// <summary>
        /// Load Xml File
        /// </summary>
        /// <param name="path"></param>
        public void LoadFile(string path)
        {
            // Any work already running is stopped and the collection cleared before loading, so
            // results from the old list cannot land in the new one. A failed load leaves the
            // collection cleared and shows the error message.
            try
            {
                // stop
                DataSource.Stop();
                // clear
                DataSource.Clear();
                // open the file
                DataSource.Load(path);

                // Columns and filter are refreshed only after a load succeeds, because the loaded
                // file carries its own property views.
                UpdateColumns();

                updateFilter();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Save File
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            // With a known file path the data is saved in place with no dialog; only a collection
            // that has no path yet asks where to save.
            if (!string.IsNullOrEmpty(DataSource.FilePath))
            {
                // don't have to do this but this keeps the saved file consistent
                UpdatePropertyViews();
                DataSource.Save();
            }
            else
            {
                // save the queue
                SaveFileDialog ofd = new SaveFileDialog();

                ofd.Title = "Select a KeyWords File to Save to";
                ofd.DefaultExt = "xml";
                ofd.AddExtension = true;
                ofd.FileName = "KeyWords.xml";
                ofd.Filter = "KeyWords Files (KeyWords*.xml)|KeyWords*.xml|XML Files (*.xml)|*.xml|All Files (*.*)|*.*";

                if (ofd.ShowDialog(this) == DialogResult.OK)
                {
                    // don't have to do this but this keeps the saved file consistent
                    UpdatePropertyViews();
                    DataSource.SaveAs(ofd.FileName);
                }
            }
        }

        /// <summary>
        /// Save File As Handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonSaveAs_Click(object sender, EventArgs e)
        {
            // save the queue
            SaveFileDialog ofd = new SaveFileDialog();

            ofd.Title = "Select a KeyWords File to Save to";
            ofd.DefaultExt = "xml";
            ofd.AddExtension = true;
            ofd.FileName = "KeyWords.xml";
            ofd.Filter = "KeyWords Files (KeyWords*.xml)|KeyWords*.xml|XML Files (*.xml)|*.xml|All Files (*.*)|*.*";

            if (ofd.ShowDialog(this) == DialogResult.OK)
            {
                // don't have to do this but this keeps the saved file consistent
                UpdatePropertyViews();
                DataSource.SaveAs(ofd.FileName);
            }
        }

        /// <summary>
        /// Import Words from Csv File from AdWords Tool
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonImport_Click(object sender, EventArgs e)
        {
            Import(KeyPhraseCollection.PhraseScope.Local);
        }

        /// <summary>
        /// Import Global Phrases from Csv File from AdWords Tool
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button35_Click(object sender, EventArgs e)
        {
            Import(KeyPhraseCollection.PhraseScope.Global);
        }

        private void button34_Click(object sender, EventArgs e)
        {
            Import(KeyPhraseCollection.PhraseScope.National);

        }

        /// <summary>
        /// Import Words from Csv File from AdWords Tool
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Import(KeyPhraseCollection.PhraseScope phraseScope)
        {
            // open the file
            OpenFileDialog ofd = new OpenFileDialog();

            ofd.Title = "Select a CSV for Excel File (Can be Zipped) to Load";
            ofd.DefaultExt = "csv";
            ofd.AddExtension = true;
            ofd.Multiselect = true;
            ofd.Filter = "CSV Files (*.csv)|*.csv|Zip Files (*.zip)|*.zip|All Files (*.*)|*.*";

            if (ofd.ShowDialog(this) == DialogResult.OK)
            {
                // Every selected file is imported in turn. Each file replaces the contents of
                // textBoxWords, so only the last file's new words stay visible, and a failing file
                // shows its error without stopping the files after it.
                foreach (string path in ofd.FileNames)
                {
                    try
                    {
                        // word list
                        List<string> words = new List<string>();

                        // The import result is ordered by ExactGlobalSearches from highest to
                        // lowest, so the words with the most searches appear at the top of the
                        // list shown.
                        foreach (KeyValuePair<string, KeyPhrase> kv in DataSource.LoadFromAdwordsKeyWordToolCsvForExcel(path, checkBoxAddNew.Checked, phraseScope).OrderByDescending(key => key.Value.ExactGlobalSearches))
                        {
                            words.Add(kv.Key);
                        }

                        // show imported words
                        textBoxWords.Text = "NEW By ExactGlobalSearches" + Environment.NewLine + string.Join(Environment.NewLine, words.ToArray());
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error: " + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Get Competitors
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonGetCompetition_Click(object sender, EventArgs e)
        {
            DataSource.GetCompetingWebsites(true);
        }

        /// <summary>
        /// Re Get Competitors
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonReGetCompetition_Click(object sender, EventArgs e)
        {
            DataSource.GetCompetingWebsites(false);
        }

        /// <summary>
        /// Stop
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonStop_Click(object sender, EventArgs e)
        {
            DataSource.Stop();
        }

        /// <summary>
        ///  Handler for Update PR by url 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonUpdatePageRank_Click(object sender, EventArgs e)
        {
            DataSource.GetPageRank(true);
        }

        /// <summary>
        /// Domain Text changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxDomain_TextChanged(object sender, EventArgs e)
        {
            // The domain list is rebuilt from scratch on every keystroke. An empty box still
            // yields one empty entry, because Split returns a single empty string for empty text.
            DataSource.DomainNames.Clear();
            DataSource.DomainNames.AddRange(textBoxDomain.Text.Split('|'));
            this.Text = textBoxDomain.Text + " " + DataSource.GoogleUrl + " KeyPhrase";
        }

        /// <summary>
        /// Sets the PageRank Manually updates DataSource when text box changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxPageRank_TextChanged(object sender, EventArgs e)
        {
            // An empty box clears PageRank. Any other text is parsed as a whole number, and text
            // that is not a number leaves PageRank as it is.
            if (string.IsNullOrEmpty(textBoxPageRank.Text))
            {
                DataSource.PageRank = null;
            }
            else
            {
                int pageRank;
                if (int.TryParse(textBoxPageRank.Text, out pageRank))
                {
                    DataSource.PageRank = pageRank;
                }
            }
        }

        /// <summary>
        ///  Add 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // Each line is parsed as CSV in the order phrase, notes, conversion rate, local ratio;
            // for example "red shoes,sale,5,0.3" gives the phrase "red shoes" with notes "sale",
            // rate 5 and ratio 0.3. Phrases are trimmed and lower-cased, so matching an existing
            // phrase is case-insensitive.
            foreach (string line in textBoxWords.Lines)
            {
                // add phrases
                List<string> fields = StringArrayCsvConsumer.ParseLine(line);

                if (fields.Count > 0)
                {
                    string phrase = fields[0].Trim().ToLower();

                    if (!string.IsNullOrWhiteSpace(phrase))
                    {
                        // An existing phrase is enabled again instead of added a second time, so
                        // the list never gets duplicate entries from this box.
                        KeyPhrase p = DataSource.FindByPhrase(phrase);
                        if (p != null)
                        {
                            // enable word
                            p.Enabled = true;
                        }
                        else
                        {
                            // add to list for searching
                            p = DataSource.AddNew();

                            //  update the word
                            p.Phrase = phrase;
                        }

                        // Blank later fields leave the stored value as it is, so a line holding
                        // only the phrase never wipes existing notes, rate or ratio.
                        if (fields.Count > 1
                            && !string.IsNullOrWhiteSpace(fields[1]))
                        {
                            // set Notes
                            p.Notes = fields[1];
                        }
                        if (fields.Count > 2
                            && !string.IsNullOrWhiteSpace(fields[2]))
                        {
                            // set conversion rate
                            p.ConversionRate = double.Parse(fields[2]);
                        }

                        if (fields.Count > 3
                            && !string.IsNullOrWhiteSpace(fields[3]))
                        {
                            // set local ratio
                            p.LocalRatio = double.Parse(fields[3]);
                        }
                    }
                }
            }

            // The box is cleared only after every line was handled without an exception.
            textBoxWords.Clear();
        }

        /// <summary>
        /// Update Filter when Checkbox Changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxEnabled_CheckedChanged(object sender, EventArgs e)
        {
            updateFilter();
        }

        /// <summary>
        /// Update filter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxDisabled_CheckedChanged(object sender, EventArgs e)
        {
            updateFilter();
        }

        /// <summary>
        /// Update filter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxPhrase_TextChanged(object sender, EventArgs e)
        {
            updateFilter();
        }

        /// <summary>
        /// Update Filter
        /// </summary>
        protected void updateFilter()
        {
            // The filter is built from all controls every time, so each handler can call this
            // without caring which control changed. Reset makes the view apply the new settings.
            Filter.Enabled = checkBoxEnabled.Checked;
            Filter.Disabled = checkBoxDisabled.Checked;
            Filter.Phrase = textBoxPhrase.Text.Trim();
            Filter.Notes = textBoxNotesFilter.Text.Trim();
            Filter.ConversionScoreIsBlank = checkBoxNoConversionScore.Checked;

            View.Reset();
        }

        /// <summary>
        /// Get the Selected Phrases
        /// </summary>
        /// <returns></returns>
        public List<KeyPhrase> GetSelectedPhrases()
        {
            // sort the rows
            List<DataGridViewRow> rows = new List<DataGridViewRow>();

            // SelectedRows comes back in the order the rows were picked, not the order they are
            // shown, so the rows are sorted by grid position before use.
            foreach (DataGridViewRow row in dataGridViewPhrases.SelectedRows)
            {
                rows.Add(row);
            }

            // sort the selected rows as they apear in the gridview
            rows.Sort(DataGridTools.DataGridViewRowIndexCompare);

            List<KeyPhrase> keyPhrases = new List<KeyPhrase>();

            // put the selected rows into a list
            foreach (DataGridViewRow row in rows)
            {
                // this row's data object is a word in the collection, not a new ones
                if (row.DataBoundItem != null)
                {
                    keyPhrases.Add((KeyPhrase)row.DataBoundItem);
                }
            }

            return keyPhrases;
        }

        /// <summary>
        /// Enable Selected Phrases
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonEnableSelected_Click(object sender, EventArgs e)
        {
            // enable all of the selected phrases
            foreach (KeyPhrase keyPhrase in GetSelectedPhrases())
            {
                keyPhrase.Enabled = true;
            }
        }

        /// <summary>
        /// Disable selected phrases
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // disable all of the selected phrases
            foreach (KeyPhrase keyPhrase in GetSelectedPhrases())
            {
                keyPhrase.Enabled = false;
            }
        }

        /// <summary>
        /// Update Selected Phrases
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonUpdateSelected_Click(object sender, EventArgs e)
        {
            // get search results for all of the selected phrases
            foreach (KeyPhrase keyPhrase in GetSelectedPhrases())
            {
                keyPhrase.GetSearchResults();
            }
        }
        
        /// <summary>
        /// Set Conversion Score for Selected Items
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonScoreSelected_Click(object sender, EventArgs e)
        {
            // score all of the selected phrases
            foreach (KeyPhrase keyPhrase in GetSelectedPhrases())
            {
                // The cast to int drops any fractional part of the spinner value before it is
                // stored as the conversion rate.
                keyPhrase.ConversionRate = (int)numericUpDownScore.Value;
            }
        }

        /// <summary>
        /// Refresh Score
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            // refresh scores
            DataSource.ForceRecalc();
        }

        /// <summary>
        /// Competition Aggregated for selected keyphrases
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCompetition_Click(object sender, EventArgs e)
        {
            // aggregate competition
            List<KeyPhrase> selection = new List<KeyPhrase>();

            foreach (KeyPhrase phrase in GetSelectedPhrases())
            {
                selection.Add(phrase);
            }

            // GetCompetitors also returns a count through this out value; only the competitor list
            // is used here.
            int? count;
            List<Competitor> competitors = DataSource.GetCompetitors(selection, out count);

            StringBuilder sb = new StringBuilder();

            // add competitors to winning websites
            foreach (Competitor c in competitors)
            {
                sb.AppendLine(c.Host);
            }

            // show them to the user
            textBoxWords.Text = sb.ToString();
        }

        /// <summary>
        /// Calcuate Super Score
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonSuperScore_Click(object sender, EventArgs e)
        {
            DataSource.CalculateSuperScore();
        }

        /// <summary>
        /// Export to Data to Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonExport_Click(object sender, EventArgs e)
        {
            // save the queue
            SaveFileDialog ofd = new SaveFileDialog();

            ofd.Title = "Select a Excel File to Save to";
            ofd.DefaultExt = "xml";
            ofd.AddExtension = true;
            // The default file name carries the current date, for example
            // KeyWords-Excel-2024-03-05.xml.
            ofd.FileName = "KeyWords-Excel-" + DateTime.Now.ToString("yyyy-MM-dd") + ".xml";
            ofd.Filter = "XML Files (*.xml)|*.xml|All Files (*.*)|*.*";

            if (ofd.ShowDialog(this) == DialogResult.OK)
            {
                List<KeyPhrase> selection = new List<KeyPhrase>();

                // The export takes the filtered view rather than the selection, so it writes
                // exactly the rows that pass the current filter.
                foreach (KeyPhrase phrase in View)
                {
                    selection.Add(phrase);
                }

                DataSource.ExportToExcelXml(ofd.FileName, selection);
            }
        }

        /// <summary>
        /// Text changed update google url
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxGoogle_TextChanged(object sender, EventArgs e)
        {
            DataSource.GoogleUrl = textBoxGoogle.Text;
            this.Text = textBoxDomain.Text + " " + DataSource.GoogleUrl + " KeyPhrase";
        }

        private void dataGridViewPhrases_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dataGridViewPhrases_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {

        }

        private void dataGridViewPhrases_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {

        }

        private void dataGridViewPhrases_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {

        }
        private void buttonWordList_Click(object sender, EventArgs e)
        {
            List<Word> words = DataSource.GetWordList(GetSelectedPhrases());
            StringBuilder sb = new StringBuilder();

            // add words to the list
            foreach (Word c in words)
            {
                sb.AppendLine(c.Name);
            }

            // show them to the user
            textBoxWords.Text = sb.ToString();
        }

        /// <summary>
        /// Aggregated keyphrase search stats
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCalcSubset_Click(object sender, EventArgs e)
        {
            double totalScore;
            double totalPotential;
            double globalExactMonthlySearches;
            double localExactMonthlySearches;
            double averageMarketShare;
            double averageMarketShareScore;

            // The totals cover only the phrases that pass the current filter, and they overwrite
            // the whole-collection potential and score boxes that the PropertyChanged handler
            // fills.
            KeyPhraseCollection.Calc(View.ToList<KeyPhrase>(), out totalScore,
                    out totalPotential,
                    out globalExactMonthlySearches,
                    out localExactMonthlySearches,
                    out averageMarketShare, out averageMarketShareScore);

            textBoxSearchPotential.Text = totalPotential.ToString("N0");
            textBoxScore.Text = totalScore.ToString("N0");
            textBoxGlobalSearches.Text = globalExactMonthlySearches.ToString("N0");
            textBoxLocalSearches.Text = localExactMonthlySearches.ToString("N0");
            // "P5" multiplies by 100 and keeps five decimals, so 0.0123 shows as "1.23000 %" in an
            // en-US culture.
            textBoxMarket.Text = averageMarketShare.ToString("P5");
            textBoxMarketScore.Text = averageMarketShareScore.ToString("P2");
        }

        /// <summary>
        /// Ccolor cell for Position
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewPhrases_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The grid calls this for every cell it paints; only the Position and ClicksPerSearch
            // columns get a colour, and any status not listed keeps the default style.
            string col = dataGridViewPhrases.Columns[e.ColumnIndex].DataPropertyName;

            switch (col)
            {
                case "Position":
                    //http://en.wikipedia.org/wiki/Web_color
                    // get the row
                    KeyPhrase row = (KeyPhrase)dataGridViewPhrases.Rows[e.RowIndex].DataBoundItem;
                    // DataBoundItem is null for the grid's blank new-row, and that row must not be
                    // cast to a phrase and used.
                    if (row != null)
                    {
                        switch (row.Positions.LatestPositionStatus)
                        {
                            case LatestPositionStatus.NotReceived:
                                // Not yet received and no results share the same grey, so those
                                // two states cannot be told apart by colour.
                                e.CellStyle.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
                                break;
                            case LatestPositionStatus.Top5:
                                e.CellStyle.BackColor = System.Drawing.Color.FromArgb(212, 255, 170);
                                break;
                            case LatestPositionStatus.Top10:
                                e.CellStyle.BackColor = System.Drawing.Color.FromArgb(170, 255, 212);
                                break;
                            case LatestPositionStatus.Top15:
                                e.CellStyle.BackColor = System.Drawing.Color.FromArgb(170, 212, 255);
                                break;
                            case LatestPositionStatus.Top20:
                                e.CellStyle.BackColor = System.Drawing.Color.FromArgb(170, 255, 255);
                                break;
                            case LatestPositionStatus.Top40:
                                e.CellStyle.BackColor = System.Drawing.Color.FromArgb(255, 170, 170);
                                break;
                            case LatestPositionStatus.NoResults:
                                e.CellStyle.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
                                break;
                        }
                    }
                    break;
                case "ClicksPerSearch":

                    // get the row
                    KeyPhrase row1 = (KeyPhrase)dataGridViewPhrases.Rows[e.RowIndex].DataBoundItem;
                    if (row1 != null)
                    {
                        switch (row1.ClicksPerSearches.LatestClicksPerSearchStatus)
                        {
                            //http://en.wikipedia.org/wiki/Web_color
                            case LatestClicksPerSearchStatus.NotReceived:
                                e.CellStyle.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
                                break;
                            case LatestClicksPerSearchStatus.Top5:
                                e.CellStyle.BackColor = System.Drawing.Color.FromArgb(212, 255, 170);
                                break;
                            case LatestClicksPerSearchStatus.Top10:
                                e.CellStyle.BackColor = System.Drawing.Color.FromArgb(170, 255, 212);
                                break;
                            case LatestClicksPerSearchStatus.Top15:
                                e.CellStyle.BackColor = System.Drawing.Color.FromArgb(170, 212, 255);
                                break;
                            case LatestClicksPerSearchStatus.Top20:
                                e.CellStyle.BackColor = System.Drawing.Color.FromArgb(170, 255, 255);
                                break;
                            case LatestClicksPerSearchStatus.Top40:
                                e.CellStyle.BackColor = System.Drawing.Color.FromArgb(255, 170, 170);
                                break;
                            case LatestClicksPerSearchStatus.NoResults:
                                e.CellStyle.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
                                break;
                        }
                    }
                    break;
            }
        }

        private void buttonAdWords_Click(object sender, EventArgs e)
        {
            KeyPhrase.GetAdWordsData();
        }

        private void buttonDMoz_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the first domain name is looked up. With no domain names nothing is shown,
                // and errors are written into the word box instead of raising a message box.
                if (DataSource.DomainNames.Count > 0)
                {
                    Dictionary<string, string> d = Queries.DMozCategories.GetResult(DataSource.DomainNames[0]);

                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("DMoz Results:");
                    foreach (KeyValuePair<string, string> kv in d)
                    {
                        sb.AppendLine(kv.Key);
                        sb.AppendLine(kv.Value);
                    }
                    textBoxWords.Text = sb.ToString();
                }
            }
            catch (Exception ex)
            {
                textBoxWords.Text = ex.Message;
            }
        }
    }
}
