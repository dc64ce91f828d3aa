#region

using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using ValvaNor.Interfaces;
using ObviTec;

#endregion

namespace ValvaNor.Controls
{
    /// <summary>
    /// This is our own implementation of the base System.Windows.Forms.Form class.  It has been coded to
    /// implement some additonal properties that make it easier to declare it's appearance in WinForms applications.
    /// </summary>
    public class MyForm: Form, IMyControl
    {
        #region PrivateVars

        private bool _wasmodal;

        #endregion

        public delegate void Action(Control c);

        /// <summary>
        /// One skin is shared by every MyForm; setting it does not recolour anything by itself.
        /// </summary>
        private static CSkin _skin;

        public static CSkin CurrentSkin
        {
            set
            {
                _skin = value;
            }
            get
            {
                return _skin;
            }
        }

        public bool WasModal
        {
            set
            {
                _wasmodal = value;
            }
            get
            {
                return  _wasmodal;
            }

        }

        /// <summary>
        /// Only the form background is set here; the children are covered by ReadControlsColors.
        /// </summary>
        public void ReadColors(CSkin currskin)
        {
            this.BackColor =   currskin.FormsBackColor;
            if (this.ContextMenuStrip != null) if (this.ContextMenuStrip is IMyControl) ((IMyControl)this.ContextMenuStrip).ReadColors(currskin);
        }
        /// <summary>
        /// Recolours the whole control tree, the form included, from CurrentSkin. The argument is
        /// only checked for null and then ignored.
        /// </summary>
        public void ReadControlsColors(CSkin currskin)
        {
            if (currskin == null) { return; }
            
            // The form is the root of the scan, so its own ReadColors runs first.
            ScanControls(this,GetControlColors);
            this.Invalidate(true);
        }
      

        /// <summary>
        /// Depth-first walk: a parent is handled before its children, so children can override what
        /// their parent set.
        /// </summary>
        public void ScanControls( Control c, Action controlaction )
        {
            controlaction.Invoke(c);
            
            foreach (Control i in c.Controls )
            {
                ScanControls(i,controlaction);
                
            }
        }
        /// <summary>
        /// Controls that are not IMyControl are skipped, but the scan still goes down into their
        /// children.
        /// </summary>
        private void GetControlColors(Control c)
        {
         if (CurrentSkin == null) return;

           if (c is IMyControl)
            {
               ( (IMyControl)c ).ReadColors(CurrentSkin);
                  
            }
          
        }
        /// <summary>
        /// Handler for CSkinManager.SkinChanged; it always reads the static CurrentSkin.
        /// </summary>
        private void CSkinManager_SkinChanged()
        {
            // when color have been changed , this event is fired
            // we must read new colors to keep consistence.

            ReadControlsColors(CurrentSkin);
        }

        public MyForm()
        {
          
           
            // Subscribing to the static event keeps a reference to this form until Dispose
            // unsubscribes it.
            CSkinManager.SkinChanged += new CSkinManager.SkinChangedEventHandler(this.CSkinManager_SkinChanged);

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) CSkinManager.SkinChanged -= new CSkinManager.SkinChangedEventHandler(this.CSkinManager_SkinChanged);
            base.Dispose(disposing);
        }
    }

}
