/*
 * A ComboBox that copies the skin's combo back and fore colors when ReadColors is called.
 */
#region

using System.Drawing.Drawing2D;
using System.Windows.Forms;

using ValvaNor.Interfaces;
using ObviTec;

#endregion

namespace ValvaNor.Controls
{
    public class MyCombo: ComboBox, IMyControl
    {
        public void ReadColors(CSkin currskin)
        {
            this.BackColor = currskin.ComboBackColor;
 	         this.ForeColor = currskin.ComboForeColor;
        }
    }
}
