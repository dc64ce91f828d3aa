/*
 * Holds the colours and style flags of one skin as plain settable properties, grouped by the kind
 * of control that reads them, with no logic of its own. Any property left unset keeps its type
 * default, so a skin built with only a flag still works, as the tests do.
 */
#region

using System.Drawing;
using System.Windows.Forms;

#endregion

namespace ObviTec
{
    /// <summary>
    /// A skin: the colours and looks that every IMyControl reads in its ReadColors. A colour that
    /// is never set stays Color.Empty.
    /// </summary>
    public class CSkin
    {
        public Color FormsBackColor { get; set; }
        /// <summary>
        /// Background of a label with IsBanner set. The tests show the banner keeps its own text
        /// colour.
        /// </summary>
        public Color FormBanner { get; set; }

        public Color ButtonsBackColor { get; set; }
        public Color ButtonsForeColor { get; set; }
        public Color ButtonsBorderColor { get; set; }
        /// <summary>
        /// The tests map this to FlatAppearance.MouseDownBackColor and ButtonsHoverColor to
        /// MouseOverBackColor.
        /// </summary>
        public Color ButtonsDownColor { get; set; }
        public Color ButtonsHoverColor { get; set; }
        public FlatStyle ButtonsFlatStyle { get; set; }
        /// <summary>
        /// The tests map this to FlatAppearance.BorderSize, and ButtonsVisualStyle to
        /// UseVisualStyleBackColor.
        /// </summary>
        public int ButtonsBorderSize { get; set; }
        public bool ButtonsVisualStyle { get; set; }

        public Color ChecksBackColor { get; set; }
        public Color ChecksForeColor { get; set; }
        public Color ComboBackColor { get; set; }
        public Color ComboForeColor { get; set; }
        /// <summary>
        /// The tests show this colours context menu items on the first two levels only.
        /// </summary>
        public Color MenuForeColor { get; set; }
        public Color GroupsBackColor { get; set; }
        public Color GroupsForeColor { get; set; }
        public Color LabelsBackColor { get; set; }
        public Color LabelsForeColor { get; set; }
        public Color LinksForeColor { get; set; }
        /// <summary>
        /// Becomes the link's ActiveLinkColor in the tests.
        /// </summary>
        public Color LinksActiveColor { get; set; }
        public Color ListBoxBackColor { get; set; }
        public Color ListBoxForeColor { get; set; }
        public Color ListsBackColor { get; set; }
        public Color ListsForeColor { get; set; }
        public Color PanelsBackColor { get; set; }

        public Color ProgressBackColor { get; set; }
        public Color ProgressForeColor { get; set; }
        public Color ProgressBorderColor { get; set; }
        /// <summary>
        /// True shows the system MyProgress, false the self-drawn MyProgressLabel.
        /// </summary>
        public bool ProgressVisual { get; set; }

        public Color StatusBarBackColor { get; set; }
        public Color StatusBarForeColor { get; set; }
        public Color TextBoxsBackColor { get; set; }
        public Color TextBoxsForeColor { get; set; }

        public Color ToolBarBackColor { get; set; }
        public Color ToolBarForeColor { get; set; }
        /// <summary>
        /// True keeps the system-drawn toolbar background instead of ToolBarBackColor.
        /// </summary>
        public bool ToolBarVisual { get; set; }

        public Color TreeBackColor { get; set; }
        /// <summary>
        /// Text colour of tree views, read under this exact spelling.
        /// </summary>
        public Color TreesForColor { get; set; }
        public Color TreesLinesColor { get; set; }
    }
}
