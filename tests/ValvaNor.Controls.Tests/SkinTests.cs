/*
 * xUnit tests for the skinnable controls. Each test builds controls in code, sets the shared
 * static MyForm.CurrentSkin, then applies it in one of three ways: ReadControlsColors on a form,
 * ReadColors on a single control, or CSkinManager.RaiseSkinChanged. It then asserts the resulting
 * colours, visibility or flat appearance. Skin makes the varying back and fore colours plus fixed
 * distinct colours, so each assert shows which skin property a control read.
 */
#region

using System.Drawing;
using System.Windows.Forms;

using ObviTec;
using ValvaNor.Controls;
using Xunit;

#endregion

// Every test sets the one static MyForm.CurrentSkin, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ValvaNor.Controls.Tests
{
    public class SkinTests
    {
        /// <summary>
        /// Gold, Red, Green, Blue and Orange each appear in only one property, so a matching colour
        /// pins down its source. Every bool flag stays false unless a test sets it.
        /// </summary>
        private static CSkin Skin(Color back, Color fore)
        {
            return new CSkin
            {
                FormsBackColor = back, FormBanner = Color.Gold,
                ButtonsBackColor = back, ButtonsForeColor = fore, ButtonsBorderColor = Color.Red,
                ButtonsDownColor = Color.Green, ButtonsHoverColor = Color.Blue, ButtonsBorderSize = 3,
                ButtonsFlatStyle = FlatStyle.Flat,
                GroupsBackColor = back, GroupsForeColor = fore, LabelsBackColor = back, LabelsForeColor = fore,
                LinksForeColor = fore, LinksActiveColor = Color.Orange, ListBoxBackColor = back, ListBoxForeColor = fore,
                TextBoxsBackColor = back, TextBoxsForeColor = fore, ToolBarBackColor = back, ToolBarForeColor = fore,
                TreeBackColor = back, TreesForColor = fore, TreesLinesColor = Color.Red, MenuForeColor = fore,
            };
        }

        [Fact]
        public void ReadControlsColorsSkinsTheWholeTreeAndNothingWithoutASkin()
        {
            var form = new MyForm();
            var plain = new Panel();
            var group = new MyGroupBox();
            var text = new MyTextBox();
            var button = new MyButton();
            group.Controls.Add(text);
            plain.Controls.Add(group);
            form.Controls.Add(plain);
            form.Controls.Add(button);
            // The default colour, used to prove the first pass below changed nothing.
            Color before = text.BackColor;

            // With no current skin, even an explicitly passed skin must leave the tree untouched.
            MyForm.CurrentSkin = null;
            form.ReadControlsColors(Skin(Color.Navy, Color.White));
            Assert.Equal(before, text.BackColor);

            // The text box sits in a group inside a plain Panel, so Navy on it shows the walk
            // passes through controls that are not skinnable.
            MyForm.CurrentSkin = Skin(Color.Navy, Color.White);
            form.ReadControlsColors(MyForm.CurrentSkin);
            Assert.Equal(Color.Navy, form.BackColor);
            Assert.Equal(Color.White, button.ForeColor);
            Assert.Equal(Color.White, group.ForeColor);
            Assert.Equal(Color.Navy, text.BackColor);
            Assert.Equal(Color.White, text.ForeColor);
        }

        [Fact]
        public void SkinChangedReskinsEveryOpenForm()
        {
            var first = new MyForm();
            var second = new MyForm();
            var label = new MyLabel();
            second.Controls.Add(label);
            // Both forms are shown before the event, and only the event recolours them here.
            first.Show();
            second.Show();
            try
            {
                MyForm.CurrentSkin = Skin(Color.Maroon, Color.Yellow);
                CSkinManager.RaiseSkinChanged();
                Assert.Equal(Color.Maroon, first.BackColor);
                Assert.Equal(Color.Maroon, second.BackColor);
                Assert.Equal(Color.Yellow, label.ForeColor);

                // A closed form is let go and no longer recoloured.
                first.Close();
                MyForm.CurrentSkin = Skin(Color.Olive, Color.Yellow);
                CSkinManager.RaiseSkinChanged();
                // The closed form keeps Maroon while the open one turns Olive.
                Assert.Equal(Color.Maroon, first.BackColor);
                Assert.Equal(Color.Olive, second.BackColor);
            }
            finally
            {
                // Runs even when an assert fails, so no window outlives the test. Closing the
                // first form a second time is part of this.
                first.Close();
                second.Close();
            }
        }

        [Fact]
        public void SaveFromBadSkinFallsBackOnlyWhenTheSkinClashes()
        {
            var button = new MyButton { SaveFromBadSkin = true };
            var label = new MyLabel { SaveFromBadSkin = true, BackColor = Color.Pink, ForeColor = Color.Black };
            var link = new MyLinkLabel { SaveFromBadSkin = true };
            // Back and fore are both Teal, so text would be invisible on its background.
            CSkin clash = Skin(Color.Teal, Color.Teal);
            button.ReadColors(clash);
            label.ReadColors(clash);
            link.ReadColors(clash);
            // On a clash, the button and label fall back to SystemColors.Control and ControlText,
            // and the link falls back to Blue.
            Assert.Equal(SystemColors.Control, button.BackColor);
            Assert.Equal(SystemColors.ControlText, button.ForeColor);
            Assert.Equal(SystemColors.Control, label.BackColor);
            Assert.Equal(SystemColors.ControlText, label.ForeColor);
            Assert.Equal(Color.Blue, link.LinkColor);

            CSkin good = Skin(Color.Teal, Color.White);
            // Pink is put back to show that a label with SaveFromBadSkin keeps its own background
            // under a good skin, while the button takes Teal.
            label.BackColor = Color.Pink;
            button.ReadColors(good);
            label.ReadColors(good);
            link.ReadColors(good);
            Assert.Equal(Color.Teal, button.BackColor);
            Assert.Equal(Color.Pink, label.BackColor);
            Assert.Equal(Color.White, link.LinkColor);
            Assert.Equal(Color.Orange, link.ActiveLinkColor);

            var banner = new MyLabel { IsBanner = true, ForeColor = Color.Black };
            banner.ReadColors(good);
            Assert.Equal(Color.Gold, banner.BackColor);
            Assert.Equal(Color.Black, banner.ForeColor);
        }

        [Fact]
        public void ProgressVisualShowsOneProgressAndTheLabelStepsInPixels()
        {
            var form = new MyForm();
            var bar = new MyProgress();
            var label = new MyProgressLabel { Width = 200, Maximum = 100 };
            form.Controls.Add(bar);
            form.Controls.Add(label);
            form.Show();
            try
            {
                // Only ProgressVisual is set, so every colour is Color.Empty. Visibility follows
                // the flag alone.
                MyForm.CurrentSkin = new CSkin { ProgressVisual = true };
                form.ReadControlsColors(MyForm.CurrentSkin);
                Assert.True(bar.Visible);
                Assert.False(label.Visible);
                MyForm.CurrentSkin = new CSkin { ProgressVisual = false };
                form.ReadControlsColors(MyForm.CurrentSkin);
                Assert.False(bar.Visible);
                Assert.True(label.Visible);
            }
            finally
            {
                form.Close();
            }

            // Width 200 over Maximum 100 gives a step of 2 pixels. After 100 steps of 2, Value
            // reaches 200, the full width. This runs after the form is closed.
            label.SetStep();
            Assert.Equal(2f, label.Step);
            for (int i = 0; i < label.Maximum; i++) label.DoProgress();
            Assert.Equal(200f, label.Value);
            label.ReSet();
            Assert.Equal(0f, label.Value);
            Assert.Equal(0f, label.Step);
        }

        [Fact]
        public void ContextMenusAreRecolouredTwoLevelsDeep()
        {
            var form = new MyForm();
            var list = new MyListBox();
            var tree = new MyTreeView();
            form.Controls.Add(list);
            form.Controls.Add(tree);
            // Row m is one menu: item 0 at the top after a separator, item 1 in its drop-down, and
            // item 2 one level deeper.
            var items = new ToolStripMenuItem[3, 3];
            var menus = new MyContextMenu[] { new MyContextMenu(), new MyContextMenu(), new MyContextMenu() };
            for (int m = 0; m < 3; m++)
            {
                for (int i = 0; i < 3; i++) items[m, i] = new ToolStripMenuItem("item" + i) { ForeColor = Color.Black };
                items[m, 1].DropDownItems.Add(items[m, 2]);
                items[m, 0].DropDownItems.Add(items[m, 1]);
                // The separator comes first, so the walk meets an entry that is not a menu item
                // before the real ones.
                menus[m].Items.Add(new ToolStripSeparator());
                menus[m].Items.Add(items[m, 0]);
            }
            form.ContextMenuStrip = menus[0];
            list.ContextMenuStrip = menus[1];
            tree.ContextMenuStrip = menus[2];

            MyForm.CurrentSkin = Skin(Color.Navy, Color.Lime);
            form.ReadControlsColors(MyForm.CurrentSkin);
            for (int m = 0; m < 3; m++)
            {
                Assert.Equal(Color.Lime, items[m, 0].ForeColor);
                Assert.Equal(Color.Lime, items[m, 1].ForeColor);
                // The third level keeps Black: only two levels below the menu are recoloured.
                Assert.Equal(Color.Black, items[m, 2].ForeColor);
            }
        }

        [Fact]
        public void ToolBarVisualKeepsTheSystemBackground()
        {
            var bar = new MyToolBar();
            CSkin skin = Skin(Color.Navy, Color.White);
            // With ToolBarVisual false, the background is the skin's Navy. Once it is true, the
            // background is no longer Navy, while the text still takes White.
            bar.ReadColors(skin);
            Assert.Equal(Color.Navy, bar.BackColor);
            skin.ToolBarVisual = true;
            bar.ReadColors(skin);
            Assert.NotEqual(Color.Navy, bar.BackColor);
            Assert.Equal(Color.White, bar.ForeColor);
        }

        [Fact]
        public void ButtonTakesTheSkinsFlatAppearance()
        {
            var button = new MyButton();
            CSkin skin = Skin(Color.Navy, Color.White);
            // Only this flag is added to Skin; the flat appearance values Red, 3, Green and Blue
            // come from the helper.
            skin.ButtonsVisualStyle = true;
            button.ReadColors(skin);
            Assert.Equal(FlatStyle.Flat, button.FlatStyle);
            Assert.Equal(Color.Red, button.FlatAppearance.BorderColor);
            Assert.Equal(3, button.FlatAppearance.BorderSize);
            Assert.Equal(Color.Green, button.FlatAppearance.MouseDownBackColor);
            Assert.Equal(Color.Blue, button.FlatAppearance.MouseOverBackColor);
            Assert.True(button.UseVisualStyleBackColor);
        }
    }
}
