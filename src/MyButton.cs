/*
 * A Button that takes its colors, flat style and border settings from a CSkin when ReadColors is
 * called, with an optional fallback to system colors when the skin would make the caption
 * unreadable.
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
    public class MyButton : Button, IMyControl
    {
        /// <summary>
        /// Backs SaveFromBadSkin; it is false by default, so the skin is applied as given unless a
        /// caller opts in.
        /// </summary>
        private bool _savefrombadskin;
        public bool SaveFromBadSkin
        {
            set
            {
                _savefrombadskin = value ;
            }
            get
            {
                return _savefrombadskin;
            }
        }
        public void ReadColors(CSkin currskin)
        {
            // Equal back and fore colors would hide the caption, so system colors are used
            // instead; FlatStyle and FlatAppearance keep their earlier values in this case.
            if (SaveFromBadSkin && currskin.ButtonsBackColor == currskin.ButtonsForeColor)
            {
                this.BackColor = System.Drawing.SystemColors.Control;
                this.ForeColor = System.Drawing.SystemColors.ControlText;
            }
            else
            {

                this.BackColor = currskin.ButtonsBackColor;
                this.ForeColor = currskin.ButtonsForeColor;
                this.FlatStyle = currskin.ButtonsFlatStyle;
                this.FlatAppearance.BorderColor = currskin.ButtonsBorderColor;
                this.FlatAppearance.BorderSize = currskin.ButtonsBorderSize;
                this.FlatAppearance.MouseDownBackColor = currskin.ButtonsDownColor;
                this.FlatAppearance.MouseOverBackColor = currskin.ButtonsHoverColor;

                
                this.UseVisualStyleBackColor = currskin.ButtonsVisualStyle;
            }
        }

       
    }
}
