/*
 * Checks how the main form loads definition files at start. Files under "!Disabled" folders or
 * "Modules/bin" must not appear in the target and module grids, and the status captions count only
 * the listed files. A first start on a folder without files must create the default directory
 * layout.
 */
using System.IO;
using System.Linq;
using DevExpress.XtraBars;
using Xunit;

namespace gkape.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartListsTheGoodDefinitionFilesOnly()
        {
            Harness.Reset(
                ("Targets/Windows/EventLogs.tkape", Harness.Target("Event logs")),
                ("Targets/!Disabled/Old.tkape", Harness.Target("Old")),
                ("Modules/Apps/LECmd.mkape", Harness.Module("Parse lnk files")),
                ("Modules/bin/Tool.mkape", Harness.Module("Not a module")),
                ("Modules/!Disabled/OldModule.mkape", Harness.Module("Old")));

            Harness.Sta(() =>
            {
                var form = Harness.Start();

                // Each row's Name is the file name without extension, such as "EventLogs", not the
                // description text passed to Harness.Target.
                var targets = Harness.Grid(form, "gcTargets").Rows.Cast<System.Windows.Forms.DataGridViewRow>().Select(r => ((ConfigSummary) r.DataBoundItem).Name);
                var modules = Harness.Grid(form, "gcModules").Rows.Cast<System.Windows.Forms.DataGridViewRow>().Select(r => ((ConfigSummary) r.DataBoundItem).Name);
                Assert.Equal(new[] { "EventLogs" }, targets);
                Assert.Equal(new[] { "LECmd" }, modules);
                Assert.Equal("Targets available: 1", Harness.Field<BarStaticItem>(form, "txtTargetsTotal").Caption);
                Assert.Equal("Modules available: 1", Harness.Field<BarStaticItem>(form, "txtModulesTotal").Caption);

                Harness.Close(form);
            });
        }

        [Fact]
        public void FirstStartCreatesTheDefaultFolders()
        {
            // Reset is called with no definition files, so the folders checked below exist only if
            // starting the form creates them.
            Harness.Reset();

            Harness.Sta(() => Harness.Close(Harness.Start()));

            foreach (var dir in new[] { "Targets", "Targets/!Disabled", "Modules", "Modules/!Disabled", "Modules/bin" })
            {
                // The folder name is the assertion message, so a failure names the missing
                // directory.
                Assert.True(Directory.Exists(Path.Combine(Harness.Folder, dir)), dir);
            }
        }
    }
}
