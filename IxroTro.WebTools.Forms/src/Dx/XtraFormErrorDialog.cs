using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IxroTro.WebTools.Forms.Dx
{
    /// <summary>
    /// Tells the user that something failed: the message, and below it the exception's details
    /// (type, message, inner exceptions and stack trace) to read or copy.
    /// </summary>
    public class XtraFormErrorDialog : XtraForm
    {
        private LabelControl labelControlMessage;
        private MemoEdit memoEditDetails;
        private SimpleButton simpleButtonOk;

        public XtraFormErrorDialog(string message, Exception exception)
        {
            labelControlMessage = new LabelControl();
            memoEditDetails = new MemoEdit();
            simpleButtonOk = new SimpleButton();
            SuspendLayout();

            labelControlMessage.AutoSize = false;
            labelControlMessage.Location = new Point(12, 12);
            labelControlMessage.Size = new Size(536, 40);
            labelControlMessage.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            labelControlMessage.Text = message + (exception == null ? string.Empty : Environment.NewLine + exception.Message);

            memoEditDetails.Location = new Point(12, 58);
            memoEditDetails.Size = new Size(536, 200);
            memoEditDetails.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            memoEditDetails.ReadOnly = true;
            memoEditDetails.Text = exception == null ? string.Empty : exception.ToString();

            simpleButtonOk.Location = new Point(473, 266);
            simpleButtonOk.Size = new Size(75, 23);
            simpleButtonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            simpleButtonOk.Text = "OK";
            simpleButtonOk.DialogResult = DialogResult.OK;

            AcceptButton = simpleButtonOk;
            ClientSize = new Size(560, 300);
            Controls.Add(labelControlMessage);
            Controls.Add(memoEditDetails);
            Controls.Add(simpleButtonOk);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Error";
            ResumeLayout(false);
        }

        /// <summary>
        /// Shows the message and the exception's details in a modal dialog over owner (none when
        /// null) and waits until the user closes it.
        /// </summary>
        public static void ShowErrorMessage(string message, IWin32Window owner, Exception exception)
        {
            using (XtraFormErrorDialog dialog = new XtraFormErrorDialog(message, exception))
            {
                dialog.ShowDialog(owner);
            }
        }
    }
}
