/*
 * A Label that paints its own progress bar: a background, a fill as wide in pixels as the current
 * value, and a border. Callers size the step with SetStep, advance with DoProgress and clear with
 * ReSet.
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
    public class MyProgressLabel: Label, IMyControl
    {
        private float _step;

        private int _maximum = 100;

        /// <summary>
        /// Fill width in pixels, not a fraction of Maximum.
        /// </summary>
        private float _value;

        private Pen _penborder = new Pen(Color.Black);

        private SolidBrush _backbrush = new SolidBrush(SystemColors.Control);

        private SolidBrush _fillbrush = new SolidBrush(SystemColors.Highlight);

        public int Maximum
        {
            set
            {
                _maximum = value;
            }
            get
            {
                return _maximum;
            }
        }

        public float Step
        {
            set
            {
                _step = value;
            }
            get
            {
                return _step;
            }
        }

        public float Value
        {
            set
            {
                _value = value;
                this.Invalidate();
            }
            get
            {
                return _value;
            }
        }

        public void ReadColors(CSkin currskin)
        {
            // Empty skin colors fall back to a black border, a Control background and a blue fill.
            _penborder.Color = ((currskin.ProgressBorderColor.IsEmpty) ? Color.Black : currskin.ProgressBorderColor);
            _backbrush.Color = ((currskin.ProgressBackColor.IsEmpty) ? SystemColors.Control : currskin.ProgressBackColor);
            _fillbrush.Color = ((currskin.ProgressForeColor.IsEmpty) ? Color.Blue : currskin.ProgressForeColor);
            this.Visible = !currskin.ProgressVisual;
            this.Invalidate(false);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = this.ClientRectangle;
            // For a 100x20 client area, r is 1,1,98,18 and r2 is 2,2,96,16, so the fill starts
            // inside the border and is 17 pixels high.
            r.Inflate(-1, -1);
            Rectangle r2 = this.ClientRectangle;
            r2.Inflate(-2, -2);
            e.Graphics.FillRectangle(_backbrush, r);
            e.Graphics.FillRectangle(_fillbrush, r2.X, r2.Y, _value, r.Height - 1);
            e.Graphics.DrawRectangle(_penborder, r);
        }

        public void SetStep()
        {
            // Pixels per DoProgress call: Width 200 and Maximum 100 give 2, so 100 calls fill the
            // width; Maximum must not be zero.
            _step = (float)this.Width / _maximum;
        }

        public void DoProgress()
        {
            // This writes the field directly, bypassing the Value setter, so the Invalidate below
            // is what triggers the repaint.
            _value += _step;
            this.Invalidate(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _penborder.Dispose();
                _backbrush.Dispose();
                _fillbrush.Dispose();
            }
            base.Dispose(disposing);
        }

        public void ReSet()
        {
            // Step is zeroed too, so DoProgress has no effect until SetStep is called again.
            this.Step = 0f;
            this.Value = 0f;
            this.Invalidate();
        }
    }
}
