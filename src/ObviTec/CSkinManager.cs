namespace ObviTec
{
    /// <summary>
    /// Tells every open MyForm that the skin has changed, so that each rereads MyForm.CurrentSkin.
    /// </summary>
    public class CSkinManager
    {
        public delegate void SkinChangedEventHandler();

        public static event SkinChangedEventHandler SkinChanged;

        /// <summary>
        /// Call this after setting MyForm.CurrentSkin; with no subscriber it does nothing.
        /// </summary>
        public static void RaiseSkinChanged()
        {
            if (SkinChanged != null) SkinChanged();
        }
    }
}
