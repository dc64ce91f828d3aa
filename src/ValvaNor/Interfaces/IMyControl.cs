#region

using System.Windows.Forms;

using ObviTec;

#endregion

namespace ValvaNor.Interfaces
{
    /// <summary>
    /// This is the Common Interface that is implemnted by all of our controls
    /// </summary>
    public interface IMyControl
    {
        /// <summary>
        /// Any control that implements this interface must provide a ReadColors method
        /// we use this method to tell our controls that it's time to read it's colors from
        /// the current CSkin object
        /// </summary>
        /// <param name="currskin">The current CSkin object that we wish to read our color from</param>
        void ReadColors(CSkin currskin);
    }
}
