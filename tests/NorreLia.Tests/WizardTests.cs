/*
 * Tests the startup wizard page by page: the checks each page makes before going on, the
 * confirmations on choice pages, and the file pickers. Dialogs.Run gives the first handler the
 * wizard form and each later handler the next message box or file dialog, in the order they open.
 * The said lists collect the messages.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NorreLia.AppCommon;
using NorreLia.UserInterface;
using Xunit;
using DialogResult = System.Windows.Forms.DialogResult;
using CheckBox = NorreLia.UserInterface.CheckBox;
using ComboBox = NorreLia.UserInterface.ComboBox;
using RadioButton = NorreLia.UserInterface.RadioButton;

namespace NorreLia.Tests
{
    public class WizardTests
    {
        /// <summary>Opens a wizard at the page that the key names and hands it to the steps; Cancel ends it unless they did.</summary>
        private static DialogResult Open(string page, Action<Wizard> steps, params Action<Form>[] boxes)
        {
            var result = DialogResult.None;
            using (var wizard = new Wizard(page))
                Dialogs.Run(() => result = wizard.ShowDialog(), new Action<Form>[] { form =>
                {
                    steps(wizard);
                    if (wizard.DialogResult == DialogResult.None)
                        wizard.DialogResult = DialogResult.Cancel;
                } }.Concat(boxes).ToArray());
            return result;
        }

        [Fact]
        public void StartCommand_OpensSelectSoftware_WhichNeedsAPartAndItsSource()
        {
            var said = new List<string>();
            // Two answers are queued, one for each of the two warnings that come before a valid
            // choice.
            Dialogs.Run(Commands.StartupWizard,
                form =>
                {
                    var wizard = (Wizard)form;
                    var page = Assert.IsType<SelectSoftware>(wizard.Page);
                    var frame = page.Field<ComboBox>("cmb_Frame");
                    // Frame and shear wall offer 2 choices each; floor slab and foundation offer 3
                    // each.
                    Assert.Equal(new[] { 2, 2, 3, 3 }, new[] { "cmb_Frame", "cmb_ShearWall", "cmb_FloorSlab", "cmb_Foundation" }.Select(c => page.Field<ComboBox>(c).Values.Count));
                    Assert.False(frame.Enabled);
                    // With nothing chosen, Next shows "Please Select a Entity" and stays on the
                    // page.
                    Button(wizard, "Next").PerformClick();
                    Assert.Same(page, wizard.Page);

                    page.Field<CheckBox>("chk_HaveFrame").Value = true;
                    Assert.True(frame.Enabled && !page.Field<ComboBox>("cmb_Foundation").Enabled);
                    // The frame box is checked but has no choice yet, so Next warns that Super
                    // Type must not be empty and stays.
                    wizard.GoNext();
                    Assert.Same(page, wizard.Page);

                    frame.SelectedIndex = 0;
                    wizard.GoNext();
                    Assert.IsType<SelectCode>(wizard.Page);
                    Button(wizard, "Cancel").PerformClick();
                },
                Dialogs.Answer(said), Dialogs.Answer(said));
            Assert.Equal(new[] { "Please Select a Entity", "Super Type : must not be empty." }, said);
        }

        [Fact]
        public void Wizard_WalksEveryPageFromSelectSoftwareToTheEnd()
        {
            var shown = new List<string>();
            // Opens at SelectSoftware and picks the third floor slab choice, so the walk takes
            // that branch.
            var result = Open(StartupPages.Get<SelectSoftware>(), wizard =>
            {
                // The handler is added after the first page is shown, so SelectSoftware itself is
                // not recorded.
                wizard.PageChanged += (s, e) => shown.Add(e.NewPage.GetType().Name);
                wizard.Page.Field<CheckBox>("chk_HaveFloorSlab").Value = true;
                wizard.Page.Field<ComboBox>("cmb_FloorSlab").SelectedIndex = 2;
                var choices = new Dictionary<string, string>
                {
                    ["DuctilitySubject9"] = "rdo_DuctilitySubject9High",
                    ["DuctilityEdit"] = "rdo_DuctilityEditNo",
                    ["ColumnDetailingStyles"] = "rdo_EditColumnDraftingStylesNo",
                };
                // Goes Next until a page closes the wizard, first setting the choice each page
                // needs.
                while (wizard.DialogResult == DialogResult.None)
                {
                    string name = wizard.Page.GetType().Name;
                    if (choices.ContainsKey(name))
                        wizard.Page.Field<RadioButton>(choices[name]).Value = true;
                    if (name == "DetailFrameFiles")
                        foreach (var box in new[] { "brx_DetailFrameModelFile", "brx_DetalFrameTextFile" })
                            wizard.Page.Field<BrowseBox>(box).Value = "model";
                    wizard.GoNext();
                }
            });
            // The last page closes the wizard with OK.
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(new[] { "SelectCode", "DuctilitySubject9", "DuctilityEdit", "Detailing", "ColumnDetailingStyles", "ColumnDetailing",
                "ColumnCalculating", "BeamDetailingStrategies", "BeamDetailingStyles", "DetailFrameFiles", "GeometryAmender" }, shown);
        }

        public static IEnumerable<object[]> ChoicePages()
        {
            // Each row gives the page key, the warning shown when nothing is chosen, the prefix of
            // its Yes/No radio names, and the page that Yes leads to. The first page has no Yes/No
            // pair.
            yield return new object[] { StartupPages.Get<DuctilitySubject9>(), "Select The Discreaptions.", null, null };
            yield return new object[] { StartupPages.Get<DuctilityEdit>(), Resources.kStructuralMemberHaveBadDetailing, "rdo_DuctilityEdit", typeof(Detailing) };
            yield return new object[] { StartupPages.Get<ColumnDetailingStyles>(), "#14202", "rdo_EditColumnDraftingStyles", typeof(ColumnDetailing) };
        }

        [Theory]
        [MemberData(nameof(ChoicePages))]
        public void ChoicePage_WarnsWithNoChoice_AndYesAsksToConfirm(string page, string warning, string radios, Type next)
        {
            var said = new List<string>();
            var answers = new List<Action<Form>> { Dialogs.Answer(said) };
            // After the warning, the first confirmation is cancelled and the second is accepted.
            if (radios != null)
                answers.AddRange(new[] { Dialogs.Answer(said, DialogResult.Cancel), Dialogs.Answer(said, DialogResult.OK) });
            Open(page, wizard =>
            {
                var shown = wizard.Page;
                // With no choice made, Next shows the warning and stays on the page.
                wizard.GoNext();
                Assert.Same(shown, wizard.Page);
                if (radios != null)
                {
                    var yes = shown.Field<RadioButton>(radios + "Yes");
                    yes.PerformClick();
                    // When the confirmation is cancelled, the choice goes back to No and the page
                    // stays.
                    Assert.True(shown.Field<RadioButton>(radios + "No").Value);
                    Assert.Same(shown, wizard.Page);
                    yes.PerformClick();
                    // When the confirmation is accepted, the wizard moves to the page given for
                    // that row.
                    Assert.IsType(next, wizard.Page);
                }
            }, answers.ToArray());
            Assert.False(string.IsNullOrEmpty(said[0]));
            Assert.Equal(warning, said[0]);
            // One message without radios; with radios, the warning plus two confirmations makes
            // three.
            Assert.Equal(radios == null ? 1 : 3, said.Count);
        }

        [Fact]
        public void DetailFrameFiles_NeedsBothFiles_PickedWithTheBrowseButtons()
        {
            var said = new List<string>();
            // A new folder under the temp path holds the two empty files that the dialogs will
            // pick.
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            string model = Path.Combine(folder, "model.e2k"), text = Path.Combine(folder, "text.txt");
            File.WriteAllText(model, "");
            File.WriteAllText(text, "");
            Open(StartupPages.Get<DetailFrameFiles>(), wizard =>
            {
                var page = wizard.Page;
                // Both file dialogs open in the temp folder.
                page.Field<BrowseBox>("brx_DetailFrameModelFile").OpenDialog.InitialDirectory = folder;
                page.Field<BrowseBox>("brx_DetalFrameTextFile").OpenDialog.InitialDirectory = folder;
                // Each GoNext with an empty box shows a message. The "..." button then fills that
                // box through the file dialog, answered by Pick.
                wizard.GoNext();
                Button(page.Field<BrowseBox>("brx_DetailFrameModelFile"), "...").PerformClick();
                Assert.Equal(model, page.Field<BrowseBox>("brx_DetailFrameModelFile").Value);
                wizard.GoNext();
                Button(page.Field<BrowseBox>("brx_DetalFrameTextFile"), "...").PerformClick();
                Assert.Equal(text, page.Field<BrowseBox>("brx_DetalFrameTextFile").Value);
                wizard.GoNext();
                Assert.IsType<GeometryAmender>(wizard.Page);
            }, Dialogs.Answer(said), Pick(model, "ETABS File (*.e2k)"), Dialogs.Answer(said), Pick(text, "Text File (*.txt)"));
            Assert.Equal(new[] { "Model File must not be empty.", "Load / Mass must not be empty." }, said);
            // The folder is removed with its files once the wizard has closed.
            Directory.Delete(folder, true);
        }

        /// <summary>Types the file into Mono's open dialog and presses Open, after checking the dialog's filter.</summary>
        internal static Action<Form> Pick(string file, string filter)
        {
            return form =>
            {
                // Only plain ComboBoxes are taken, not subclasses. The one that is a drop-down
                // list holds the filter, and the editable one holds the file name.
                var boxes = form.Controls.OfType<System.Windows.Forms.ComboBox>().Where(c => c.GetType() == typeof(System.Windows.Forms.ComboBox)).ToList();
                Assert.Equal(filter, boxes.Single(c => c.DropDownStyle == ComboBoxStyle.DropDownList).Text);
                boxes.Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                ((System.Windows.Forms.Button)form.AcceptButton).PerformClick();
            };
        }

        internal static System.Windows.Forms.Button Button(Control owner, string text)
        {
            // Looks at the owner's children and their own children, each parent before its
            // children, and returns the first button with that text. It throws if there is none.
            return owner.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>().Prepend(c))
                .OfType<System.Windows.Forms.Button>().First(b => b.Text == text);
        }
    }
}
