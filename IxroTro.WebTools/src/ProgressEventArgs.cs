using System;

namespace IxroTro.WebTools
{
    /// <summary>
    /// The argument object used to describe an event's progress.
    /// </summary>
    public class ProgressEventArgs : EventArgs
    {
        /// <summary>
        /// Current Progress Value
        /// </summary>
        public long ProgressValue;

        /// <summary>
        /// Maximum Progress Value
        /// </summary>
        public long ProgressMaximum = 100;

        /// <summary>
        /// Constructs a ProgessEventArgs object
        /// </summary>
        /// <param name="progressValue">Current Progress Value</param>
        /// <param name="progressMaximum">Maximum Progress Value</param>
        public ProgressEventArgs(long progressValue, long progressMaximum)
        {
            ProgressValue = progressValue;
            // Neither value is checked, so a maximum of zero or a value above the maximum is
            // passed on to handlers as given.
            ProgressMaximum = progressMaximum;
        }

        /// <summary>
        /// Displays the current progress as a string.
        /// </summary>
        /// <returns>The Progress as a string</returns>
        public override string ToString()
        {
            // For example, 25 of 200 gives "Progress = 25/200". No percentage is worked out, so a
            // zero maximum cannot cause a division error here.
            return "Progress = " + ProgressValue + "/" + ProgressMaximum;
        }
    }
}
