using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace IxroTro.WebTools.Forms
{
    public partial class PhraseBuilder : Form
    {
        public PhraseBuilder()
        {
            InitializeComponent();
        }

        private void buttonGo_Click(object sender, EventArgs e)
        {
            List<string> joins = Join(new string[][] { phraseList1.Lines, phraseList2.Lines, phraseList3.Lines }, 0);

            phraseListDesitination.Text += Environment.NewLine + string.Join(Environment.NewLine, joins.ToArray());
        }

        public string Join(string[] parts)
        {
            string joined = string.Empty;

            bool containsSquareBracket = false;
            bool containsDoubleQuote = false;

            foreach (string part in parts)
            {
                containsSquareBracket |= part.StartsWith("[");
                containsDoubleQuote |= part.StartsWith("\"");

                string unformattedPart = part.Trim().Replace("[", string.Empty).Replace("]", string.Empty).Replace("\"", string.Empty);

                if (!string.IsNullOrEmpty(unformattedPart))
                {
                    joined += " " + unformattedPart;
                }
            }

            if (containsSquareBracket)
            {
                joined = "[" + joined.Trim() + "]";
            }
            else if (containsDoubleQuote)
            {
                joined = "\"" + joined.Trim() + "\"";
            }

            return joined.Trim();
        }

        public List<string> Join(string[][] partsList, int depth)
        {
            List<string> joins = new List<string>();

            string[] parts = partsList[depth];

            if (depth + 1 < partsList.Length)
            {
                List<string> subJoins = Join(partsList, depth + 1);

                if (subJoins.Count == 0)
                {
                    foreach (string word in parts)
                    {
                        joins.Add(word);
                    }
                }
                else
                {
                    foreach (string word in parts)
                    {
                        foreach (string part in subJoins)
                        {
                            joins.Add(Join(new string[] { word, part }));
                        }
                    }
                }
            }
            else
            {
                foreach (string word in parts)
                {
                    joins.Add(word);
                }
            }
            return joins;
        }
    }
}
