/*
 * Builds a graph of search phrases from tab-separated text, linking each phrase to the shorter
 * phrases whose words it contains and back to the longer ones. Load parses each line and calls
 * AddPhrase, which merges counts into an existing entry keyed by lowercase text or creates a new
 * Phrase, adds each of its words as a phrase of its own, then compares the new phrase's word list
 * with every stored phrase. AddShorterPhrase records each link in both directions, and Phrase's
 * aggregate properties walk these links and cache their sums on first read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace IxroTro.WebTools
{
    public class PhraseProcessor
   {
       /// <summary>
       /// Keyed by lowercase text, so phrases differing only in case share one entry and their
       /// counts add up.
       /// </summary>
       public Dictionary<string, Phrase> Phrases = new Dictionary<string,Phrase>();

        public void Load(string input)
        {
            // Each line holds phrase, impressions and clicks, separated by tabs. A trailing '\r'
            // is removed by the Trim. Blank lines are skipped. Missing columns count as 0, and a
            // value that is not a number makes double.Parse throw.
            string[] lines = input.Split('\n');
            foreach(string line in lines)
            {
                string[] values = line.Trim().Split('\t');
                string phrase = values[0].Trim();
                if(phrase.Length == 0)
                    continue;
                double impressions = 0;
                if(values.Count() >= 2)
                    impressions = double.Parse(values[1].Trim());
                double clicks = 0;
                if(values.Count() >= 3)
                    clicks = double.Parse(values[2].Trim());
                AddPhrase(phrase, impressions, clicks);
            }
        }

        /// <summary>
        /// Each match is one run of letters, digits or underscores between word boundaries.
        /// </summary>
        private static Regex WordFinderRegex = new Regex(@"\b(?<word>\w+)\b", RegexOptions.IgnoreCase);
       public Phrase AddPhrase(string text, double impressions, double clicks)
       {
           Phrase phrase;
           // Existing entry: only the counts grow; Text keeps the casing of the first call, and
           // words and links stay as they were.
           if(Phrases.ContainsKey(text.ToLower()))
           {
               phrase = Phrases[text.ToLower()];
               phrase.Impressions += impressions;
               phrase.Clicks += clicks;
           }
           else
           {
               phrase = new Phrase();
               phrase.Text = text;
               phrase.Impressions = impressions;
               phrase.Clicks = clicks;
               // Stored before its words are processed, so the recursive calls for those words
               // already see this phrase in Phrases.
               Phrases.Add(text.ToLower(), phrase);

               // Each word is lowercased into Words, and any word that differs from the whole
               // trimmed text becomes a phrase with zero counts; a one-word phrase skips this,
               // which ends the recursion. For "Red car", "red" and "car" become entries of their
               // own.
               for(Match match = WordFinderRegex.Match(text); match.Success; match = match.NextMatch())
               {
                   string word = match.Groups["word"].Value.Trim();
                   phrase.Words.Add(word.ToLower());

                   // Add in this the potentially shorter words of the phrase.
                   if(word != text.Trim())
                       AddPhrase(word, 0, 0);
               }

               // Find uses where the new phrase is shorter and needs to be entered as such.
               foreach(Phrase existing in Phrases.Values)
               {
                   if(existing != phrase)
                   {
                       // Words are counted with repeats, so "go go" has two; a stored phrase with
                       // more words that contains every word of the new one gets the new one as a
                       // shorter phrase.
                       if(phrase.Words.Count < existing.Words.Count)
                       {
                           bool shorter = true;
                           foreach(string word in phrase.Words)
                           {
                               if(!existing.Words.Contains(word))
                               {
                                   shorter = false;
                                   break;
                               }
                           }
                           if(shorter)
                           {
                               existing.AddShorterPhrase(phrase);
                           }
                       }
                       // The reverse case: a stored phrase with fewer words, all found in the new
                       // one, becomes its shorter phrase. Equal counts never link, so "red car"
                       // and "blue car" stay unrelated.
                       if(phrase.Words.Count > existing.Words.Count)
                       {
                           bool longer = true;
                           foreach(string word in existing.Words)
                           {
                               if(!phrase.Words.Contains(word))
                               {
                                   longer = false;
                                   break;
                               }
                           }
                           if(longer)
                           {
                               phrase.AddShorterPhrase(existing);
                           }
                       }
                   }
               }
           }
           return phrase;
       }
   }

    /// <summary>
    /// One phrase with its counts, its lowercase word list and two-way links to phrases it contains
    /// or is contained in.
    /// </summary>
    public class Phrase
    {
       public string Text;
        public List<string> Words = new List<string>();

        /// <summary>
        /// Both maps are keyed by lowercase text; AddShorterPhrase fills them as a pair.
        /// </summary>
        public Dictionary<string, Phrase> ShorterPhrases = new Dictionary<string, Phrase>();
        public Dictionary<string, Phrase> LongerPhrases = new Dictionary<string, Phrase>();

        public double Impressions;
        public double Clicks;

        /// <summary>
        /// Sum of Impressions over every phrase reachable through LongerPhrases, direct or
        /// indirect, each counted once: "car" linked to "red car" (10) and "fast red car" (3) gives
        /// 13. Cached on first read, so later links or counts do not change it.
        /// </summary>
        private double? _ImpressionsLongerPhrases = null;
        public double ImpressionsLongerPhrases
        {
           get
           {
                if(_ImpressionsLongerPhrases != null)
                    return _ImpressionsLongerPhrases.Value;

                List<Phrase> phrases = new List<Phrase>();
                GetAllLongerPhrases(phrases);

                double impressions = 0;
                foreach(Phrase phrase in phrases)
                    impressions += phrase.Impressions;
                _ImpressionsLongerPhrases = impressions;

                return _ImpressionsLongerPhrases.Value;
            }
        }
        /// <summary>
        /// Same sum, walking ShorterPhrases instead.
        /// </summary>
        private double? _ImpressionsShorterPhrases = null;
        public double ImpressionsShorterPhrases
       {
           get
           {
                if(_ImpressionsShorterPhrases != null)
                    return _ImpressionsShorterPhrases.Value;

                List<Phrase> phrases = new List<Phrase>();
                GetAllShorterPhrases(phrases);

                double impressions = 0;
                foreach(Phrase phrase in phrases)
                    impressions += phrase.Impressions;
                _ImpressionsShorterPhrases = impressions;

                return _ImpressionsShorterPhrases.Value;
            }
        }
        /// <summary>
        /// Clicks counterpart of ImpressionsLongerPhrases, cached the same way.
        /// </summary>
        private double? _ClicksLongerPhrases = null;
        public double ClicksLongerPhrases
        {
           get
           {
                if(_ClicksLongerPhrases != null)
                    return _ClicksLongerPhrases.Value;

                List<Phrase> phrases = new List<Phrase>();
                GetAllLongerPhrases(phrases);

                double clicks = 0;
                foreach(Phrase phrase in phrases)
                    clicks += phrase.Clicks;
                _ClicksLongerPhrases = clicks;

                return _ClicksLongerPhrases.Value;
            }
        }
        /// <summary>
        /// Clicks counterpart of ImpressionsShorterPhrases, cached the same way.
        /// </summary>
        private double? _ClicksShorterPhrases = null;
        public double ClicksShorterPhrases
        {
           get
           {
                if(_ClicksShorterPhrases != null)
                    return _ClicksShorterPhrases.Value;

                List<Phrase> phrases = new List<Phrase>();
                GetAllShorterPhrases(phrases);

                double clicks = 0;
                foreach(Phrase phrase in phrases)
                    clicks += phrase.Clicks;
                _ClicksShorterPhrases = clicks;

                return _ClicksShorterPhrases.Value;
            }
        }

        /// <summary>
        /// Depth-first walk that appends each phrase not yet in the list and then recurses into it;
        /// the Contains check keeps a phrase reached by two paths from being counted twice. The
        /// caller supplies the list, and phrases already in it are skipped.
        /// </summary>
        public void GetAllLongerPhrases(List<Phrase> phrases)
        {
            foreach(Phrase phrase in this.LongerPhrases.Values)
            {
                if(!phrases.Contains(phrase))
                {
                    phrases.Add(phrase);
                    phrase.GetAllLongerPhrases(phrases);
                }
            }
        }
        public void GetAllShorterPhrases(List<Phrase> phrases)
        {
            foreach(Phrase phrase in this.ShorterPhrases.Values)
            {
                if(!phrases.Contains(phrase))
                {
                    phrases.Add(phrase);
                    phrase.GetAllShorterPhrases(phrases);
                }
            }
        }

        /// <summary>
        /// Counts only direct shorter phrases with positive Impressions, not the indirect ones the
        /// sums include; cached after first read.
        /// </summary>
        private int? _ShorterPhrasesWithImpressions = null;
        public int ShorterPhrasesWithImpressions
        {
            get
            {
                if(_ShorterPhrasesWithImpressions != null)
                    return _ShorterPhrasesWithImpressions.Value;

                int count = 0;
                foreach(Phrase phrase in ShorterPhrases.Values)
                {
                    if(phrase.Impressions > 0)
                        count++;
                }
                _ShorterPhrasesWithImpressions = count;
                return _ShorterPhrasesWithImpressions.Value;
            }
        }
        /// <summary>
        /// Direct longer counterpart of ShorterPhrasesWithImpressions, cached the same way.
        /// </summary>
        private int? _LongerPhrasesWithImpressions = null;
        public int LongerPhrasesWithImpressions
        {
            get
            {
                if(_LongerPhrasesWithImpressions != null)
                    return _LongerPhrasesWithImpressions.Value;

                int count = 0;
                foreach(Phrase phrase in LongerPhrases.Values)
                {
                    if(phrase.Impressions > 0)
                        count++;
                }
                _LongerPhrasesWithImpressions = count;
                return _LongerPhrasesWithImpressions.Value;
            }
        }

        /// <summary>
        /// Links both ways; a key already present on either side is left as it is, so repeated
        /// calls add nothing.
        /// </summary>
        public void AddShorterPhrase(Phrase phrase)
        {
            if(!ShorterPhrases.ContainsKey(phrase.Text.ToLower()))
                ShorterPhrases.Add(phrase.Text.ToLower(), phrase);
            if(!phrase.LongerPhrases.ContainsKey(Text.ToLower()))
                phrase.LongerPhrases.Add(Text.ToLower(), this);
        }
    }
}
