/*
 * A CheckBox whose back and fore colors are copied from the skin's check settings whenever
 * ReadColors is called.
 */
#region

using System.Drawing.Drawing2D;
using System.Windows.Forms;

using ValvaNor.Interfaces;
using ObviTec;

#endregion

namespace ValvaNor.Controls
{
    public class MyCheckBox: System.Windows.Forms.CheckBox, IMyControl
    {
        public void ReadColors(CSkin currskin)
        {
             this.BackColor = currskin.ChecksBackColor;
             this.ForeColor = currskin.ChecksForeColor;
        }
    }
}
