/*
 * A LinkLabel that takes its link colors from a CSkin, falling back to a blue link on a system
 * background when SaveFromBadSkin is set and the link color matches the form background.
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
    public class MyLinkLabel : LinkLabel , IMyControl
    {

        private bool _savefrombadskin;
        public bool SaveFromBadSkin
        {
            set
            {
                _savefrombadskin = value;
            }
            get
            {
                return  _savefrombadskin;
            }

        }
        public void ReadColors(CSkin currskin)
        {
            // The test compares against FormsBackColor, not a label color; in the fallback
            // ActiveLinkColor is left as it was.
            if (_savefrombadskin && (currskin.LinksForeColor ==  currskin.FormsBackColor))
            {
                
                BackColor = System.Drawing.SystemColors.Control;
                LinkColor = System.Drawing.Color.Blue;
           }
            else
            {
                LinkColor = currskin.LinksForeColor;
                ActiveLinkColor = currskin.LinksActiveColor;
            }
        }

    }


}
