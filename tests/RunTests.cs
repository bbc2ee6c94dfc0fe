/*
 * Checks the runs of kape.exe from the program folder; that program appends each run's arguments
 * to kape.log, which the tests read. Execute warns before flushing a destination that has content
 * and starts kape only on OK. Sync passes --sync and reloads the grids. ClickWithoutKape hides
 * kape.exe, checks that the click fails, and checks that the window is unlocked afterwards. Saving
 * writes the command line to _kape.cli: a new start loads it back, and an existing file is
 * appended to, overwritten or kept depending on the answer.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Xunit;

namespace gkape.Tests
{
    public class RunTests
    {
        /// <summary>
        /// Only A is ticked by Targets, and B is present so that the save test can tick a second
        /// target.
        /// </summary>
        private static void Files() => Harness.Reset(
            ("Targets/Windows/A.tkape", Harness.Target("a")),
            ("Targets/Windows/B.tkape", Harness.Target("b")),
            ("Modules/Apps/M1.mkape", Harness.Module("m1")));

        /// <summary>
        /// Leaves ckTFlush as the form sets it. The Execute test expects that default to bring the
        /// flush warning.
        /// </summary>
        private static void Targets(Main form, string destination)
        {
            Harness.Field<CheckEdit>(form, "ckUseTarget").Checked = true;
            Harness.Field<MRUEdit>(form, "cbTSource").Text = "C:";
            Harness.Field<MRUEdit>(form, "cbTDest").Text = destination;
            CommandLineTests.Tick(form, "gcTargets", "A");
        }

        /// <summary>
        /// Clicks the button while kape.exe is away, so that it can't be started, and checks that
        /// the window is not left locked behind the wait form.
        /// </summary>
        private static void ClickWithoutKape(Main form, string button)
        {
            var kape = Harness.InFolder("kape.exe");
            // kape.exe is renamed so it cannot be started. The finally block puts it back even if
            // the assertion fails, so later tests still find it.
            File.Move(kape, kape + ".away");
            try
            {
                // OK answers the first box, such as the flush warning. The failed start must then
                // surface as an exception through During.
                Assert.ThrowsAny<System.Exception>(() => new Boxes().Answer(DialogResult.OK).During(Harness.Field<SimpleButton>(form, button).PerformClick));
            }
            finally
            {
                File.Move(kape + ".away", kape);
            }

            // Both buttons must be enabled again, and no WaitForm1 may stay open, after the failed
            // start.
            Assert.True(Harness.Field<SimpleButton>(form, button).Enabled && Harness.Field<SimpleButton>(form, "btnSync").Enabled);
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is WaitForm1);
        }

        [Fact]
        public void ExecuteWarnsBeforeAFlushThenRunsKapeWithTheCommandLine()
        {
            Files();
            var destination = Harness.InFolder("collected");
            Directory.CreateDirectory(destination);
            // The destination holds a file, so the flush warning applies.
            File.WriteAllText(Path.Combine(destination, "old.txt"), "old");

            Harness.Sta(() =>
            {
                var form = Harness.Start();
                Targets(form, destination);
                var execute = Harness.Field<SimpleButton>(form, "btnExecute");

                // Cancel on the warning stops the run: exactly one box is seen and kape.log is
                // never created.
                var boxes = new Boxes().Answer(DialogResult.Cancel);
                boxes.During(execute.PerformClick);
                Assert.StartsWith("DATA DESTRUCTION WARNING!:", boxes.Seen.Single());
                Assert.Contains($"The contents of 'Target destination' ({destination}) will be deleted!", boxes.Seen[0]);
                // The message is checked as plain text, so it must carry no <b> markup.
                Assert.DoesNotContain("<b>", boxes.Seen[0]);
                Assert.False(File.Exists(Harness.InFolder("kape.log")));

                new Boxes().Answer(DialogResult.OK).During(execute.PerformClick);
                // kape receives the command line without the .\kape.exe prefix, and it runs once.
                Assert.Equal(Harness.Cli(form).Substring(".\\kape.exe ".Length) + "\n", File.ReadAllText(Harness.InFolder("kape.log")));
                Assert.True(execute.Enabled && Harness.Field<SimpleButton>(form, "btnSync").Enabled);

                ClickWithoutKape(form, "btnExecute");
                Harness.Close(form);
            });

            // The destination lies in the program folder, so it is deleted here after the form's
            // thread has ended.
            Directory.Delete(destination, true);
        }

        [Fact]
        public void SyncRunsKapeAndReloadsTheGrids()
        {
            Files();
            Harness.Sta(() =>
            {
                var form = Harness.Start();
                // The new target is written after Load, so it only reaches the grid through the
                // reload that follows the sync.
                File.WriteAllText(Harness.InFolder("Targets/Windows/New.tkape"), Harness.Target("new"));

                var boxes = new Boxes();
                boxes.During(Harness.Field<SimpleButton>(form, "btnSync").PerformClick);

                // Sync runs kape with just --sync and --gui, whatever options are set.
                Assert.Equal("--sync --gui\n", File.ReadAllText(Harness.InFolder("kape.log")));
                Assert.StartsWith("Update complete:", boxes.Seen.Single());
                // The total and the grid both count A, B and the new target.
                Assert.Equal("Targets available: 3", Harness.Field<BarStaticItem>(form, "txtTargetsTotal").Caption);
                Assert.Equal(3, Harness.Grid(form, "gcTargets").Rows.Count);

                ClickWithoutKape(form, "btnSync");
                Harness.Close(form);
            });
        }

        [Fact]
        public void SavedCommandLineIsLoadedAtTheNextStart()
        {
            Files();
            Harness.Sta(() =>
            {
                var form = Harness.Start();
                Targets(form, "out");
                CommandLineTests.Tick(form, "gcTargets", "B");
                Harness.Field<CheckEdit>(form, "ckTFlush").Checked = false;
                Harness.Field<CheckEdit>(form, "ckDeduplicate").Checked = false;
                // The variable is added straight to the list, bypassing the Add button's key and
                // value checks.
                Harness.Field<ListBoxControl>(form, "lbTVariables").Items.Add("user:jdoe");
                Harness.Field<RadioGroup>(form, "rgContainer").SelectedIndex = 1;
                Harness.Field<MRUEdit>(form, "txtContainerBaseName").Text = "case";
                Harness.Field<CheckEdit>(form, "ckUseTransfer").Checked = true;
                Harness.Field<MRUEdit>(form, "txtSftpServer").Text = "sftp.example";
                Harness.Field<SpinEdit>(form, "seSftpPortNumber").Text = "2222";
                Harness.Field<MRUEdit>(form, "txtSftpUsername").Text = "user";
                Harness.Field<MRUEdit>(form, "txtSftpPassword").Text = "pw";
                Harness.Field<MRUEdit>(form, "txtSftpDirectory").Text = "up/dir";
                Harness.Field<MRUEdit>(form, "txtSftpComment").Text = "case 1";
                Harness.Field<CheckEdit>(form, "ckUseModule").Checked = true;
                Harness.Field<MRUEdit>(form, "txtMDest").Text = "mout";
                CommandLineTests.Tick(form, "gcModules", "M1");
                Harness.Field<CheckEdit>(form, "ckDebug").Checked = true;
                var cli = Harness.Cli(form);
                // The SFTP directory passes through unchanged, while the space in the comment
                // becomes an underscore.
                Assert.Contains("--scd up/dir --scc case_1 ", cli);

                Harness.Menu(form, "File", "Save _kape.cli").PerformClick();
                // The file holds the line without the program path and without " --gui", ending in
                // CRLF.
                Assert.Equal(cli.Substring(".\\kape.exe ".Length).Replace(" --gui", "") + "\r\n", File.ReadAllText(Harness.InFolder("_kape.cli")));
                Harness.Close(form);

                var boxes = new Boxes();
                // The settings are not reset between the two starts, so the second Load finds
                // _kape.cli and reports it with one box. It then rebuilds exactly the same line.
                form = Harness.Start(boxes);
                Assert.StartsWith("_kape.cli settings loaded!:", boxes.Seen.Single());
                Assert.Equal(cli, Harness.Cli(form));
                Harness.Close(form);
            });
        }

        [Fact]
        public void SaveAppendsOverwritesOrKeepsAnExistingFile()
        {
            Files();
            var path = Harness.InFolder("_kape.cli");
            Harness.Sta(() =>
            {
                var form = Harness.Start();
                Targets(form, "out");
                var line = Harness.Cli(form).Substring(".\\kape.exe ".Length).Replace(" --gui", "") + "\r\n";
                var save = Harness.Menu(form, "File", "Save _kape.cli");
                // A pre-existing file triggers the Yes/No/Cancel question.
                File.WriteAllText(path, "old\r\n");

                var boxes = new Boxes().Answer(DialogResult.Yes);
                // Yes appends the line after the old content.
                boxes.During(save.PerformClick);
                Assert.Equal("old\r\n" + line, File.ReadAllText(path));
                Assert.Contains("Click Yes to append or No to overwrite", boxes.Seen.Single());

                // Cancel leaves the file exactly as it was.
                new Boxes().Answer(DialogResult.Cancel).During(save.PerformClick);
                Assert.Equal("old\r\n" + line, File.ReadAllText(path));

                // No replaces the whole file with the single line.
                new Boxes().Answer(DialogResult.No).During(save.PerformClick);
                Assert.Equal(line, File.ReadAllText(path));
                Harness.Close(form);
            });
        }
    }
}
