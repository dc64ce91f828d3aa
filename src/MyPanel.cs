/*
 * A Panel that takes only its background color from the skin when ReadColors is called.
 */
#region

using System.Drawing.Drawing2D;
using System.Windows.Forms;

using ValvaNor.Interfaces;
using ObviTec;

#endregion

namespace ValvaNor.Controls
{
    public class MyPanel: Panel, IMyControl
    {
        public void ReadColors(CSkin currskin)
        {
            this.BackColor = currskin.PanelsBackColor;

        }
    }
}
