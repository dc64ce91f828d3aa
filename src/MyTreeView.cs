/*
 * A TreeView that copies the skin's tree back, fore and line colors and forwards the skin to a
 * context menu implementing IMyControl.
 */
#region

using System.Drawing.Drawing2D;
using System.Windows.Forms;

using ValvaNor.Interfaces;
using ObviTec;

#endregion

namespace ValvaNor.Controls
{
    public class MyTreeView: TreeView , IMyControl

    {
        public void ReadColors(CSkin currskin)
        {
   	this.BackColor = currskin.TreeBackColor ;
	this.ForeColor = currskin.TreesForColor;
      this.LineColor = currskin.TreesLinesColor;
          
            if (this.ContextMenuStrip != null) if (this.ContextMenuStrip is IMyControl) ((IMyControl)this.ContextMenuStrip).ReadColors(currskin);
            
        }
    }
}
