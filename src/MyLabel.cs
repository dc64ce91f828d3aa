/*
 * A Label that reads its colors from a CSkin in one of three ways: as a normal label, as a banner
 * that takes only the skin's banner background, or in a protective mode that guards against
 * identical fore and back colors.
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
    public class MyLabel: Label, IMyControl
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
                return _savefrombadskin;

            }
        }

        private bool _isBanner;
        public bool IsBanner
        {
            set
            {
                _isBanner = value;
            }
            get
            {
                return _isBanner;

            }
        }

        public void ReadColors(CSkin currskin)
        {

            // The protective mode replaces only identical fore and back colors with system colors;
            // banner and label colors are read only when it is off.
            if (_savefrombadskin)
            {
                if (currskin.LabelsForeColor == currskin.LabelsBackColor)
                {
                    this.BackColor = System.Drawing.SystemColors.Control;
                    this.ForeColor = System.Drawing.SystemColors.ControlText;
                }
            }
            else
            {
 
                // A banner keeps its current ForeColor and returns before the label colors are
                // applied.
                if (IsBanner)
                {
                    this.BackColor = currskin.FormBanner;
                    return;
                }
                this.ForeColor = currskin.LabelsForeColor;
                this.BackColor = currskin.LabelsBackColor;
            }
        }
    }
}
