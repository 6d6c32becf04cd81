/*
 * Event handlers for the keyword phrase form. They turn the selected grid rows, or the whole
 * DataSource, into text reports, edit the filter and notes text boxes, control which grid columns
 * are visible, and open keyword research pages in the browser. Most report handlers follow one
 * path: GetSelectedPhrases supplies KeyPhrase objects, a StringBuilder collects the lines, and the
 * result replaces textBoxWords.Text, so each report overwrites the one before it. Column
 * visibility flows from the checked list box into the grid columns, and UpdatePropertyViews copies
 * the grid's column layout back into DataSource.PropertyViews. A timer polls DataSource for
 * phrases with pending search requests, and closing the form stops DataSource.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using IxroTro.WebTools.HtmlParsers;
using IxroTro.CsvParser;
using IxroTro.WebTools.Queries;

using IxroTro.WebRequester;
using System.Web;


namespace IxroTro.WebTools.Forms
{
    public partial class KeyPhraseForm : Form
    {
        /// <summary>
        /// Toggling the no-conversion-score option only re-runs updateFilter, so the grid contents
        /// follow the new checkbox state at once.
        /// </summary>
        private void checkBoxNoConversionScore_CheckedChanged(object sender, EventArgs e)
        {
            updateFilter();
        }

        /// <summary>
        /// ItemCheck fires before the list box applies the new check state, so e.NewValue is read
        /// rather than the item's current state. The column then becomes visible exactly when the
        /// item is about to be checked.
        /// </summary>
        private void checkedListBoxColumns_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            ColumnItem item = (ColumnItem)checkedListBoxColumns.Items[e.Index];
            item.Column.Visible = e.NewValue == CheckState.Checked;
        }

        /// <summary>
        /// Builds a fresh map from each grid column's DataPropertyName to its visibility and
        /// display order, and replaces DataSource.PropertyViews with it. Dictionary.Add throws if
        /// two columns share a DataPropertyName, so those names must be unique across the grid.
        /// </summary>
        private void UpdatePropertyViews()
        {
            Dictionary<String, PropertyView> properties = new Dictionary<string, PropertyView>();
            foreach (DataGridViewColumn column in dataGridViewPhrases.Columns)
                properties.Add(column.DataPropertyName, new PropertyView(column.DataPropertyName, column.Visible, column.DisplayIndex));

            DataSource.PropertyViews = properties;
        }

        /// <summary>
        /// Rebuilds the column list from scratch so its entries and check marks match the grid's
        /// current columns and their Visible flags.
        /// </summary>
        private void UpdateColumnChecks()
        {
            checkedListBoxColumns.Items.Clear();
            foreach (DataGridViewColumn column in dataGridViewPhrases.Columns)
            {
                checkedListBoxColumns.Items.Add(new ColumnItem(column), column.Visible);
            }             
        }
        
        /// <summary>
        /// Lists every selected phrase, one per line, regardless of the button name. A phrase with
        /// a known Position also gets its DomainPositions text in parentheses, for example "blue
        /// widgets (3)".
        /// </summary>
        private void buttonTop50_Click(object sender, EventArgs e)
        {            
            StringBuilder output = new StringBuilder();
            foreach (KeyPhrase phrase in GetSelectedPhrases())
                if (phrase.Position.HasValue)
                    output.AppendLine(phrase.Phrase + " (" + phrase.DomainPositions + ")");
                else
                    output.AppendLine(phrase.Phrase);

            textBoxWords.Text = output.ToString();
        }

        private void buttonSelectAll_Click(object sender, EventArgs e)
        {
            dataGridViewPhrases.SelectAll();
        }

        /// <summary>
        /// Selects at most the first 50 rows in grid order. The counter is raised before the test,
        /// so the 51st row triggers the break and rows 1 to 50 end up selected.
        /// </summary>
        private void buttonSelect50_Click(object sender, EventArgs e)
        {
            dataGridViewPhrases.ClearSelection();
            int count = 0;
            foreach (DataGridViewRow row in dataGridViewPhrases.Rows)
            {
                count++;
                if (count > 50)
                    break;
                row.Selected = true;
            }
        }

        /// <summary>
        /// The text box is focused first so the selection made by SelectAll is visible to the user
        /// and can be copied straight away.
        /// </summary>
        private void buttonWordsSelectAll_Click(object sender, EventArgs e)
        {
            textBoxWords.Focus();
            textBoxWords.SelectAll();
        }

        private void buttonWordsClear_Click(object sender, EventArgs e)
        {
            textBoxWords.Text = String.Empty;
        }

        /// <summary>
        /// Gathers the related-term items from the search results of the selected phrases and
        /// weights each term by the SearchPotential of every phrase it came from. For example, a
        /// term found under phrases with potentials 3.5 and 1.5 scores 5.0. Terms are then printed
        /// in descending score order, split into those not already present in DataSource and those
        /// that are.
        /// </summary>
        private void buttonShowDifferent_Click(object sender, EventArgs e)
        {
            StringBuilder output = new StringBuilder();
            Dictionary<String, Double> words = new Dictionary<string, double>();
            foreach (KeyPhrase phrase in GetSelectedPhrases())
                if (phrase.SearchResult != null)
                    if (phrase.SearchResult != null)
                        foreach (GoogleSearchResultItem item in phrase.SearchResult.ResultItems)
                            if (item.Type == GoogleSearchResultItemType.RelatedTerm)
                            {
                                // A repeated term adds to its running total instead of being added
                                // again, so each term appears once in the report.
                                if (!words.ContainsKey(item.Title))
                                    words.Add(item.Title, phrase.SearchPotential);
                                else
                                    words[item.Title] = words[item.Title] + phrase.SearchPotential;
                            }


            // Every phrase in the full DataSource, not just the selection, is stored lowercased
            // and trimmed. Each related term is then checked against this list by exact string
            // match.
            List<string> knownPhrases = new List<string>();
            foreach (KeyPhrase phrase in (DataSource))
                if (!String.IsNullOrEmpty(phrase.Phrase))
                    knownPhrases.Add(phrase.Phrase.ToLower().Trim());

            output.AppendLine("NEW TERMS");
            foreach (KeyValuePair<String, double> key in words.OrderByDescending(key => key.Value))
                if (!knownPhrases.Contains(key.Key))
                {
                    output.AppendLine(key.Key);
                }

            output.AppendLine();
            output.AppendLine("KNOWN TERMS");
            foreach (KeyValuePair<String, double> key in words.OrderByDescending(key => key.Value))
                if (knownPhrases.Contains(key.Key))
                {
                    output.AppendLine(key.Key);
                }

            textBoxWords.Text = output.ToString();
        }

        /// <summary>
        /// Writes one comma-separated line per selected phrase: the phrase in quotes with embedded
        /// quotes doubled, the notes in quotes, then conversion rate and local ratio. A missing
        /// rate or ratio leaves an empty field. For example, a phrase of say "hi" is written as
        /// "say ""hi""".
        /// </summary>
        void button3_Click(object sender, EventArgs e)
        {
                StringBuilder output = new StringBuilder();
                foreach (KeyPhrase phrase in GetSelectedPhrases())
                    if (phrase.Phrase != null)
                        output.AppendLine("\"" + phrase.Phrase.Replace("\"", "\"\"") + "\", \"" +(phrase.Notes == null ? String.Empty : phrase.Notes) + "\", " + (!phrase.ConversionRate.HasValue ? String.Empty : phrase.ConversionRate.Value.ToString()) + ", " + (!phrase.LocalRatio.HasValue ? String.Empty : phrase.LocalRatio.Value.ToString()));
                textBoxWords.Text = output.ToString();
        }

        /// <summary>
        /// Lists the selected phrases ordered by the date their keyword data was gathered. Phrases
        /// with no gathered date sort as DateTime.MinValue, so they come first.
        /// </summary>
        private void buttonKWTList_Click(object sender, EventArgs e)
        {
            StringBuilder output = new StringBuilder();

            int count = 0;
            bool gathered = false;

            foreach (KeyPhrase phrase in GetSelectedPhrases().OrderBy(key => (key.KeyWordDataGathered != null ? key.KeyWordDataGathered.Value.Date : DateTime.MinValue)))
            {
                count++;
                output.AppendLine(phrase.Phrase);
                if (phrase.KeyWordDataGathered != null)
                {
                    // The row of equals signs is written once, straight after the first phrase
                    // that has gathered data, unless that phrase is the very first line.
                    if (count != 1 && !gathered)
                        output.AppendLine("=================================================");
                    gathered = true;
                }

                // A dashed line follows every 100th phrase, so 250 phrases get dividers after the
                // 100th and the 200th.
                if (count % 100 == 0)
                    output.AppendLine("------------------------------------------------------");
            }
            textBoxWords.Text = output.ToString();
        }

        /// <summary>
        /// Resets the data source's column views to their defaults, then UpdateColumns applies them
        /// to the grid.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            DataSource.SetDefaultPropertyViews(true, false);
            UpdateColumns();
        }

        /// <summary>
        /// Maps the combo box text to a PhraseType. Text that matches none of the four cases leaves
        /// DefaultPhraseType unchanged.
        /// </summary>
        private void comboBoxDefaultPhraseType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBoxDefaultPhraseType.Text)
            {
                case "Default":
                    DataSource.DefaultPhraseType = KeyPhraseCollection.PhraseType.Default;
                    break;
                case "Broad":
                    DataSource.DefaultPhraseType = KeyPhraseCollection.PhraseType.Broad;
                    break;
                case "Exact":
                    DataSource.DefaultPhraseType = KeyPhraseCollection.PhraseType.Exact;
                    break;
                case "Phrase":
                    DataSource.DefaultPhraseType = KeyPhraseCollection.PhraseType.Phrase;
                    break;
            }
        }

        /// <summary>
        /// Counts the phrases whose GetSearchResults_Request is still set and estimates 11 seconds
        /// for each. For example, 400 pending requests give 4400 seconds, which TimeSpan shows in
        /// the "c" format as 01:13:20. The label also shows whether the Google abort flag is set.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            Int32 pendingRequests = 0;
            foreach (KeyPhrase phrase in DataSource)
            {
                 if (phrase.GetSearchResults_Request != null)
                     pendingRequests += 1;            
            }
            
            TimeSpan span = new TimeSpan(0, 0, 0, pendingRequests * 11);
            labelRequests.Text = pendingRequests + " Requests, " + span.ToString("c") + " To Go, " + (WebRequestManager.AbortGoogle ? "Google Aborted" : "Google Running");
        }

        /// <summary>
        /// Stops the data source while the form closes, so its work does not continue after the
        /// window is gone.
        /// </summary>
        private void KeyPhraseForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            DataSource.Stop();
        }

        /// <summary>
        /// Any exception from GetReport is shown in a message box instead of ending the handler,
        /// and the words box then keeps its previous text.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            try
            {
                textBoxWords.Text = DataSource.GetReport();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Error: "+ ex.Message);
            }
        }

        /// <summary>
        /// Prefixes "+" to every space-separated term of the phrase filter that has no sign yet, so
        /// "red shoes -cheap" becomes "+red +shoes -cheap". An empty box, or a run of spaces, gives
        /// an empty term, and that term becomes a lone "+".
        /// </summary>
        private void buttonPhrasePlus_Click(object sender, EventArgs e)
        {
            String[] terms = textBoxPhrase.Text.Trim().Split(' ');
            for (int i = 0; i < terms.Length; i++)
            {
                String term = terms[i];
                if (!term.StartsWith("+") && !term.StartsWith("-"))
                    terms[i] = "+" + term;
            }
            textBoxPhrase.Text = String.Join(" ", terms);
        }

        /// <summary>
        /// Same "+" prefixing as the phrase filter, applied to the notes filter text.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            String[] terms = textBoxNotesFilter.Text.Trim().Split(' ');
            for (int i = 0; i < terms.Length; i++)
            {
                String term = terms[i];
                if (!term.StartsWith("+") && !term.StartsWith("-"))
                    terms[i] = "+" + term;
            }
            textBoxNotesFilter.Text = String.Join(" ", terms);
        }

        /// <summary>
        /// Marks unsigned phrase-filter terms with "-" instead of "+". Terms that already carry
        /// either sign are kept as they are.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            String[] terms = textBoxPhrase.Text.Trim().Split(' ');
            for (int i = 0; i < terms.Length; i++)
            {
                String term = terms[i];
                if (!term.StartsWith("+") && !term.StartsWith("-"))
                    terms[i] = "-" + term;
            }
            textBoxPhrase.Text = String.Join(" ", terms);
        }

        /// <summary>
        /// Marks unsigned notes-filter terms with "-". Terms that already carry either sign are
        /// kept as they are.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            String[] terms = textBoxNotesFilter.Text.Trim().Split(' ');
            for (int i = 0; i < terms.Length; i++)
            {
                String term = terms[i];
                if (!term.StartsWith("+") && !term.StartsWith("-"))
                    terms[i] = "-" + term;
            }
            textBoxNotesFilter.Text = String.Join(" ", terms);
        }

        private void button9_Click(object sender, EventArgs e)
        {
            textBoxPhrase.Text = String.Empty;
        }

        private void button10_Click(object sender, EventArgs e)
        {
            textBoxNotesFilter.Text = String.Empty;
        }

        /// <summary>
        /// Starts the month and year pickers at the current local month and year.
        /// </summary>
        private void KeyPhraseForm_Load(object sender, EventArgs e)
        {
            spinEditMonth.Value = DateTime.Now.Month;
            spinEditYear.Value = DateTime.Now.Year;
        }

        /// <summary>
        /// The analytics report is built over the whole DataSource, not only the selected rows.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            GoogleAnalytics query = new GoogleAnalytics();
            textBoxWords.Text = query.Report(DataSource);
        }

        private void button12_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://code.google.com/apis/analytics/docs/gdata/gdataExplorer.html");
        }

        /// <summary>
        /// Every edit to the profile id box is copied straight into DataSource, one keystroke at a
        /// time.
        /// </summary>
        private void textBoxGoogleAnalyticsId_TextChanged(object sender, EventArgs e)
        {
            DataSource.GoogleAnalyticsProfileId = textBoxGoogleAnalyticsId.Text;
        }

        /// <summary>
        /// Treats each non-blank line of the words box as a phrase and prints a tab-separated table
        /// of its Position and PositionChange, with "-" for a missing value or an unknown phrase.
        /// The input lines are replaced by the table, so the lookup is done on the text as typed.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            StringBuilder output = new StringBuilder();
            if (textBoxWords.Text != String.Empty)
            {
                output.AppendLine("Keyword\tPosition\tPosition Change");

                foreach (String phrase in textBoxWords.Lines)
                {
                    if (!String.IsNullOrWhiteSpace(phrase))
                    {
                        output.Append(phrase);
                        KeyPhrase keyphrase = DataSource.FindByPhrase(phrase);
                        if (keyphrase != null)
                        {
                            if (keyphrase.Position != null)
                                output.Append("\t" + keyphrase.Position.Value);            
                            else
                                output.Append("\t-");

                            if (keyphrase.PositionChange != null)
                                output.Append("\t" + keyphrase.PositionChange.Value);
                            else
                                output.Append("\t-");

                        }
                        else
                            output.Append("\t-\t-");
                        
                        output.AppendLine();
                    }
                }

            }
            else
                output.AppendLine("Enter keywords to generate position data");

            textBoxWords.Text = output.ToString();
        }

        private void button14_Click(object sender, EventArgs e)
        {
            textBoxWords.Text = DataSource.GetCompetitionTop100();
        }

        private void button15_Click(object sender, EventArgs e)
        {
            textBoxWords.Text = DataSource.GetLocalCompetitionTop100();
        }

        private void buttonPlacesCategories_Click(object sender, EventArgs e)
        {
            StringBuilder output = new StringBuilder();

 
            // Keeps phrases with a positive PlacesCount or a LocalRatio above 0.5, ordered by
            // SearchPotential from highest to lowest. A lifted comparison on a null value is
            // false, so a phrase with both values null is left out.
            var keywords = from keyword in GetSelectedPhrases() where (keyword.PlacesCount > 0 && keyword.PlacesCount != null) || (keyword.LocalRatio > 0.5 && keyword.LocalRatio != null) orderby keyword.SearchPotential descending select keyword;

            {
                output.AppendLine("Phrase\tPlaces Count\tSearch Potential\tLocal Ratio");

                foreach (var keyword in keywords)
                {
                    // SearchPotential gets thousands separators and four decimals, so 1234.5
                    // prints as "1,234.5000". LocalRatio is shown with two decimals, and a missing
                    // value prints as "-".
                    output.AppendLine(CsvBuilder.ToTabSafeText(keyword.Phrase) + "\t" + (keyword.PlacesCount != null ? keyword.PlacesCount.Value.ToString() : "-") + "\t" + keyword.SearchPotential.ToString("#,##0.0000") + "\t" + (keyword.LocalRatio != null ? keyword.LocalRatio.Value.ToString("0.00") : "-"));                   
                }
            }
   
            textBoxWords.Text = output.ToString();
        }

        /// <summary>
        /// Emits script text for Ext JS line charts of search position over time, one panel per
        /// selected phrase. The shared record, reader, series and style definitions are written
        /// once at the top, and every panel renders into the element with id 'container'.
        /// </summary>
        private void buttonSerpChart_Click(object sender, EventArgs e)
        {
            StringBuilder output = new StringBuilder();
            Int32 count = 0;

            output.AppendLine("// Chart for selected phrases");
            output.AppendLine("Ext.chart.Chart.CHART_URL = '../../ExtJs/resources/charts.swf';");
            output.AppendLine();
            output.AppendLine("Ext.onReady(function () {");
            output.AppendLine();
            output.AppendLine("var rec = new Ext.data.Record.create([{ name: 'datetime', type: 'date', dateFormat: 'Y-m-d H:i:s' }, { name: 'position'}]);");
            output.AppendLine("var reader = new Ext.data.ArrayReader({}, rec);");
            output.AppendLine("var fields = [{ name: 'datetime', type: 'date' }, 'position'];");
            output.AppendLine();
            output.AppendLine("var serpseries = [{");
            output.AppendLine("   type: 'line',");
            output.AppendLine("   displayName: 'position',");
            output.AppendLine("   yField: 'position',");
            output.AppendLine("   style: {");
            output.AppendLine("     color: 0x2058FF");
            output.AppendLine("   }");
            output.AppendLine("}];");
            output.AppendLine("    var chartStyle = {");
            output.AppendLine("    padding: 10,");
            output.AppendLine("    animationEnabled: true,");
            output.AppendLine("   font: {");
            output.AppendLine("       name: 'Tahoma',");
            output.AppendLine("       color: 0x444444,");
            output.AppendLine("        size: 11");
            output.AppendLine("     },");
            output.AppendLine("    dataTip: {");
            output.AppendLine("        padding: 5,");
            output.AppendLine("        border: {");
            output.AppendLine("            color: 0x99bbe8,");
            output.AppendLine("            size:1");
            output.AppendLine("       },");
            output.AppendLine("        background: {");
            output.AppendLine("           color: 0xDAE7F6,");
            output.AppendLine("            alpha: .9");
            output.AppendLine("       },");
            output.AppendLine("        font: {");
            output.AppendLine("            name: 'Tahoma',");
            output.AppendLine("            color: 0x15428B,");
            output.AppendLine("            size: 10,");
            output.AppendLine("           bold: true");
            output.AppendLine("        }");
            output.AppendLine("    },");
            output.AppendLine("    xAxis: {");
            output.AppendLine("        color: 0x69aBc8,");
            output.AppendLine("       majorTicks: {color: 0x69aBc8, length: 4},");
            output.AppendLine("       minorTicks: {color: 0x69aBc8, length: 2},");
            output.AppendLine("       majorGridLines: {size: 1, color: 0xeeeeee}");
            output.AppendLine("    },");
            output.AppendLine("     yAxis: {");
            output.AppendLine("        color: 0x69aBc8,");
            output.AppendLine("        majorTicks: {color: 0x69aBc8, length: 4},");
            output.AppendLine("        minorTicks: {color: 0x69aBc8, length: 2},");
            output.AppendLine("        majorGridLines: {size: 1, color: 0xdfe8f6}");
            output.AppendLine("     }");
            output.AppendLine("};");


            foreach (KeyPhrase phrase in GetSelectedPhrases())
            {
                // The running count gives each phrase its own store variable (serpStore1,
                // serpStore2, and so on), and the panel below refers back to that store by the
                // same number.
                count++;
                output.AppendLine("// Chart for: " + phrase.Phrase);
                output.AppendLine(" var serpStore" + count + " = new Ext.data.JsonStore({");
                output.AppendLine("    fields: fields,");
                output.AppendLine("    reader: reader,");
                output.AppendLine("    data: [");
                Boolean firstPosition = true;
                foreach (SearchResultPosition position in phrase.Positions)
                {

                    // A comma and line break are written before each data point except the first,
                    // so the array has no trailing comma.
                    if (firstPosition)
                    {
                        firstPosition = false;                        
                    }
                    else
                        output.AppendLine(", ");

                    // A date with no recorded position is plotted as 101, one step beyond a
                    // top-100 ranking, so the line drops off the chart instead of leaving a gap.
                    if (position.Position != null)
                        output.Append("        { datetime: '" + position.Date.ToString("yyyy-MM-dd") + " 00:00:00', position: " + position.Position + " }");
                    else
                        output.Append("        { datetime: '" + position.Date.ToString("yyyy-MM-dd") + " 00:00:00', position: 101 }");
                }

                output.AppendLine();
                output.AppendLine("    ] });");

                output.AppendLine("new Ext.Panel({");
                output.AppendLine("      iconCls: 'chart',");
                // Apostrophes in the phrase are escaped with a backslash so they do not end the
                // single-quoted title in the generated script.
                output.AppendLine("    title: '" + phrase.Phrase.Replace("'", "\\'") + "',");
                output.AppendLine("    frame: true,");
                output.AppendLine("   renderTo: 'container',");
                output.AppendLine("      width: 650,");
                output.AppendLine("    height: 300,");
                output.AppendLine("    layout: 'fit',");
                output.AppendLine("");
                output.AppendLine("    items: {");
                output.AppendLine("       xtype: 'linechart',");
                output.AppendLine("        store: serpStore" + count + ",");
                output.AppendLine("         url: '../../ExtJs/resources/charts.swf',");
                output.AppendLine("        xField: 'datetime',");
                output.AppendLine("       xAxis: new Ext.chart.TimeAxis({ labelRenderer: function (date) { return date.format('Y-M'); } }),");
                output.AppendLine("         yAxis: new Ext.chart.NumericAxis({");
                output.AppendLine("            displayName: 'SERP',");
                output.AppendLine("          labelRenderer: Ext.util.Format.numberRenderer('0,0')");
                output.AppendLine("        }),");
                output.AppendLine("        chartStyle: chartStyle,");
                output.AppendLine("        extraStyle: {");
                output.AppendLine("          legend: {");
                output.AppendLine("          display: 'bottom'");
                output.AppendLine("             }");
                output.AppendLine("         },");
                output.AppendLine("        series: serpseries");
                output.AppendLine("     }");
                output.AppendLine("   });");
            }

            output.AppendLine(" });");

            textBoxWords.Text = output.ToString();
        }

        /// <summary>
        /// Only the first domain name is used, and nothing happens when DataSource has no domain
        /// names.
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {
            if (DataSource.DomainNames.Count > 0)
                System.Diagnostics.Process.Start("http://" + DataSource.DomainNames[0]);
        }

        private void button17_Click(object sender, EventArgs e)
        {
            if (DataSource.DomainNames.Count > 0)
                OnlineWebsiteToolsForm.Open(DataSource.DomainNames[0]);
        }

        /// <summary>
        /// Appends a tag word to the notes. Trim removes the leading space that would be left when
        /// the box was empty.
        /// </summary>
        private void button18_Click(object sender, EventArgs e)
        {
            textBoxNotes.Text = (textBoxNotes.Text + " local").Trim();
        }

        private void button19_Click(object sender, EventArgs e)
        {
            textBoxNotes.Text = (textBoxNotes.Text + " branded").Trim();
        }

        /// <summary>
        /// Adds the "local" word to the notes filter. Trim keeps the filter from starting with a
        /// space when it was empty.
        /// </summary>
        private void button21_Click(object sender, EventArgs e)
        {
            textBoxNotesFilter.Text = (textBoxNotesFilter.Text + " local").Trim();            
        }

        private void button20_Click(object sender, EventArgs e)
        {
            textBoxNotesFilter.Text = (textBoxNotesFilter.Text + " branded").Trim();
        }

        /// <summary>
        /// Opens a research page for the first selected phrase only. The break ends the loop after
        /// one iteration, and an empty selection opens nothing.
        /// </summary>
        private void button22_Click(object sender, EventArgs e)
        {
            foreach (KeyPhrase phrase in GetSelectedPhrases())
            {
                System.Diagnostics.Process.Start("http://www.semrush.com/au/search.php?q=" + HttpUtility.UrlEncode(phrase.Phrase) + "&db=au");
                break;
            }
        }

        /// <summary>
        /// Like the previous handler, this opens a page for the first selected phrase only. The
        /// phrase is URL-encoded before it is added to the query string.
        /// </summary>
        private void button23_Click(object sender, EventArgs e)
        {
            foreach (KeyPhrase phrase in GetSelectedPhrases())
            {
                System.Diagnostics.Process.Start("https://ixrotro.raventools.com/tools/analysis/research/keyword.php?q=" + HttpUtility.UrlEncode(phrase.Phrase));
                break;
            }
        }

    

        private void labelWebBrowsers_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clears the Google abort flag and asks the host entry for DataSource.GoogleUrl to pick a
        /// new random delay in the range 0 to 0.
        /// </summary>
        private void button24_Click(object sender, EventArgs e)
        {
            WebRequestManager.AbortGoogle = false;
            var host = WebRequestManager.Instance.Hosts.GetHost(DataSource.GoogleUrl);
            host.GenerateNewRandomDelay(0, 0);
        }

        /// <summary>
        /// For each selected phrase, prints the phrase, a divider and the contents of its log file,
        /// or "No Data" when that file does not exist.
        /// </summary>
        private void buttonShowLog_Click(object sender, EventArgs e)
        {
            StringBuilder output = new StringBuilder();
             
            foreach (KeyPhrase phrase in GetSelectedPhrases())
            {
                output.AppendLine(phrase.Phrase);
                output.AppendLine("***************");
                if (System.IO.File.Exists(phrase.LogFilePath))
                    output.AppendLine(System.IO.File.ReadAllText(phrase.LogFilePath));
                else
                    output.AppendLine("No Data");

                output.AppendLine();
            }
            textBoxWords.Text = output.ToString();
        }

        /// <summary>
        /// Prints GetClicksPerSearch for each position from 0 to 100 inclusive, 101 rows per block,
        /// with the value beside its position number.
        /// </summary>
        private void button25_Click(object sender, EventArgs e)
        {
            StringBuilder output = new StringBuilder();
            output.AppendLine("Version 1");
            output.AppendLine("***************");

            for (Int32 i = 0; i <= 100 ; i++)
                output.AppendLine(i.ToString() + "\t" + GoogleSearchResultParser.GetClicksPerSearch(i));

            output.AppendLine();
            output.AppendLine("Version 2");
            output.AppendLine("***************");

            for (Int32 i = 0; i <= 100; i++)
                output.AppendLine(i.ToString() + "\t" + GoogleSearchResultParser.GetClicksPerSearch(i));


            textBoxWords.Text = output.ToString();
        }

        /// <summary>
        /// Copies the first selected phrase into the keyword box, or the placeholder text "keyword"
        /// when nothing is selected.
        /// </summary>
        private void button26_Click(object sender, EventArgs e)
        {
            List<KeyPhrase> phrases = GetSelectedPhrases();
            if (phrases.Count > 0)
                textBoxKeyword.Text = phrases[0].Phrase;
            else
                textBoxKeyword.Text = "keyword";
        }

        /// <summary>
        /// Opens one browser page for each checked site, all for the same keyword. For the first
        /// site, spaces are turned into hyphens before URL encoding; the other sites get the
        /// keyword URL-encoded as typed.
        /// </summary>
        private void button27_Click(object sender, EventArgs e)
        {
            if (checkBoxKwMap.Checked)
                System.Diagnostics.Process.Start("http://www.kwmap.net/" + HttpUtility.UrlEncode(textBoxKeyword.Text.Replace(" ", "-")) + ".html");

            if (checkBoxInsights.Checked)
                System.Diagnostics.Process.Start("http://www.google.com/insights/search/#q=" + HttpUtility.UrlEncode(textBoxKeyword.Text) + "&cmpt=q");

            if (checkBoxTrends.Checked)
                System.Diagnostics.Process.Start("http://www.google.com/trends/?q=" + HttpUtility.UrlEncode(textBoxKeyword.Text) + "&ctab=0&geo=all&date=all&sort=0");

            if (checkBoxLongTail.Checked)
                System.Diagnostics.Process.Start("http://www.seokai.com/tools/long-tail-keyword-tool/index.php?q=" + HttpUtility.UrlEncode(textBoxKeyword.Text) + "&go=go&locale=en&domain=com.au&levels=1");
            
            if (checkBoxWordPot.Checked)
                System.Diagnostics.Process.Start("http://www.wordpot.com/KeywordTool.aspx?word=" + HttpUtility.UrlEncode(textBoxKeyword.Text));

            if (checkBoxSEMRush.Checked)
                System.Diagnostics.Process.Start("http://www.semrush.com/au/search.php?q=" + HttpUtility.UrlEncode(textBoxKeyword.Text) + "&db=au");
            
            if (checkBoxRaven.Checked)
                System.Diagnostics.Process.Start("https://ixrotro.raventools.com/tools/analysis/research/keyword.php?q=" + HttpUtility.UrlEncode(textBoxKeyword.Text));
            
            if (checkBoxBoardReader.Checked)
                System.Diagnostics.Process.Start("http://boardreader.com/s/" + HttpUtility.UrlEncode(textBoxKeyword.Text) + ".html");
        }

        /// <summary>
        /// Opens a fixed keyword-ideas page that does not depend on any selection.
        /// </summary>
        private void buttonAdWordsExplorer_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://adwords.google.com.au/o/Targeting/Explorer?__o=cues&ideaRequestType=KEYWORD_IDEAS&__u=YOUR_USER_ID&__c=YOUR_CUSTOMER_ID");
        }

        private void buttonAdWordsExplorer2_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://adwords.google.com.au/o/Targeting/Explorer?__o=cues&ideaRequestType=KEYWORD_IDEAS&__u=YOUR_USER_ID&__c=YOUR_CUSTOMER_ID");
        }

        /// <summary>
        /// Dumps the tab-separated search result data of each selected phrase, with a blank line
        /// between results. Phrases with no SearchResult are skipped.
        /// </summary>
        private void button28_Click(object sender, EventArgs e)
        {
            StringBuilder output = new StringBuilder();
            foreach (KeyPhrase phrase in GetSelectedPhrases())
            {
                if (phrase.SearchResult != null)
                {
                    output.AppendLine(phrase.SearchResult.ToTabSeperatedData());
                    output.AppendLine();
                }                
            }
            textBoxWords.Text = output.ToString();
        }
    }
}
