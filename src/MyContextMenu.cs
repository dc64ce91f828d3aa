#region

using System.Drawing.Drawing2D;
using System.Windows.Forms;

using ValvaNor.Interfaces;
using ObviTec;

#endregion

namespace ValvaNor.Controls
{
    /// <summary>
    /// This is our own implementation of the base System.Windows.Forms.ContextMenuStrip class.  It has been coded to
    /// implement some additonal properties that make it easier to declare it's appearance in WinForms applications.
    /// </summary>
    public class MyContextMenu: ContextMenuStrip, IMyControl
    {
        /// <summary>
        /// Recolours only the text of top-level menu items and their direct submenu items.
        /// </summary>
        public void ReadColors(CSkin currskin)
        {
            // The null check allows a direct call before any skin has been loaded.
            if (currskin == null) return;

            for (   int i = 0; i < this.Items.Count ; i++)
            {
                if (this.Items[i] is ToolStripMenuItem )
                {
                    ToolStripMenuItem item = (ToolStripMenuItem)this.Items[i];
                    item.ForeColor = currskin.MenuForeColor;
                    // Deeper submenu levels and items that are not ToolStripMenuItem keep their
                    // colours.
                    for (int c = 0; c < item.DropDownItems.Count; c++)
                    {
                        if (item.DropDownItems[c] is ToolStripMenuItem) ((ToolStripMenuItem)(item.DropDownItems[c])).ForeColor = currskin.MenuForeColor;
                    }
                }
 
            }
        }
    }
}
