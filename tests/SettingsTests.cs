/*
 * Checks that values entered on the main form survive a restart. The test first asserts the
 * defaults for port, skin and the unchecked warning box. It then changes the source and server
 * entries, the port, the warning box and the skin, and exits through the confirmation dialog.
 * Finally it starts a new form and asserts that each changed value came back.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using Xunit;

namespace gkape.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Searches the control tree depth-first: at each level it looks for a CheckBox hosted in a
        /// StatusStrip item, then recurses into child controls and returns the first match, or null
        /// if none is found; SingleOrDefault throws if one level holds more than one such box.
        /// </summary>
        private static CheckBox FlushWarning(Control control) =>
            control.Controls.OfType<StatusStrip>().SelectMany(s => s.Items.OfType<ToolStripControlHost>()).Select(h => h.Control).OfType<CheckBox>().SingleOrDefault()
            ?? control.Controls.Cast<Control>().Select(FlushWarning).FirstOrDefault(c => c != null);

        [Fact]
        public void EnteredValuesPortSkinAndWarningChoiceLastAcrossStarts()
        {
            Harness.Reset(("Targets/A.tkape", Harness.Target("a")));

            Harness.Sta(() =>
            {
                var form = Harness.Start();
                Assert.Equal("22", Harness.Field<SpinEdit>(form, "seSftpPortNumber").Text);
                Assert.Equal("Office 2016 Colorful", UserLookAndFeel.Default.ActiveSkinName);
                Assert.False(FlushWarning(form).Checked);

                Harness.Field<MRUEdit>(form, "cbTSource").Text = "C:";
                Harness.Field<MRUEdit>(form, "txtSftpServer").Text = "sftp.example";
                // Validation runs after each source entry because the restart expects both "C:"
                // and "D:" in the list, in that order.
                form.ValidateChildren();
                Harness.Field<MRUEdit>(form, "cbTSource").Text = "D:";
                form.ValidateChildren();
                Harness.Field<SpinEdit>(form, "seSftpPortNumber").Text = "2222";
                FlushWarning(form).Checked = true;
                Harness.Menu(form, "Tools", "Skins", "Office 2019 Colorful").PerformClick();

                // The first exit is answered No, so exactly one confirmation message must appear
                // and the form must stay visible; only the second exit, answered Yes, hides it.
                var boxes = new Boxes().Answer(DialogResult.No);
                boxes.During(() => Harness.Menu(form, "File", "Exit").PerformClick());
                Assert.StartsWith("Please confirm: Are you sure you want to exit?", boxes.Seen.Single());
                Assert.True(form.Visible);
                new Boxes().Answer(DialogResult.Yes).During(() => Harness.Menu(form, "File", "Exit").PerformClick());
                Assert.False(form.Visible);
                form.Dispose();

                // The skin is reset before restarting so the later "Office 2019 Colorful" check
                // can only pass if the start restores it.
                UserLookAndFeel.Default.SetSkinStyle("Basic");
                form = Harness.Start();
                Assert.Equal(new[] { "C:", "D:" }, Harness.Field<MRUEdit>(form, "cbTSource").Properties.Items.Cast<string>());
                Assert.Equal(new[] { "sftp.example" }, Harness.Field<MRUEdit>(form, "txtSftpServer").Properties.Items.Cast<string>());
                Assert.Equal("2222", Harness.Field<SpinEdit>(form, "seSftpPortNumber").Text);
                Assert.True(FlushWarning(form).Checked);
                Assert.Equal("Office 2019 Colorful", UserLookAndFeel.Default.ActiveSkinName);
                Harness.Close(form);
            });
        }
    }
}
