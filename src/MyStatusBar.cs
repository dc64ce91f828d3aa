/*
 * A StatusStrip that copies the skin's status bar colors and hands the skin to its context menu
 * when that menu implements IMyControl.
 */
#region

using System.Drawing.Drawing2D;
using System.Windows.Forms;

using ValvaNor.Interfaces;
using ObviTec;

#endregion

namespace ValvaNor.Controls
{
    public class MyStatusBar: StatusStrip , IMyControl

    {
        public void ReadColors(CSkin currskin)
        {
            this.BackColor = currskin.StatusBarBackColor;
            this.ForeColor = currskin.StatusBarForeColor;
            if (this.ContextMenuStrip != null) if (this.ContextMenuStrip is IMyControl) ((IMyControl)this.ContextMenuStrip).ReadColors(currskin);
        }
    }
}
