using System;
using System.Windows.Forms;

namespace IxroTro.WebTools.Forms
{
    /// <summary>
    /// Overidden to avoid a bug when firing a request programatically when ctrl key is down
    /// </summary>
    public class IxroTroDataGridView: DataGridView
    {
        /// <summary>
        /// OnPaint
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            //... call DGV's OnPaint
            try
            {
                // Only IndexOutOfRangeException is swallowed; the frame may be left partly
                // painted, and any other exception still propagates.
                base.OnPaint(e);
            }
            catch (IndexOutOfRangeException)
            {
                //... eat any exception
            }
        }
    }


}
