/*
 * A TextBox that copies the skin's text box colors and passes the skin to a context menu that
 * implements IMyControl.
 */
#region

using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ValvaNor.Interfaces;
using ObviTec;

#endregion

namespace ValvaNor.Controls
{
    public class MyTextBox: TextBox, IMyControl
    {
        public void ReadColors(CSkin currskin)
        {
            this.BackColor = currskin.TextBoxsBackColor;
            this.ForeColor = currskin.TextBoxsForeColor;
            if (this.ContextMenuStrip != null) if (this.ContextMenuStrip is IMyControl) ((IMyControl)this.ContextMenuStrip).ReadColors(currskin);
        }
    }
}
