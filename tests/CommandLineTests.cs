using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace gkape.Tests
{
    public class CommandLineTests
    {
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

                Harness.Field<CheckEdit>(form, "ckUseTarget").Checked = true;
                Assert.True(Harness.Field<GroupControl>(form, "gbTargetOptions").Enabled);
                Harness.Field<MRUEdit>(form, "cbTSource").Text = "C:";
                Harness.Field<MRUEdit>(form, "cbTDest").Text = @"D:\out";
                Harness.Field<CheckEdit>(form, "ckTFlush").Checked = false;
                Tick(form, "gcTargets", "A");
                Tick(form, "gcTargets", "B");
                Harness.Field<CheckEdit>(form, "ckUseModule").Checked = true;
                Harness.Field<MRUEdit>(form, "txtMDest").Text = @"D:\mout";
                Harness.Field<CheckEdit>(form, "ckMFlush").Checked = false;
                Tick(form, "gcModules", "M1");
                Harness.Field<RadioGroup>(form, "rgExportFormat").SelectedIndex = 3;

                Assert.Equal(@".\kape.exe --tsource C: --tdest D:\out --target A,B --mdest D:\mout --module M1 --mef json --gui", Harness.Cli(form));
                Assert.Equal("Targets selected: 2", Harness.Field<DevExpress.XtraBars.BarStaticItem>(form, "txtTargetsSelected").Caption);

                Tick(form, "gcTargets", "A");
                Assert.Contains("--target B ", Harness.Cli(form));
                Harness.Close(form);
            });
        }
    }
}
