/*
 * Drives the main form as a user would and checks the kape command line it builds in txtCLI, along
 * with the controls that depend on that line. Each test writes fresh target and module files with
 * Harness.Reset, runs its body on an STA thread, and starts the form so that Load fills the grids.
 * It then sets private controls by reflection, ticks grid rows through simulated mouse clicks, and
 * answers modal forms with Boxes queues. The tests cover the option flags, when Execute, Copy and
 * Save are enabled, variable entries, the grid popup menu, clipboard copy and the module source
 * browse. Every test ends with Harness.Close, which answers Yes to the exit question.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace gkape.Tests
{
    public class CommandLineTests
    {
        /// <summary>
        /// Writes three targets (A, B, C) and two modules (M1, M2), and deletes any _kape.cli or
        /// settings left by an earlier test. The tests below tick rows by these file names.
        /// </summary>
        private static void Files() => Harness.Reset(
            ("Targets/Windows/A.tkape", Harness.Target("a")),
            ("Targets/Windows/B.tkape", Harness.Target("b")),
            ("Targets/Windows/C.tkape", Harness.Target("c")),
            ("Modules/Apps/M1.mkape", Harness.Module("m1")),
            ("Modules/Apps/M2.mkape", Harness.Module("m2")));

        /// <summary>
        /// Clicks the "Selected" box of the row of the given name.
        /// </summary>
        public static void Tick(Main form, string grid, string name)
        {
            var view = Harness.Grid(form, grid);
            Harness.Click(view, "Selected", view.Rows.Cast<DataGridViewRow>().Single(r => ((ConfigSummary) r.DataBoundItem).Name == name).Index);
        }

        [Fact]
        public void OptionsAndTickedRowsBuildTheCommandLine()
        {
            Files();
            Harness.Sta(() =>
            {
                var form = Harness.Start();

                // Checking ckUseTarget is what enables the target option group. Setting the target
                // fields before it is checked would test a disabled group.
                Harness.Field<CheckEdit>(form, "ckUseTarget").Checked = true;
                Assert.True(Harness.Field<GroupControl>(form, "gbTargetOptions").Enabled);
                Harness.Field<MRUEdit>(form, "cbTSource").Text = "C:";
                Harness.Field<MRUEdit>(form, "cbTDest").Text = @"D:\out";
                // With both flush boxes cleared, the expected line below has no flush flag, so the
                // string can be compared exactly.
                Harness.Field<CheckEdit>(form, "ckTFlush").Checked = false;
                Tick(form, "gcTargets", "A");
                Tick(form, "gcTargets", "B");
                Harness.Field<CheckEdit>(form, "ckUseModule").Checked = true;
                Harness.Field<MRUEdit>(form, "txtMDest").Text = @"D:\mout";
                Harness.Field<CheckEdit>(form, "ckMFlush").Checked = false;
                Tick(form, "gcModules", "M1");
                // The expected line shows that index 3 of rgExportFormat yields "--mef json".
                Harness.Field<RadioGroup>(form, "rgExportFormat").SelectedIndex = 3;

                // The fields come in a fixed order: source, destination, the ticked targets
                // comma-joined in grid order (A,B), then module destination, modules and format,
                // with --gui always last. The status bar counts the two ticked targets.
                Assert.Equal(@".\kape.exe --tsource C: --tdest D:\out --target A,B --mdest D:\mout --module M1 --mef json --gui", Harness.Cli(form));
                Assert.Equal("Targets selected: 2", Harness.Field<DevExpress.XtraBars.BarStaticItem>(form, "txtTargetsSelected").Caption);

                // A second click on A clears it, leaving only B in the list. The trailing space in
                // the expected text shows that B is the whole value.
                Tick(form, "gcTargets", "A");
                Assert.Contains("--target B ", Harness.Cli(form));
                Harness.Close(form);
            });
        }

        [Fact]
        public void ExecuteIsEnabledOnlyWhileTheRulesHold()
        {
            Files();
            Harness.Sta(() =>
            {
                var form = Harness.Start();
                var execute = Harness.Field<SimpleButton>(form, "btnExecute");
                var copy = Harness.Field<SimpleButton>(form, "btnCopyCommand");
                var save = Harness.Field<DevExpress.XtraBars.BarButtonItem>(form, "btnSaveKapeCli");

                Harness.Field<CheckEdit>(form, "ckUseTarget").Checked = true;
                Harness.Field<MRUEdit>(form, "cbTDest").Text = @"D:\out";
                Tick(form, "gcTargets", "A");
                // Destination and a ticked target are not enough. Execute stays disabled until a
                // target source is given.
                Assert.False(execute.Enabled);

                Harness.Field<MRUEdit>(form, "cbTSource").Text = "C:";
                // Copy and the menu's Save item follow the same rule as Execute, so all three are
                // checked together.
                Assert.True(execute.Enabled && copy.Enabled && save.Enabled);

                Harness.Field<CheckEdit>(form, "ckUseModule").Checked = true;
                Tick(form, "gcModules", "M1");
                Harness.Field<MRUEdit>(form, "txtMDest").Text = @"D:\out";
                Assert.False(execute.Enabled || copy.Enabled || save.Enabled);
                Harness.Field<MRUEdit>(form, "txtMDest").Text = @"D:\mout";
                Assert.True(execute.Enabled);

                // Checking the zip password box with no password disables Execute. Once the
                // password is typed, it is appended as --zpw just before --gui.
                Harness.Field<CheckEdit>(form, "ckZipPassword").Checked = true;
                Assert.False(execute.Enabled);
                Harness.Field<MRUEdit>(form, "txtZipPassword").Text = "secret";
                Assert.True(execute.Enabled);
                Assert.EndsWith("--zpw secret --gui", Harness.Cli(form));

                // Container index 1 requires a base name. The space in "case one" is written as an
                // underscore after --vhdx.
                Harness.Field<RadioGroup>(form, "rgContainer").SelectedIndex = 1;
                Assert.False(execute.Enabled);
                Harness.Field<MRUEdit>(form, "txtContainerBaseName").Text = "case one";
                Assert.True(execute.Enabled);
                Assert.Contains("--vhdx case_one", Harness.Cli(form));

                // A SHA-1 exclusion path that does not exist on disk is enough to disable Execute.
                Harness.Field<MRUEdit>(form, "cbSha1Exclusion").Text = "/no/such/file";
                Assert.False(execute.Enabled);
                Harness.Close(form);
            });
        }

        [Fact]
        public void VariablesAreAddedOnceAndDeleted()
        {
            Files();
            Harness.Sta(() =>
            {
                var form = Harness.Start();
                var key = Harness.Field<MRUEdit>(form, "cbTKey");
                var value = Harness.Field<MRUEdit>(form, "cbTValue");
                var add = Harness.Field<SimpleButton>(form, "btnAddTVar");
                var list = Harness.Field<ListBoxControl>(form, "lbTVariables");
                Harness.Field<CheckEdit>(form, "ckUseTarget").Checked = true;

                // The key has spaces around and inside it. Add stays disabled while the value is
                // empty.
                key.Text = " My Var ";
                Assert.False(add.Enabled);
                value.Text = "a";
                Assert.True(add.Enabled);
                add.PerformClick();
                key.Text = "b";
                value.Text = "c";
                add.PerformClick();
                // The spaces in the key are dropped, giving "MyVar:a". The list does not keep
                // insertion order, because the second entry, "b:c", comes first.
                Assert.Equal(new[] { "b:c", "MyVar:a" }, list.Items.Cast<string>());
                // Entries are joined with ^ after --tvars, in list order.
                Assert.Contains("--tvars b:c^MyVar:a ", Harness.Cli(form));

                var boxes = new Boxes();
                // "myvar" differs from "MyVar" only in case, so the duplicate check ignores case.
                // The add is refused with a single message box and the list stays at two entries.
                key.Text = "myvar";
                value.Text = "A";
                boxes.During(add.PerformClick);
                Assert.Equal(new[] { "Cannot add: Variable already exists!" }, boxes.Seen);
                Assert.Equal(2, list.Items.Count);

                list.SelectedIndex = 0;
                // The Delete key is handled on KeyUp, raised here by reflection against the
                // selected item 0. The command line is rebuilt without that entry.
                Harness.Raise(list, "OnKeyUp", new KeyEventArgs(Keys.Delete));
                Assert.Equal(new[] { "MyVar:a" }, list.Items.Cast<string>());
                Assert.Contains("--tvars MyVar:a ", Harness.Cli(form));
                Harness.Close(form);
            });
        }

        [Fact]
        public void PopupMenuSelectsAllNoneOrTheInverseOfTheGridClicked()
        {
            Files();
            Harness.Sta(() =>
            {
                var form = Harness.Start();
                Harness.Field<CheckEdit>(form, "ckUseTarget").Checked = true;
                Harness.Field<CheckEdit>(form, "ckUseModule").Checked = true;
                Tick(form, "gcTargets", "B");
                var popup = Harness.Field<DevExpress.XtraBars.PopupMenu>(form, "popupMenu1");

                // Each call right-clicks row 0 of the targets grid to open the popup afresh, so
                // the Enabled states reflect the current ticks. It then reads the popup's private
                // menu and closes it before returning the item.
                ToolStripItem Item(string caption)
                {
                    Harness.Click(Harness.Grid(form, "gcTargets"), "Name", 0, MouseButtons.Right);
                    var menu = Harness.Field<ContextMenuStrip>(popup, "_menu");
                    menu.Close();
                    return menu.Items.Cast<ToolStripItem>().Single(i => i.Text == caption);
                }

                // With only B ticked, both "Select all" and "Select none" are offered.
                Assert.True(Item("Select all").Enabled && Item("Select none").Enabled);
                Item("Select all").PerformClick();
                Assert.Contains("--target A,B,C ", Harness.Cli(form));
                // Once every target is ticked, "Select all" is disabled.
                Assert.False(Item("Select all").Enabled);

                // Clearing A leaves B and C ticked, so inverting gives A alone.
                Tick(form, "gcTargets", "A");
                Item("Invert selection").PerformClick();
                Assert.Contains("--target A ", Harness.Cli(form));
                // The module grid is also in use, but the inversion touches only the grid that was
                // clicked, so no --module appears.
                Assert.DoesNotContain("--module", Harness.Cli(form));

                Item("Select none").PerformClick();
                Assert.DoesNotContain("--target", Harness.Cli(form));
                // With nothing ticked, --target is left out entirely and "Select none" is
                // disabled.
                Assert.False(Item("Select none").Enabled);
                Harness.Close(form);
            });
        }

        [Fact]
        public void CopyCommandPutsTheCommandLineOnTheClipboard()
        {
            Files();
            Harness.Sta(() =>
            {
                var form = Harness.Start();
                Harness.Field<CheckEdit>(form, "ckUseTarget").Checked = true;
                Harness.Field<MRUEdit>(form, "cbTSource").Text = "C:";
                Harness.Field<MRUEdit>(form, "cbTDest").Text = "out";
                Tick(form, "gcTargets", "C");

                Harness.Field<SimpleButton>(form, "btnCopyCommand").PerformClick();

                // The clipboard holds the whole line, including the .\kape.exe prefix and --gui.
                // Clipboard access needs the STA thread that Harness.Sta provides.
                Assert.Equal(Harness.Cli(form), Clipboard.GetText());
                Assert.Equal("Command copied to clipboard", Harness.Field<LabelControl>(form, "lblCopyStatus").Text);
                Harness.Close(form);
            });
        }

        [Fact]
        public void ModuleSourceBrowseRefusesTheModulesFolderAndAsksOnAMismatch()
        {
            Files();
            Harness.Sta(() =>
            {
                var form = Harness.Start();
                var source = Harness.Field<MRUEdit>(form, "txtMSource");
                var browse = Harness.Field<SimpleButton>(form, "btnMSource");
                Harness.Field<CheckEdit>(form, "ckUseTarget").Checked = true;
                Harness.Field<CheckEdit>(form, "ckUseModule").Checked = true;
                Harness.Field<MRUEdit>(form, "cbTDest").Text = "out";

                // The source is set to the program's own Modules folder, which the browse refuses.
                source.Text = Main.ModuleDirectory;
                // The first modal form is answered Cancel, and the second (Seen[1]) is the
                // "Invalid settings" box. The source is then cleared.
                var boxes = new Boxes().Answer(DialogResult.Cancel).Answer(DialogResult.OK).Answer(DialogResult.OK);
                boxes.During(browse.PerformClick);
                Assert.StartsWith("Invalid settings:", boxes.Seen[1]);
                Assert.Equal("", source.Text);

                source.Text = "elsewhere";
                boxes = new Boxes().Answer(DialogResult.Cancel).Answer(DialogResult.OK);
                boxes.During(browse.PerformClick);
                Assert.Equal("elsewhere", source.Text);

                boxes = new Boxes().Answer(DialogResult.Cancel).Answer(DialogResult.Cancel);
                boxes.During(browse.PerformClick);
                Assert.StartsWith("Warning:", boxes.Seen[1]);
                Assert.Equal("", source.Text);
                Harness.Close(form);
            });
        }
    }
}
