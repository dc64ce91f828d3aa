/*
 * Builds a demo window with one of each skinnable control, styled by one of two skins made by
 * MakeSkin. The index current, captured by both button handlers, chooses the skin. The switch
 * button puts the other skin into the static MyForm.CurrentSkin and then raises
 * CSkinManager.SkinChanged. The step button drives the self-drawn MyProgressLabel. The first skin
 * is applied directly through ReadControlsColors once every control is on the form, because no
 * SkinChanged event is raised before Application.Run.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;

using ObviTec;
using ValvaNor.Controls;

#endregion

namespace SkinDemo
{
    /// <summary>
    /// The host application's part: one MyForm with every control, two skins, and buttons that
    /// switch the skin and step the self-drawn progress.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Every colour of the skin comes from back, fore or accent, so two skins made from
        /// different colours differ in every colour.
        /// </summary>
        private static CSkin MakeSkin(Color back, Color fore, Color accent, bool visual)
        {
            // Each colour is one of the three arguments. The button style is fixed:
            // FlatStyle.Flat, border size 2 and ButtonsVisualStyle false. The visual flag feeds
            // both ProgressVisual and ToolBarVisual, so the second skin turns both on at once.
            return new CSkin
            {
                FormsBackColor = back, FormBanner = accent,
                ButtonsBackColor = accent, ButtonsForeColor = fore, ButtonsBorderColor = fore,
                ButtonsDownColor = back, ButtonsHoverColor = fore, ButtonsFlatStyle = FlatStyle.Flat,
                ButtonsBorderSize = 2, ButtonsVisualStyle = false,
                ChecksBackColor = back, ChecksForeColor = fore, ComboBackColor = back, ComboForeColor = fore,
                MenuForeColor = accent, GroupsBackColor = back, GroupsForeColor = fore,
                LabelsBackColor = back, LabelsForeColor = fore, LinksForeColor = fore, LinksActiveColor = accent,
                ListBoxBackColor = back, ListBoxForeColor = fore, ListsBackColor = back, ListsForeColor = fore,
                PanelsBackColor = accent, ProgressBackColor = back, ProgressForeColor = accent,
                ProgressBorderColor = fore, ProgressVisual = visual,
                StatusBarBackColor = accent, StatusBarForeColor = fore,
                TextBoxsBackColor = back, TextBoxsForeColor = fore,
                ToolBarBackColor = accent, ToolBarForeColor = fore, ToolBarVisual = visual,
                TreeBackColor = back, TreesForColor = fore, TreesLinesColor = accent,
            };
        }

        /// <summary>
        /// Windows Forms expects its UI thread to be a single-threaded apartment.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            // Index 0 is the dark skin shown at start and index 1 the light one, and current
            // always holds one of these two indexes.
            CSkin[] skins =
            {
                MakeSkin(Color.MidnightBlue, Color.White, Color.SteelBlue, false),
                MakeSkin(Color.Beige, Color.DarkRed, Color.Goldenrod, true),
            };
            int current = 0;

            var form = new MyForm { Text = "Skin demo", ClientSize = new Size(560, 420) };
            var toolbar = new MyToolBar();
            toolbar.Items.Add("New");
            toolbar.Items.Add("Open");
            var status = new MyStatusBar();
            status.Items.Add(new ToolStripStatusLabel("Ready"));
            // The tests show that a banner label takes FormBanner as its background and keeps its
            // own text colour.
            var banner = new MyLabel { IsBanner = true, Text = "Banner", Bounds = new Rectangle(10, 30, 540, 24) };

            var group = new MyGroupBox { Text = "Group", Bounds = new Rectangle(10, 60, 260, 120) };
            var combo = new MyCombo { Bounds = new Rectangle(10, 45, 240, 21) };
            combo.Items.AddRange(new object[] { "One", "Two" });
            combo.SelectedIndex = 0;
            group.Controls.Add(new MyCheckBox { Text = "Check", Checked = true, Bounds = new Rectangle(10, 18, 240, 24) });
            group.Controls.Add(combo);
            group.Controls.Add(new MyTextBox { Text = "Text", Bounds = new Rectangle(10, 80, 240, 21) });

            var panel = new MyPanel { Bounds = new Rectangle(290, 60, 260, 120) };
            var list = new MyListBox { Bounds = new Rectangle(10, 10, 240, 70) };
            list.Items.AddRange(new object[] { "Alpha", "Beta", "Gamma" });
            panel.Controls.Add(list);
            panel.Controls.Add(new MyLinkLabel { Text = "A link", Bounds = new Rectangle(10, 90, 240, 20) });

            var view = new MyListView { View = View.List, Bounds = new Rectangle(10, 190, 260, 80) };
            view.Items.Add("Item one");
            view.Items.Add("Item two");
            var tree = new MyTreeView { Bounds = new Rectangle(290, 190, 260, 80) };
            // Nodes.Add returns the new root node, so the second Add puts Child under Root.
            tree.Nodes.Add("Root").Nodes.Add("Child");
            tree.ExpandAll();

            var progress = new MyProgress { Value = 50, Bounds = new Rectangle(10, 280, 260, 20) };
            var progressLabel = new MyProgressLabel { Maximum = 10, Bounds = new Rectangle(290, 280, 260, 20) };
            var label = new MyLabel { Text = "Right-click the form or the list", Bounds = new Rectangle(10, 310, 540, 20) };
            var switchButton = new MyButton { Text = "Switch skin", Bounds = new Rectangle(10, 340, 120, 30) };
            var stepButton = new MyButton { Text = "Step", Bounds = new Rectangle(140, 340, 120, 30) };

            var menu = new MyContextMenu();
            var more = new ToolStripMenuItem("More");
            more.DropDownItems.Add("Sub item");
            menu.Items.Add("Item");
            menu.Items.Add(more);
            // One menu instance serves both the form and the list. Its Sub item is two levels
            // deep, which is still recoloured, as the tests show for the first two levels.
            form.ContextMenuStrip = menu;
            list.ContextMenuStrip = menu;

            switchButton.Click += delegate
            {
                // Toggles between 0 and 1: 0 becomes 1, and 1 becomes 0 again.
                current = 1 - current;
                MyForm.CurrentSkin = skins[current];
                // Must follow the assignment above, because subscribers reread MyForm.CurrentSkin
                // rather than getting the skin passed in.
                CSkinManager.RaiseSkinChanged();
            };
            stepButton.Click += delegate
            {
                // Value counts pixels: in the tests, Width 200 reaches Value 200. Once the bar is
                // full, a click resets it instead of stepping.
                if (progressLabel.Value >= progressLabel.Width) { progressLabel.ReSet(); return; }
                // ReSet also zeroes Step, so the step is recomputed on the first click after each
                // reset.
                if (progressLabel.Step == 0f) progressLabel.SetStep();
                progressLabel.DoProgress();
            };

            form.Controls.AddRange(new Control[] { banner, group, panel, view, tree, progress, progressLabel,
                                                   label, switchButton, stepButton, toolbar, status });
            // Must come before ReadControlsColors: the tests show that call changes nothing while
            // CurrentSkin is null, even when it is passed a skin.
            MyForm.CurrentSkin = skins[current];
            form.ReadControlsColors(MyForm.CurrentSkin);
            Application.Run(form);
        }
    }
}
