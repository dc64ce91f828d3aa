/*
 * A ToolStrip that takes its fore color from the skin, and its back color either from the skin or,
 * when ToolBarVisual is set, from its default.
 */
#region

using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using ValvaNor.Interfaces;
using ObviTec;

#endregion

namespace ValvaNor.Controls
{
    public class MyToolBar: ToolStrip, IMyControl
    {
        public void ReadColors(CSkin currskin)
        {
            if (currskin.ToolBarVisual)
            {
                // Color.Empty clears any explicit back color set by an earlier skin.
                this.BackColor = Color.Empty;
            }
            else
            {
                this.BackColor = currskin.ToolBarBackColor;
            }
            this.ForeColor = currskin.ToolBarForeColor;
            if (this.ContextMenuStrip != null) if ( this.ContextMenuStrip is IMyControl )   ((IMyControl)this.ContextMenuStrip).ReadColors(currskin);
        }
    }
}
