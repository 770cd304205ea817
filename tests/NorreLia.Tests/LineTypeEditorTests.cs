/*
 * Checks that the line type editor opens the line type dialog. It returns the chosen LineType on
 * OK and gives back the value it was passed on Cancel.
 */
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using NorreLia.Application;
using NorreLia.Application.Setting;
using Xunit;

namespace NorreLia.Tests
{
    public class LineTypeEditorTests
    {
        [Fact]
        public void EditValueTakesTheLineTypeChosenInTheDialog()
        {
            Drawing.Open();
            // Dashed is added after the three line types every new drawing has.
            new LineTypes()["Dashed"] = new LineType();
            var editor = new LineTypeEditor();
            object chosen = null, kept = null;

            Dialogs.Run(() => chosen = editor.EditValue(null, null, "old"), form =>
            {
                ListBox list = form.Controls.OfType<ListBox>().Single();
                // The list shows ByBlock, ByLayer and Continuous from the default drawing, then
                // Dashed, so index 3 picks Dashed.
                Assert.Equal(new[] { "ByBlock", "ByLayer", "Continuous", "Dashed" }, list.Items.Cast<LineType>().Select(t => t.Name));
                list.SelectedIndex = 3;
                ((IButtonControl)form.AcceptButton).PerformClick();
            });
            // Cancel leaves "old" as the result, unchanged.
            Dialogs.Run(() => kept = editor.EditValue(null, null, "old"), form => form.DialogResult = DialogResult.Cancel);

            Assert.Equal(UITypeEditorEditStyle.Modal, editor.GetEditStyle(null));
            Assert.Equal("Dashed", ((LineType)chosen).Name);
            Assert.Equal("old", kept);
        }
    }
}
