/*
 * Event handlers of the key-phrase form that export the selected phrases, back up the data source
 * on a timer, load phrases from CSV files and push reports to a database. Exports first collect
 * phrases from GetSelectedPhrases, then build rows in a StringBuilder or through CsvBuilder and
 * write them with FileMode.Create, which replaces any existing file. The database handlers depend
 * on DataSource.DatabaseProjectId, which the project-id text box sets as the user types. Reports,
 * loaded keys and result titles are shown by overwriting textBoxWords.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using Microsoft.Win32;
using Newtonsoft.Json;
using IxroTro.CsvParser;
using IxroTro.WebTools.HtmlParsers;
using IxroTro.WebTools.Queries;
using Point = System.Drawing.Point;

namespace IxroTro.WebTools.Forms
{
    public partial class KeyPhraseForm : Form
    {
        /// <summary>
        /// Holds a Score and orders by it ascending, so a sort puts the lowest score first.
        /// </summary>
        private class DomainInfo : IComparable
        {
            public DomainInfo()
            {
                Score = 0;
            }

            public double Score { get; set; }

            /// <summary>
            /// Casts without a check, so comparing against an object that is not a DomainInfo
            /// throws InvalidCastException, and comparing against null throws
            /// NullReferenceException.
            /// </summary>
            public int CompareTo(object obj)
            {
                return Score.CompareTo(((DomainInfo)obj).Score);
            }
        }

        /// <summary>
        /// Wraps a grid column so that, wherever the item is turned into text, it reads as the
        /// column's header text.
        /// </summary>
        private class ColumnItem
        {
            public ColumnItem(DataGridViewColumn column)
            {
                Column = column;
            }

            public DataGridViewColumn Column { get; set; }

            public override string ToString()
            {
                return Column.HeaderText;
            }
        }

        #region CSV Load/Save

        /// <summary>
        /// Writes one CSV row per selected phrase. Each row holds the phrase, its rank for each of
        /// eight fixed domains, then the advert, places and competing-site counts and the status.
        /// That makes thirteen values, matching the thirteen header names.
        /// </summary>
        private void button29_Click(object sender, EventArgs e)
        {
            var sd = new SaveFileDialog();
            sd.Title = "Select a CSV File to Save to";
            sd.DefaultExt = "csv";
            sd.AddExtension = true;
            sd.FileName = "Obretor-KeyWords-" + DateTime.Now.ToString("yyyy-MM-dd") + ".csv";
            sd.Filter = "CSV Files (*.csv)|*.csv|Zip Files (*.zip)|*.zip|All Files (*.*)|*.*";
            if (sd.ShowDialog(this) == DialogResult.OK)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("Phrase, Obretor, Garrett, Tesoro, Fisher, Whites, BountyHunter, OKM, Teknetics, Adverts, Places, Results, Status");
                foreach (KeyPhrase p in GetSelectedPhrases())
                {
                    sb.Append(CsvBuilder.ToCsvSafeText(p.Phrase));
                    GoogleSearchResultItem item;
                    // Each domain string is split on '|' only to make a one-item list for
                    // GetPositionRank. The matched result item comes back through item and is not
                    // used.
                    sb.Append(", " + KeyPhrase.GetPositionRank(new List<string>("obretor.com".Split('|')), p.SearchResult, out item));
                    sb.Append(", " + KeyPhrase.GetPositionRank(new List<string>("garrett.com".Split('|')), p.SearchResult, out item));
                    sb.Append(", " + KeyPhrase.GetPositionRank(new List<string>("tesoro.com".Split('|')), p.SearchResult, out item));
                    sb.Append(", " + KeyPhrase.GetPositionRank(new List<string>("fisherlab.com".Split('|')), p.SearchResult, out item));
                    sb.Append(", " + KeyPhrase.GetPositionRank(new List<string>("whiteselectronics.com".Split('|')), p.SearchResult, out item));
                    sb.Append(", " + KeyPhrase.GetPositionRank(new List<string>("www.detecting.com".Split('|')), p.SearchResult, out item));
                    sb.Append(", " + KeyPhrase.GetPositionRank(new List<string>("okmmetaldetectors.com".Split('|')), p.SearchResult, out item));
                    sb.Append(", " + KeyPhrase.GetPositionRank(new List<string>("tekneticst2.com".Split('|')), p.SearchResult, out item));
                    sb.AppendLine(", " + p.AdvertCount + ", " + p.PlacesCount + ", " + p.CompetingWebsites + ", " + CsvBuilder.ToCsvSafeText(p.Status));
                }

                // The whole text is built before the file is opened, so an exception while
                // building rows leaves an existing file untouched. FileMode.Create then truncates
                // it.
                using (FileStream fs = File.Open(sd.FileName, FileMode.Create, FileAccess.Write))
                {
                    // Encoding.UTF8 makes StreamWriter emit a byte order mark. The node and edge
                    // exports below pass UTF8Encoding(false), which leaves it out.
                    using (StreamWriter streamWriter = new StreamWriter(fs, System.Text.UTF8Encoding.UTF8))
                    {
                        streamWriter.Write(sb.ToString());
                        streamWriter.Flush();
                        fs.Flush();
                    }
                }
            }
        }

        #endregion

        private void checkBoxRaven_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void button30_Click(object sender, EventArgs e)
        {
            GoogleApis.ResetPrimiaryAuthorization();
            GoogleApis.ResetManagerAuthorization();
        }

        /// <summary>
        /// Exports the selected phrases as two CSV files, a node list and then an edge list, each
        /// behind its own save dialog. Cancelling the first dialog still shows the second, and both
        /// files use the same phrase list.
        /// </summary>
        private void buttonSaveGephi_Click(object sender, EventArgs e)
        {
            var phrases = GetSelectedPhrases();

            var sd = new SaveFileDialog();
            sd.Title = "Select the CSV file to export";
            sd.DefaultExt = "csv";
            sd.AddExtension = true;
            sd.FileName = "KeyWords-Gephi-Nodes-" + DateTime.Now.ToString("yyyy-MM-dd") + ".csv";
            sd.Filter = "KeyWords Gephi Files (KeyWords-Gephi-Nodes*.csv)|KeyWords-Gephi-Nodes*.csv|CSV Files (*.csv)|*.csv|All Files (*.*)|*.*";

            List<string> addedPhrases = new List<string>();

            if (sd.ShowDialog() == DialogResult.OK)
            {
                using (FileStream fs = File.Open(sd.FileName, FileMode.Create, FileAccess.Write))
                {
                    using (StreamWriter sw = new StreamWriter(fs, new UTF8Encoding(false)))
                    {
                        // Maps each column name to its position, so values below are placed by
                        // name instead of by a hand-counted index. The keys are written as the
                        // header row.
                        var hdr = new Dictionary<object, int>();
                        int i = 0;
                        hdr.Add("Id", i++);
                        hdr.Add("Label", i++);
                        hdr.Add("ExactLocalSearches", i++);
                        hdr.Add("ClicksPerSearch", i++);
                        hdr.Add("ExactSearchPotential", i++);
                        hdr.Add("PlacesCount", i++);
                        hdr.Add("Position", i++);
                        hdr.Add("SearchScore", i++);
                        hdr.Add("SuperScore", i++);

                        sw.WriteLine(CsvBuilder.BuildLine(hdr.Keys));
                        object[] data = null;

                        foreach (var kp in phrases)
                        {
                            // A phrase is identified by its words joined with single spaces. A
                            // later phrase with the same words is skipped, so each node Id appears
                            // once.
                            var phrase = string.Join(" ", kp.Words);
                            if (addedPhrases.Contains(phrase))
                                continue;

                            addedPhrases.Add(phrase);
                            data = new object[hdr.Count];
                            data[hdr["Id"]] = phrase;
                            data[hdr["Label"]] = phrase;
                            data[hdr["ExactLocalSearches"]] = kp.ExactLocalSearches;
                            data[hdr["ClicksPerSearch"]] = kp.ClicksPerSearch;
                            data[hdr["ExactSearchPotential"]] = kp.ExactSearchPotential;
                            data[hdr["PlacesCount"]] = kp.PlacesCount;
                            data[hdr["Position"]] = kp.Position;
                            data[hdr["SearchScore"]] = kp.SearchScore;
                            data[hdr["SuperScore"]] = kp.SuperScore;
                            sw.WriteLine(CsvBuilder.BuildLine(data));
                        }

                        sw.Flush();
                        fs.Flush();
                    }
                }
            }

            sd = new SaveFileDialog();
            sd.Title = "Select the CSV file to export";
            sd.DefaultExt = "csv";
            sd.AddExtension = true;
            sd.FileName = "KeyWords-Gephi-Edges-" + DateTime.Now.ToString("yyyy-MM-dd") + ".csv";
            sd.Filter = "KeyWords Gephi Files (KeyWords-Gephi-Edges*.csv)|KeyWords-Gephi-Edges*.csv|CSV Files (*.csv)|*.csv|All Files (*.*)|*.*";
            List<string> addedPhrases2 = new List<string>();
            if (sd.ShowDialog() == DialogResult.OK)
            {
                using (FileStream fs = File.Open(sd.FileName, FileMode.Create, FileAccess.Write))
                {
                    using (StreamWriter sw = new StreamWriter(fs, new UTF8Encoding(false)))
                    {
                        var hdr = new Dictionary<object, int>();
                        int i = 0;
                        hdr.Add("Source", i++);
                        hdr.Add("Target", i++);

                        sw.WriteLine(CsvBuilder.BuildLine(hdr.Keys));
                        object[] data = null;

                        foreach (var kp in phrases)
                        {
                            var phrase = string.Join(" ", kp.Words);
                            // For each phrase, every phrase that FindKeyPhraseWithWords returns
                            // becomes an edge from that match (Source) to this phrase (Target).
                            var matches = KeyPhraseCollection.FindKeyPhraseWithWords(phrases, kp);
                            foreach (var match in matches)
                            {
                                var matchPhrase = string.Join(" ", match.Words);
                                // The key joins the two phrases with ':' so the same ordered pair
                                // is written only once. The reverse pair gets a different key and
                                // can still appear.
                                var edge = phrase + ":" + matchPhrase;
                                if (addedPhrases2.Contains(edge))
                                    continue;

                                data = new object[hdr.Count];
                                data[hdr["Source"]] = matchPhrase;
                                data[hdr["Target"]] = phrase;
                                addedPhrases2.Add(edge);

                                sw.WriteLine(CsvBuilder.BuildLine(data));
                            }
                        }
                        sw.Flush();
                        fs.Flush();
                    }
                }
            }
        }

        private void button31_Click(object sender, EventArgs e)
        {
            GoogleAnalytics analysis = new GoogleAnalytics();
            textBoxWords.Text = analysis.Report(DataSource, -1, false, false);
        }

        /// <summary>
        /// Saves a copy beside the loaded file, so a file named X gets a backup named X.bak. The
        /// tick does nothing when the source has no path, and any exception is caught and dropped
        /// so a tick never surfaces an error.
        /// </summary>
        private void timerAutoSave_Tick(object sender, EventArgs e)
        {
            try
            {
                if (String.IsNullOrEmpty(DataSource.FilePath))
                    return;
                DataSource.SaveAs(DataSource.FilePath + ".bak", false);
            }
            catch (Exception)
            {
            }
        }

        #region CLIPBOARD INTEGRATION

        /// <summary>
        /// Lists the titles of each selected phrase's organic results under a "*** phrase" line for
        /// that phrase. Results of Version 2 and results with blank titles are left out.
        /// </summary>
        private void button32_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            foreach (KeyPhrase p in GetSelectedPhrases())
            {
                sb.AppendLine("*** " + p.Phrase);
                foreach (GoogleSearchResultItem item in p.SearchResult.ResultItems)
                {
                    if (item.Type == GoogleSearchResultItemType.Organic
                        && item.Version != 2 && !String.IsNullOrWhiteSpace(item.Title))
                        sb.AppendLine(item.Title);
                }
            }
            textBoxWords.Text = sb.ToString();
        }

        #endregion

        #region ADDITIONAL CODE

        /// <summary>
        /// Loads each chosen file into the data source, passing the state of checkBoxAddNew, and
        /// lists the returned keys by ExactGlobalSearches, highest first. textBoxWords is
        /// overwritten for each file, so after several files only the last successful file's keys
        /// remain. A failing file shows its message and the loop moves on to the next file.
        /// </summary>
        private void button33_Click(object sender, EventArgs e)
        {
            var ofd = new OpenFileDialog();
            ofd.Title = "Select a CSV for Excel File (Can be Zipped) to Load";
            ofd.DefaultExt = "csv";
            ofd.AddExtension = true;
            ofd.Multiselect = true;
            ofd.Filter = "CSV Files (*.csv)|*.csv|Zip Files (*.zip)|*.zip|All Files (*.*)|*.*";
            if (ofd.ShowDialog(this) == DialogResult.OK)
            {
                foreach (var file in ofd.FileNames)
                    try
                    {
                        var sb = new List<string>();
                        foreach (var kv in DataSource.LoadFromCsv(file, checkBoxAddNew.Checked).OrderByDescending(key => key.Value.ExactGlobalSearches))
                            sb.Add(kv.Key);

                        textBoxWords.Text = "NEW By ExactGlobalSearches" + Environment.NewLine + string.Join(Environment.NewLine, sb.ToArray());
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error: " + ex.Message);
                    }
            }
        }

        #endregion

        private void buttonUpdateDatabase_Click(object sender, EventArgs e)
        {
            try
            {
                // A project id of zero or less stops the handler before any report runs, and the
                // error dialog shows the message.
                if (DataSource.DatabaseProjectId <= 0)
                    throw new Exception("Need a project_id");

                GoogleAnalytics analysis = new GoogleAnalytics();
                // Both flags are true here, while button31's report passes offset -1 with both
                // flags false. The report text replaces textBoxWords.
                textBoxWords.Text = analysis.Report(DataSource, 0, true, true);
            }
            catch (Exception ex)
            {
                Dx.XtraFormErrorDialog.ShowErrorMessage("Failed to Update Database", null, ex);
            }
        }

        /// <summary>
        /// Runs one report per month offset, counting back from the current month toward the fixed
        /// start date.
        /// </summary>
        private void button36_Click(object sender, EventArgs e)
        {
            try
            {
                if (DataSource.DatabaseProjectId <= 0)
                    throw new Exception("Need a project_id");

                GoogleAnalytics analysis = new GoogleAnalytics();
                //start date
                DateTime dateStart = new DateTime(2010, 1, 1);
                DateTime dateEnd = DateTime.Now;
                var iStart = 0;
                // Counts months. Each pass steps dateEnd back one month and decrements iStart,
                // until dateEnd falls before dateStart. Example: three passes give iStart = -3, so
                // the loop below calls Report with offsets 0 and -1 and stops when i reaches -2.
                while (dateEnd >= dateStart)
                {
                    dateEnd = dateEnd.AddMonths(-1);
                    iStart--;
                }
                for (int i = 0; i > iStart + 1; i--)
                {
                    analysis.Report(DataSource, i, true, false);
                }
            }
            catch (Exception ex)
            {
                Dx.XtraFormErrorDialog.ShowErrorMessage("Failed to Update Database", null, ex);
            }
        }

        private void textBoxProjectId_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs on every edit. Empty or non-numeric text makes Int32.Parse throw, the error
                // dialog appears, and the previous project id stays.
                DataSource.DatabaseProjectId = Int32.Parse(textBoxProjectId.Text);
            }
            catch (Exception ex)
            {
                Dx.XtraFormErrorDialog.ShowErrorMessage("Must be a number", null, ex);
            }
        }

        private void button37_Click(object sender, EventArgs e)
        {
            // The year and month come from the spin editors and are cast to int before the update.
            IxroTroDatabase.UpdateFromKeywords(DataSource.DatabaseProjectId, DataSource, (int)spinEditYear.Value, (int)spinEditMonth.Value);
        }
    }
}
