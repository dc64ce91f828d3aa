/*
 * A GroupBox that copies the skin's group back and fore colors when ReadColors is called.
 */
#region

using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ValvaNor.Interfaces;
using ObviTec;

#endregion

namespace ValvaNor.Controls
{
    public class MyGroupBox: GroupBox , IMyControl
    {
        public void ReadColors(CSkin currskin)
        {
            this.BackColor = currskin.GroupsBackColor;
             this.ForeColor = currskin.GroupsForeColor;
        }
    }
}
