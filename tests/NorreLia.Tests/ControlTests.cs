/*
 * Tests the program's WinForms controls on real forms. It covers numeric key filtering, tool
 * palette stretching, the grid view dialog, that each control creates and shows, and how property
 * grid categories are grouped. Dialogs.Run runs an action and hands each form that opens to the
 * next handler in order. Dialogs.Answer records a message's text into a list.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NorreLia.UserInterface;
using Xunit;
using DialogResult = System.Windows.Forms.DialogResult;
using Panel = NorreLia.UserInterface.Panel;
using PictureBox = NorreLia.UserInterface.PictureBox;
using View = NorreLia.UserInterface.View;
using TableLayoutPanel = NorreLia.UserInterface.TableLayoutPanel;
using ToolStripButton = NorreLia.UserInterface.ToolStripButton;
using ToolStripComboBox = NorreLia.UserInterface.ToolStripComboBox;

namespace NorreLia.Tests
{
    public class ControlTests
    {
        /// <summary>A program's own numeric box, as NumericBox is abstract.</summary>
        private class LengthBox : NumericBox
        {
            /// <summary>
            /// Gives a LengthBox access to OnKeyPress, so a key can be sent without a window.
            /// </summary>
            public LengthBox(bool decimals) { AllowDecimalSeparator = decimals; }

            public bool Lets(char key)
            {
                var e = new KeyPressEventArgs(key);
                OnKeyPress(e);
                // A handled key is one the box refused, so Lets returns true only for keys that
                // get through.
                return !e.Handled;
            }
        }

        [Fact]
        public void NumericBox_LetsThroughDigitsBackspaceOneSeparatorAndOneLeadingMinus_AndNeedsAValue()
        {
            var format = CultureInfo.CurrentCulture.NumberFormat;
            // The separator and minus sign come from the current culture, so the test holds in any
            // locale.
            char separator = format.NumberDecimalSeparator[0], minus = format.NegativeSign[0];
            var box = new LengthBox(false) { Label = "Length" };
            Assert.True(box.Lets('7') && box.Lets('\b'));
            // With neither decimals nor negatives allowed, letters, the separator and the minus
            // sign are all refused.
            Assert.False(box.Lets('a') || box.Lets(separator) || box.Lets(minus));

            box = new LengthBox(true) { AllowNegative = true };
            // Setting AllowNegative makes it differ from its default, so the designer would write
            // it out.
            Assert.True(TypeDescriptor.GetProperties(box)["AllowNegative"].ShouldSerializeValue(box));
            Assert.True(box.Lets(separator) && box.Lets(minus));
            box.Text = "1" + separator + "5";
            box.SelectionStart = 1;
            // With "1.5" and the caret after the 1, a second separator is refused, and so is a
            // minus sign that would not lead.
            Assert.False(box.Lets(separator) || box.Lets(minus));
            box.Text = minus + "1";
            box.SelectionStart = 0;
            // With "-1" and the caret at 0, a second leading minus is refused.
            Assert.False(box.Lets(minus));

            var said = new List<string>();
            box = new LengthBox(false) { Label = "Length" };
            bool empty = true;
            // Check on the empty box shows one message and returns false; after Value is set to
            // "12", it passes and shows nothing.
            Dialogs.Run(() => empty = box.Check(), Dialogs.Answer(said));
            box.Value = "12";
            Assert.True(!empty && box.Check());
            Assert.Equal(new[] { "Length must not be empty." }, said);
        }

        [Fact]
        public void ToolPalette_ShownByItsControl_SharesFreeWidthAmongStretchingCombos()
        {
            using (var form = new Form { ClientSize = new Size(700, 100) })
            {
                var control = new ToolPaletteUserControl { Dock = DockStyle.Fill };
                var palette = control.ToolPalette;
                var button = new ToolStripButton { AutoSize = false, Width = 100, Text = "Layer" };
                var combos = new[] { new ToolStripComboBox { Strech = true }, new ToolStripComboBox { Strech = true } };
                var fixedCombo = new ToolStripComboBox();
                palette.Items.Add(button);
                palette.Items.AddRange(combos);
                palette.Items.Add(fixedCombo);
                form.Controls.Add(control);
                form.Show();
                // The user control places its ToolPalette among its own child controls.
                Assert.Contains(palette, control.Controls.Cast<Control>());
                Assert.True(palette.Visible);

                // The free width is the palette's display width, minus the button's and the fixed
                // combo's widths and margins, minus the two stretching combos' margins.
                int free = palette.DisplayRectangle.Width - new ToolStripItem[] { button, fixedCombo }.Sum(i => i.Width + i.Margin.Horizontal) - combos.Sum(c => c.Margin.Horizontal);
                // Each stretching combo gets half of the free width, using integer division.
                Assert.All(combos, c => Assert.Equal(free / 2, c.Width));

                form.ClientSize = new Size(150, 100);
                palette.PerformLayout();
                var defaultSize = (Size)typeof(ToolStripItem).GetProperty("DefaultSize", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(combos[0]);
                // When the form is 150 wide there is no free width, and the stretching combos go
                // back to their default width. DefaultSize is protected, so reflection reads it.
                Assert.All(combos, c => Assert.Equal(defaultSize.Width, c.Width));
            }
        }

        [Fact]
        public void View_ShowsItsRows_AndOKClosesWithOK()
        {
            using (var view = new View())
            {
                view.DataGrid.DataSource = new[] { new { Member = "B1", Volume = 0.75 }, new { Member = "S1", Volume = 4.0 } };
                var result = DialogResult.None;
                Dialogs.Run(() => result = view.ShowDialog(), form =>
                {
                    // The first column shows the Member values in the order of the data source.
                    Assert.Equal(new object[] { "B1", "S1" }, view.DataGrid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                    WizardTests.Button(view, "OK").PerformClick();
                });
                Assert.Equal(DialogResult.OK, result);
            }
        }

        [Fact]
        public void Controls_CreateAndShow()
        {
            using (var form = new Form())
            {
                var fixedLabel = new LabelFixed();
                var button = new ButtonOK();
                var palette = new ToolPalette();
                palette.Items.Add(new ToolStripButton { Text = "B" });
                var controls = new Control[] { new Panel(), new PictureBox(), new TableLayoutPanel(), fixedLabel, new LabelNone(),
                    new RebarCheckedListBox(), new RebarComboBox(), button, palette };
                form.Controls.AddRange(controls);
                form.Show();
                // After the form is shown, every control is visible and has a window handle.
                Assert.All(controls, c => Assert.True(c.Visible && c.IsHandleCreated));
                Assert.Equal(BorderStyle.FixedSingle, fixedLabel.BorderStyle);
                Assert.Equal(BorderStyle.None, ((Label)controls[4]).BorderStyle);

                // Focus is moved to the palette so the button is drawn unfocused, with its
                // top-left pixel in ControlDark.
                form.ActiveControl = palette;
                using (var picture = new Bitmap(button.Width, button.Height))
                {
                    button.DrawToBitmap(picture, new Rectangle(Point.Empty, button.Size));
                    Assert.Equal(SystemColors.ControlDark.ToArgb(), picture.GetPixel(0, 0).ToArgb());
                }
            }
        }

        [Fact]
        public void DrawingPropertyObjects_ShowTheirPropertiesUnderDrawing()
        {
            using (var form = new Form())
            {
                var grid = new PropertyGrid { Dock = DockStyle.Fill };
                form.Controls.Add(grid);
                form.Show();
                foreach (var shown in new[] { new { Item = (object)new DrawingColorAndLayer(), Names = new[] { "Color", "Layer" } }, new { Item = (object)new DrawingColor(), Names = new[] { "Color" } } })
                {
                    grid.SelectedObject = shown.Item;
                    GridItem root = grid.SelectedGridItem;
                    // Climbs from the selected item to the grid's root, whose only child must be
                    // the "Drawing" category.
                    while (root.Parent != null)
                        root = root.Parent;
                    var drawing = root.GridItems.Cast<GridItem>().Single();
                    Assert.Equal("Drawing", drawing.Label);
                    // The category lists its properties in the given order: Color then Layer, or
                    // only Color.
                    Assert.Equal(shown.Names, drawing.GridItems.Cast<GridItem>().Select(g => g.Label));
                }
            }
        }
    }
}
