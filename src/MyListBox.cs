/*
 * A ListBox that copies the skin's list box colors and passes the skin on to a skinnable context
 * menu.
 */
#region

using System.Drawing.Drawing2D;
using System.Windows.Forms;

using ValvaNor.Interfaces;
using ObviTec;

#endregion

namespace ValvaNor.Controls
{
    public class MyListBox: ListBox , IMyControl
    {
        public void ReadColors(CSkin currskin)
        {
            this.BackColor = currskin.ListBoxBackColor;
            this.ForeColor = currskin.ListBoxForeColor;
            // MyForm's scan walks only Controls collections, which do not hold the
            // ContextMenuStrip, so the menu is skinned here.
            if (this.ContextMenuStrip != null) if (this.ContextMenuStrip is IMyControl) ((IMyControl)this.ContextMenuStrip).ReadColors(currskin);
        }
    }
}
