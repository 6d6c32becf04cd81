/*
 * Handles the keyphrase form's buttons and text boxes that act on the phrases selected in the
 * grid, as returned by GetSelectedPhrases, or on the whole DataSource. Several handlers build a
 * text report in a StringBuilder and replace the contents of textBoxWords with it: competitor
 * domain and page scores, suggested search terms, and advertiser domains ranked by weighted click
 * potential. Other handlers do one of three things: pass each file picked in a dialog to a
 * DataSource loader, copy text box values into DataSource settings, or set, clear or edit
 * LocalRatio, ConversionRate and Notes on the selected phrases. The handlers keep no fields of
 * their own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace IxroTro.WebTools.Forms
	{
	/// <summary>
	/// KeyPhrases Listing editor, collector and scorer.
	/// </summary>
	public partial class KeyPhraseForm:Form
		{

		/// <summary>
		/// Scores each domain by adding GetDomainScore over the selected phrases that have a
		/// ConversionRate and a SearchResult and score above zero. Each such phrase then adds its
		/// score for that domain to every unpaid result URL in links, and adds it to pageScores
		/// when the URL is on the domain. Because this runs once per domain, a phrase scoring 0.2
		/// for one domain and 0.5 for another adds 0.7 to each of its unpaid URLs in links.
		/// </summary>
		private void buttonCompetitorAnalysis_Click(object sender,EventArgs e)
			{
			try
				{
				// Summed score per result URL across every host, not only the domains being
				// scored.
				Dictionary<string, double> links = new Dictionary<string, double>();
				// Summed score only for URLs whose host is one of the scored domains.
				Dictionary<string, double> pageScores = new Dictionary<string, double>();
				// Title of each URL; the first non-blank title seen is kept.
				Dictionary<string, string> pageTitles = new Dictionary<string, string>();
				var info = new System.Text.StringBuilder();
				// Trimmed and lowercased; when it is empty, the hosts of the LinkBuildingUrls
				// resource are used instead.
				var domainSuffix = textBoxCompetitorDomain.Text.Trim().ToLower();
				var domains = new Dictionary<string, DomainInfo>();
				if ( domainSuffix.Length > 0 )
					{
					domains.Add( domainSuffix,new DomainInfo() );
					}
				else
					{
					// Each resource line must parse as an absolute URI, because new Uri throws
					// otherwise and the catch then shows only the exception message.
					foreach ( var l in Properties.Resources.LinkBuildingUrls.Split( '\n' ) )
						{
						var host = new Uri( l.ToLower().Replace( "\r",string.Empty ) ).Host;
						// Hosts that appear more than once in the resource are added once.
						if ( !string.IsNullOrWhiteSpace( host ) && !domains.ContainsKey( host ) ) domains.Add( host,new DomainInfo() );
						}
					}

				info.AppendLine( "*** PHRASE POSITIONS (Depth, Clicks)" );
				foreach ( var d in domains.Keys )
					{
					var hasPhrase = false;

					var selectedPhrases = GetSelectedPhrases();

					bool printPhrase;

					// Highest-scoring phrases for this domain are listed first.
					foreach ( var pk in selectedPhrases.OrderByDescending( key => key.GetDomainScore( d ) ) )
						{
						printPhrase = true;
						if ( pk.ConversionRate != null && pk.SearchResult != null )
							{
							var score = pk.GetDomainScore( d );
							if ( score > 0 )
								{
								// The domain heading is written before its first phrase with a
								// positive score, so a domain with none gets no section.
								if ( !hasPhrase )
									{
									info.AppendLine( "####Domain: " + d );
									hasPhrase = true;
									}
								if ( printPhrase )
									{
									info.AppendLine( "Phrase: " + pk.Phrase + " (Score=" + score.ToString( "0.0000" ) + ")" );
									printPhrase = false;
									}

								// Paid results are skipped in both the per-domain lines and the
								// links totals.
								foreach ( var item in pk.SearchResult.ResultItems.Where( i => !i.Paid ) )
									{
									if ( item.DomainHost == d )
										{
										// Columns are the two-digit exposure depth, clicks per
										// search to four places, type and version joined, then the
										// URL or an empty string.
										info.AppendLine( "\t" + item.ExposureDepth.ToString( "00" ) + " \t" + item.ClicksPerSearch.ToString( "0.0000" ) + " \t" + item.Type + item.Version + " \t" + ( item.DomainUrl == null ? string.Empty : item.DomainUrl ) );
										if ( item.DomainUrl != null )
											{
											if ( pageScores.ContainsKey( item.DomainUrl ) )
												pageScores[item.DomainUrl] += score;
											else pageScores.Add( item.DomainUrl,score );
											}
										}
									// This runs for every unpaid item, whatever its host, so links
									// collects competitors of the current domain as well.
									if ( item.DomainUrl != null )
										{
										if ( links.ContainsKey( item.DomainUrl ) )
											links[item.DomainUrl] += score;
										else
											links.Add( item.DomainUrl,score );

										if ( !string.IsNullOrWhiteSpace( item.Title ) && !pageTitles.ContainsKey( item.DomainUrl ) )
											pageTitles.Add( item.DomainUrl,item.Title );
										}
									}
								// A domain's total is the sum of its positive phrase scores; it
								// stays zero when no phrase scores.
								domains[d].Score += score;
								}
							}
						}
					}
				info.AppendLine();
				info.AppendLine( "*** THEIR DOMAIN SCORES" );
				foreach ( var d in domains.OrderByDescending( key => key.Value.Score ) )
					{
					if ( d.Value.Score > 0 )
						info.AppendLine( d.Key.Replace( "\n",string.Empty ).Replace( "\r",string.Empty ) + " \t" + d.Value.Score.ToString( "0.0000" ) );
					}

				info.AppendLine();
				info.AppendLine( "*** ALL DOMAINS SCORES" );
				foreach ( var link in domains.OrderByDescending( key => key.Value.Score ) )
					{
					// Breaking here is valid only because the domains are sorted by descending
					// score, so every later domain is also at or below zero. The score is printed
					// unformatted.
					if ( link.Value.Score <= 0 ) break;
					info.AppendLine( link.Key + "\t" + link.Value.Score );
					}
				info.AppendLine();
				info.AppendLine( "*** THEIR PAGE SCORES" );

				foreach ( var ps in pageScores.OrderByDescending( key => key.Value ) )
					{
					info.AppendLine( ps.Key.Replace( "\n",string.Empty ).Replace( "\r",string.Empty ) + " \t" + ps.Value.ToString( "0.0000" ) );
					}
				info.AppendLine();
				info.AppendLine( "*** ALL PAGE SCORES" );
				var gps = new Dictionary<string, double>();
				var tps = new Dictionary<string, double>();
				var fps = new Dictionary<string, double>();
				// Each links key is unique, so the Add calls into the three profile tables below
				// cannot collide.
				foreach ( var link in links.OrderByDescending( key => key.Value ) )
					{
					info.AppendLine( link.Key.Replace( "\n",string.Empty ).Replace( "\r",string.Empty ) + " \t" + link.Value.ToString( "0.0000" ) );

					if ( link.Key.Contains( "profiles.google.com" ) ) gps.Add( link.Key,link.Value );
					if ( link.Key.Contains( "twitter.com" ) ) tps.Add( link.Key,link.Value );
					if ( link.Key.Contains( "facebook.com" ) ) fps.Add( link.Key,link.Value );
					}
				info.AppendLine();
				info.AppendLine( "*** GOOGLE PROFILES" );
				foreach ( var link in gps.OrderByDescending( key => key.Value ) )
					{
					// The title column is empty when no title was recorded for that URL.
					info.AppendLine( link.Key.Replace( "\n",string.Empty ).Replace( "\r",string.Empty ) + " \t" + ( pageTitles.ContainsKey( link.Key ) ? pageTitles[link.Key] : string.Empty ) + " \t" + link.Value.ToString( "0.0000" ) );
					}
				info.AppendLine();
				info.AppendLine( "*** TWITTER" );
				foreach ( var link in tps.OrderByDescending( key => key.Value ) )
					{
					info.AppendLine( link.Key.Replace( "\n",string.Empty ).Replace( "\r",string.Empty ) + " \t" + ( pageTitles.ContainsKey( link.Key ) ? pageTitles[link.Key] : string.Empty ) + " \t" + link.Value.ToString( "0.0000" ) );
					}
				info.AppendLine();
				info.AppendLine( "*** FACEBOOK" );
				foreach ( var link in fps.OrderByDescending( key => key.Value ) )
					{
					info.AppendLine( link.Key.Replace( "\n",string.Empty ).Replace( "\r",string.Empty ) + " \t" + ( pageTitles.ContainsKey( link.Key ) ? pageTitles[link.Key] : string.Empty ) + " \t" + link.Value.ToString( "0.0000" ) );
					}
				info.AppendLine();
				info.AppendLine( "*** HotFrog Product Categories" );
				var catP = new Dictionary<string, double>();
				foreach ( var link in links.OrderByDescending( key => key.Value ) )
					{
					if ( link.Key.Contains( "http://www.hotfrog.com.au/Products/" ) )
						{
						// The remaining path has its hyphens turned into spaces and is cut at the
						// first slash, so ".../Products/Garden-Tools/page2" becomes "garden
						// tools". Summed scores only set the order; just the names are printed.
						var cat = link.Key.Replace( "http://www.hotfrog.com.au/Products/",string.Empty ).Replace( "-"," " ).Trim().ToLower();
						if ( cat.Contains( '/' ) ) cat = cat.Substring( 0,cat.IndexOf( '/' ) );
						if ( catP.ContainsKey( cat ) )
							catP[cat] += link.Value;
						else catP.Add( cat,link.Value );
						}
					}
				foreach ( var p in catP.OrderByDescending( key => key.Value ) ) info.AppendLine( p.Key );

				info.AppendLine();
				info.AppendLine( "*** HotFrog Companies" );
				var catC = new Dictionary<string, double>();
				foreach ( var link in links.OrderByDescending( key => key.Value ) )
					{
					if ( link.Key.Contains( "http://www.hotfrog.com.au/Companies/" ) )
						{
						// Same reduction as for products, giving the company name segment.
						var cat = link.Key.Replace( "http://www.hotfrog.com.au/Companies/",string.Empty ).Replace( "-"," " ).Trim().ToLower();
						if ( cat.Contains( '/' ) ) cat = cat.Substring( 0,cat.IndexOf( '/' ) );
						if ( catC.ContainsKey( cat ) )
							catC[cat] += link.Value;
						else catC.Add( cat,link.Value );
						}
					}
				foreach ( var p in catC.OrderByDescending( key => key.Value ) ) info.AppendLine( p.Key );

				info.AppendLine();
				info.AppendLine( "*** StartLocal Categories" );
				var catL = new Dictionary<string, double>();
				foreach ( var link in links.OrderByDescending( key => key.Value ) )
					{
					if ( link.Key.Contains( "http://www.startlocal.com.au/" ) )
						{
						var state = string.Empty;
						// The key is the first two path segments. For ".../vic/plumbers/x" the key
						// is "vic/plumbers"; for ".../vic" with no slash the key is an empty
						// string.
						var cat = link.Key.Replace( "http://www.startlocal.com.au/",string.Empty ).Trim().ToLower();
						if ( cat.Contains( '/' ) ) state = cat.Substring( 0,cat.IndexOf( '/' ) );
						cat = cat.Replace( state + '/',string.Empty );
						if ( cat.Contains( '/' ) ) state = state + '/' + cat.Substring( 0,cat.IndexOf( '/' ) );
						if ( catL.ContainsKey( state ) )
							catL[state] += link.Value;
						else catL.Add( state,link.Value );
						}
					}
				foreach ( var p in catL.OrderByDescending( key => key.Value ) ) info.AppendLine( p.Key );

				info.AppendLine();
				info.AppendLine( "*** TrueLocal Businesses" );
				var catT = new Dictionary<string, double>();
				foreach ( var link in links.OrderByDescending( key => key.Value ) )
					{
					if ( link.Key.Contains( "http://www.truelocal.com.au/business/" ) )
						{
						var state = string.Empty;
						// The key is the first path segment; a URL with no slash after the prefix
						// adds its score under an empty key.
						var cat = link.Key.Replace( "http://www.truelocal.com.au/business/",string.Empty ).Trim().ToLower();
						if ( cat.Contains( '/' ) ) state = cat.Substring( 0,cat.IndexOf( '/' ) );
						if ( catT.ContainsKey( state ) )
							catT[state] += link.Value;
						else catT.Add( state,link.Value );
						}
					}
				foreach ( var p in catT.OrderByDescending( key => key.Value ) ) info.AppendLine( p.Key );


				// The report replaces any earlier text in the box.
				textBoxWords.Text = info.ToString();
				}
			catch ( Exception ex )
				{
				// Any exception discards the partial report and shows only its message.
				textBoxWords.Text = ex.Message;
				}
			}

		/// <summary>
		/// Gives the same LocalRatio to every selected phrase.
		/// </summary>
		private void buttonMapSelected_Click(object sender,EventArgs e)
			{
			// The ratio is read in the current culture; text that is not a number changes no phrase.
			double ratio;
			if (!Double.TryParse(textBoxLocalRatioSelected.Text, out ratio))
				return;
			foreach(var k in GetSelectedPhrases())
				{
				k.LocalRatio = ratio; 
				}
			}

		private void textBoxPlacesName_TextChanged(object sender,EventArgs e)
			{
			// Copied on every keystroke, so DataSource always holds the box's current text.
			DataSource.PlacesName = textBoxPlacesName.Text;
			}

		/// <summary>
		/// Collects the titles of results of type SomethingDifferent from the selected phrases.
		/// Each title is weighted by the summed SearchPotential of the phrases it appeared under.
		/// Titles are then split into NEW and KNOWN by exact match against the lowercased, trimmed
		/// phrases of the whole DataSource, so a title counts as known only when it is already in
		/// that form.
		/// </summary>
		private void buttonSuggestions_Click(object sender,EventArgs e)
			{
			var info = new System.Text.StringBuilder();
			var sugg = new Dictionary<string, double>();
			foreach ( var k in GetSelectedPhrases() )
				{
				if ( k.SearchResult != null && k.SearchResult != null )
					{
					var pot = k.SearchPotential;
					foreach ( var r in k.SearchResult.ResultItems )
						{
						if ( r.Type == HtmlParsers.GoogleSearchResultItemType.SomethingDifferent )
							{
							if ( !sugg.ContainsKey( r.Title ) )
								sugg.Add( r.Title,pot );
							else
								sugg[r.Title] += pot;
							}
						}
					}
				}
			var terms = new List<string>();
			foreach(var k in DataSource)
				{
				if ( !string.IsNullOrEmpty( k.Phrase ) )
					terms.Add( k.Phrase.ToLower().Trim() );
				}
			info.AppendLine( "NEW TERMS" );
			// Both lists are ordered by descending summed potential; the potentials themselves are
			// not printed.
			foreach ( var s in sugg.OrderByDescending( key => key.Value ) )
				{
				if ( !terms.Contains( s.Key ) )
					info.AppendLine( s.Key );
				}
			info.AppendLine();
			info.AppendLine( "KNOWN TERMS" );
			foreach ( var s in sugg.OrderByDescending( key => key.Value ) )
				{
				if ( terms.Contains( s.Key ) )
					info.AppendLine( s.Key );
				}

			textBoxWords.Text = info.ToString();
			}

		/// <summary>
		/// Ranks advertiser domains by the sum of ClicksPerSearch × SearchPotential × cpc. The cost
		/// cpc is CPC, else AdWordCompetition × 5, else 1. For example, clicks 0.05, potential
		/// 1000, no CPC and competition 0.4 give cpc 2 and a potential of 100.
		/// </summary>
		private void buttonAdvertisers_Click(object sender,EventArgs e)
			{
			var info = new System.Text.StringBuilder();
			var adv = new Dictionary<string, double>();
			foreach ( var k in GetSelectedPhrases() )
				{
				if ( k.SearchResult != null && k.SearchResult != null )
					{
					foreach ( var r in k.SearchResult.ResultItems )
						{
						// DomainHost is null for an advert without an absolute http or https address.
						if ( r.Type == HtmlParsers.GoogleSearchResultItemType.Advert && r.DomainHost != null )
							{
							var domain = r.DomainHost;
							var cpc = 1d;
							if ( k.CPC != null )
								cpc = (double)k.CPC;
							else
								if ( k.AdWordCompetition != null )
									cpc = (double)k.AdWordCompetition*5;
							var potential = r.ClicksPerSearch*k.SearchPotential*cpc;
							if ( !adv.ContainsKey( domain ) )
								adv.Add( domain,potential );
							else
								adv[domain] += potential;
							}
						}
					}
				}
			info.AppendLine( "ADVERTISERS" );
			foreach ( var s in adv.OrderByDescending( key => key.Value ) )
				{
				info.AppendLine( s.Key );
				}
			textBoxWords.Text = info.ToString();
			}

		/// <summary>
		/// Loads each chosen Webmaster Tools CSV or zip in turn, passing whether unknown phrases
		/// should be added. Each successful file overwrites textBoxWords, so the box shows only the
		/// last file's new phrases. A failing file shows a message box, and the loop goes on to the
		/// next file.
		/// </summary>
		private void button2_Click(object sender,EventArgs e)
			{
			OpenFileDialog fd = new OpenFileDialog();
			fd.Title = "Select a CSV for Excel File (Can be Zipped) to Load";
			fd.DefaultExt = "csv";
			fd.AddExtension = true;
			fd.Multiselect = true;
			fd.Filter = "CSV Files (*.csv)|*.csv|Zip Files (*.zip)|*.zip|All Files (*.*)|*.*";
			if ( fd.ShowDialog( this ) == DialogResult.OK )
				{
				foreach ( var fn in fd.FileNames )
					{
					try
						{
						var newPhrases = DataSource.LoadFromWmtCsvForExcel( fn, checkBoxAddNew.Checked );
						textBoxWords.Text = "NEW" + Environment.NewLine + string.Join( Environment.NewLine,newPhrases.ToArray() );
						}
					catch ( Exception ex )
						{
						MessageBox.Show( "Error: " + ex.Message );
						}
					}
				}
			}

		/// <summary>
		/// Same per-file loop as the CSV import, using the Google Analytics XML loader.
		/// </summary>
		private void buttonImportGaXml_Click(object sender,EventArgs e)
			{
			OpenFileDialog fd = new OpenFileDialog();
			fd.Title = "Select an Xml File";
			fd.DefaultExt = "xml";
			fd.AddExtension = true;
			fd.Multiselect = true;
			fd.Filter = "XML Files (*.xml)|*.xml|All Files (*.*)|*.*";
			if ( fd.ShowDialog( this ) == DialogResult.OK )
				{
				foreach ( var fn in fd.FileNames )
					{
					try
						{
						var newPhrases = DataSource.LoadFromGAXml( fn, checkBoxAddNew.Checked );
						textBoxWords.Text = "NEW" + Environment.NewLine + string.Join( Environment.NewLine,newPhrases.ToArray() );
						}
					catch ( Exception ex )
						{
						MessageBox.Show( "Error: " + ex.Message );
						}
					}
				}
			}

		/// <summary>
		/// Same per-file loop, using the AdWords CSV loader.
		/// </summary>
		private void buttonImportAdWords_Click(object sender,EventArgs e)
			{
			OpenFileDialog fd = new OpenFileDialog();
			fd.Title = "Select a CSV for Excel File (Can be Zipped) to Load";
			fd.DefaultExt = "csv";
			fd.AddExtension = true;
			fd.Multiselect = true;
			fd.Filter = "CSV Files (*.csv)|*.csv|Zip Files (*.zip)|*.zip|All Files (*.*)|*.*";
			if ( fd.ShowDialog( this ) == DialogResult.OK )
				{
				foreach ( var fn in fd.FileNames )
					{
					try
						{
						var newPhrases = DataSource.LoadFromAdWordsCsvForExcel( fn, checkBoxAddNew.Checked );
						textBoxWords.Text = "NEW" + Environment.NewLine + string.Join( Environment.NewLine,newPhrases.ToArray() );
						}
					catch ( Exception ex )
						{
						MessageBox.Show( "Error: " + ex.Message );
						}
					}
				}
			}

		private void textBoxGooglePrefs_TextChanged(object sender,EventArgs e)
			{
			// Copied on every change, like the places name and custom location.
			DataSource.GoogleCookiePrefs = textBoxGooglePrefs.Text;
			}

		private void textBoxCustomLocation_TextChanged(object sender,EventArgs e)
			{
			DataSource.CustomLocation = textBoxCustomLocation.Text;
			}

		/// <summary>
		/// With ConversionRate null, a phrase is left out of the competitor analysis, which
		/// requires it.
		/// </summary>
		private void buttonScoreSelectedClear_Click(object sender,EventArgs e)
			{
			foreach(var k in GetSelectedPhrases())
				{
				k.ConversionRate = null;
				}
			}

		private void buttonLocalSelectedClear_Click( object sender, EventArgs e )
			{
			foreach ( var k in GetSelectedPhrases() )
				{
				k.LocalRatio = null;
				}
			}

		/// <summary>
		/// Edits each selected phrase's space-separated notes with lowercased commands. A word "-x"
		/// removes x, "a=b" replaces a with b only when a is present, and any other word is added
		/// if missing. Notes "blue red" with input "-red blue=navy green" become "green navy" after
		/// sorting.
		/// </summary>
		private void buttonNotesSelected_Click(object sender,EventArgs e)
			{
			var words = textBoxNotes.Text.ToLower().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			foreach(var k in GetSelectedPhrases())
				{
				var notes = k.Notes == null ? string.Empty : k.Notes;
				var terms = new List<string>(notes.ToLower().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
				foreach(var w in words)
					{
					if(w.StartsWith("-"))
						{
						var w1 = w.Substring(1);
						if(terms.Contains(w1))
							terms.Remove(w1);
						}
					else if(w.Contains("="))
						{
						var w2 = w.Split('=');
						if(terms.Contains(w2[0]))
							{
							terms.Remove(w2[0]);
							// Only the text after the first "=" is used, and it is added even if
							// it is already present.
							terms.Add(w2[1]);
							} 
						}
					else
						if(!terms.Contains(w))
							terms.Add(w);
					}
				terms.Sort();
				k.Notes = String.Join(" ",terms);
				}
			}

		private void buttonNotesSelectedClear_Click(object sender,EventArgs e)
			{
			foreach(var k in GetSelectedPhrases())
				{
				// Clears to an empty string rather than null.
				k.Notes = string.Empty;
				}
			}

		private void textBoxNotesFilter_TextChanged(object sender,EventArgs e)
			{
			// Reapplies the grid filter on every change to the notes filter text.
			updateFilter();
			}

		private void buttonDelete_Click(object sender,EventArgs e)
			{
			// Removes each selected phrase from DataSource one at a time.
			foreach(var k in GetSelectedPhrases())
				{
				DataSource.Remove(k);
				}
			}

		}
	}
