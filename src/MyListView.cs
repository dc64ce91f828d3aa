/*
 * A ListView that copies the skin's list colors, forwards the skin to a skinnable context menu,
 * and turns on double-buffered painting at construction.
 */
#region

using System.Drawing.Drawing2D;
using System.Windows.Forms;

using ValvaNor.Interfaces;
using ObviTec;

#endregion

namespace ValvaNor.Controls
{
    public class MyListView: ListView, IMyControl
    {
        public void ReadColors(CSkin currskin)
        {
            this.BackColor = currskin.ListsBackColor;
            this.ForeColor = currskin.ListsForeColor;
            if (this.ContextMenuStrip != null) if (this.ContextMenuStrip is IMyControl) ((IMyControl)this.ContextMenuStrip).ReadColors(currskin);
        }

        public MyListView()
        {
            // Painting everything in WM_PAINT into an off-screen buffer reduces flicker when the
            // list is redrawn.
            this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint | System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
        }
    }
}
