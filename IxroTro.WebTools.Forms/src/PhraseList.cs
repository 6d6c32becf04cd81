using System;
using System.Linq;
using System.Windows.Forms;

namespace IxroTro.WebTools.Forms
{
    /// <summary>
    /// A multi-line box holding one phrase a line, as the PhraseBuilder reads and fills it.
    /// </summary>
    public class PhraseList : TextBox
    {
        public PhraseList()
        {
            Multiline = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Both;
            WordWrap = false;
        }

        /// <summary>
        /// The phrases, one a line, trimmed; blank lines are left out.
        /// </summary>
        public new string[] Lines
        {
            get { return base.Lines.Select(l => l.Trim()).Where(l => l.Length > 0).ToArray(); }
            set { base.Lines = value; }
        }
    }
}
