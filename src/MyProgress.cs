/*
 * A ProgressBar that takes its colors from the skin and is shown only when ProgressVisual is true,
 * the opposite of MyProgressLabel.
 */
#region

using System.Drawing.Drawing2D;
using System.Windows.Forms;

using ValvaNor.Interfaces;
using ObviTec;

#endregion

namespace ValvaNor.Controls
{
    public class MyProgress: ProgressBar, IMyControl
    {
        public void ReadColors(CSkin currskin)
        {
            this.BackColor = currskin.ProgressBackColor;
            this.ForeColor = currskin.ProgressForeColor;
            this.Visible = currskin.ProgressVisual;
        }
    }
}
