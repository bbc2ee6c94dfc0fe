/*
 * Tests the Editor dialog for target and module files, and the KapeModuleValidator rules. Save
 * types text into the dialog's only MemoEdit and clicks Save, after checking that Save and Cancel
 * lie inside the dialog. Double-clicking a module row opens the editor on that file. Saved text is
 * written to disk, and the row is reloaded with its tick kept, while a row whose file has vanished
 * is dropped. Text that does not parse, or a module the validator rejects, brings an error box and
 * leaves the file unchanged.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FluentValidation.Results;
using Xunit;

namespace gkape.Tests
{
    public class EditorTests
    {
        /// <summary>
        /// Puts text into the editor and clicks Save, once Save and Cancel are seen to lie inside
        /// the dialog.
        /// </summary>
        private static void Save(Form editor, string text)
        {
            editor.Controls.OfType<MemoEdit>().Single().Text = text;
            // The buttons are looked up inside the dialog's single Panel. The next line requires
            // them to appear in the order Save, Cancel, so buttons[0] is Save.
            var buttons = editor.Controls.OfType<Panel>().Single().Controls.OfType<SimpleButton>().ToList();
            Assert.Equal(new[] { "Save", "Cancel" }, buttons.Select(b => b.Text));
            // Each button's client rectangle is mapped to screen coordinates and then to the
            // dialog's client coordinates. A button that is clipped or partly off the dialog fails
            // with its own caption.
            Assert.All(buttons, b => Assert.True(editor.ClientRectangle.Contains(editor.RectangleToClient(b.RectangleToScreen(b.ClientRectangle))), b.Text + " lies outside the dialog"));
            buttons[0].PerformClick();
        }

        private static void DoubleClick(Main form, string grid, int row)
        {
            var view = Harness.Grid(form, grid);
            // The first click selects the row. The system cursor is then placed over the same cell
            // centre before OnDoubleClick is raised by reflection.
            Harness.Click(view, "Name", row);
            var cell = view.GetCellDisplayRectangle(view.Columns["Name"].Index, row, false);
            Cursor.Position = view.PointToScreen(new System.Drawing.Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2));
            Harness.Raise(view, "OnDoubleClick", System.EventArgs.Empty);
        }

        private static string Description(Main form, string grid, int row) => ((ConfigSummary) Harness.Grid(form, grid).Rows[row].DataBoundItem).Description;

        [Fact]
        public void DoubleClickedModuleIsEditedAndReloaded()
        {
            Harness.Reset(
                ("Modules/Apps/M1.mkape", Harness.Module("old text")),
                ("Modules/Apps/M2.mkape", Harness.Module("m2")));

            Harness.Sta(() =>
            {
                var form = Harness.Start();
                Harness.Field<CheckEdit>(form, "ckUseModule").Checked = true;
                CommandLineTests.Tick(form, "gcModules", "M1");

                // Seen holds "Editing '<path>': " with nothing after the colon. The editor has no
                // msgbox_text field, so the message part of its entry is empty.
                var boxes = new Boxes().Handle(editor => Save(editor, Harness.Module("new text")));
                boxes.During(() => DoubleClick(form, "gcModules", 0));

                Assert.Equal("Editing '" + Harness.InFolder("Modules/Apps/M1.mkape") + "': ", boxes.Seen.Single());
                Assert.Equal(Harness.Module("new text"), File.ReadAllText(Harness.InFolder("Modules/Apps/M1.mkape")));
                // Saving reloads the row from disk: the description becomes "new text" and the row
                // stays ticked.
                Assert.Equal("new text", Description(form, "gcModules", 0));
                Assert.True(((ConfigSummary) Harness.Grid(form, "gcModules").Rows[0].DataBoundItem).Selected);

                // M2 is deleted behind the form's back, so double-clicking its row brings a "File
                // not found" box instead of the editor. That row is then removed, leaving one.
                File.Delete(Harness.InFolder("Modules/Apps/M2.mkape"));
                boxes = new Boxes();
                boxes.During(() => DoubleClick(form, "gcModules", 1));
                Assert.StartsWith("File not found:", boxes.Seen.Single());
                Assert.Equal(1, Harness.Grid(form, "gcModules").Rows.Count);
                Harness.Close(form);
            });
        }

        [Fact]
        public void TargetTextThatDoesNotParseIsNotSaved()
        {
            Harness.Reset(("Targets/A.tkape", Harness.Target("a")));
            var path = Harness.InFolder("Targets/A.tkape");

            Harness.Sta(() =>
            {
                using (var editor = new Editor { FileName = path, IsTarget = true })
                {
                    var stayedOpen = false;
                    // The handler saves text with an unclosed bracket. It records whether the
                    // editor is still visible after Save, then cancels to end ShowDialog.
                    var boxes = new Boxes().Handle(f =>
                    {
                        Save(f, "Description: [not closed");
                        stayedOpen = f.Visible;
                        f.DialogResult = DialogResult.Cancel;
                    });
                    boxes.During(() => editor.ShowDialog());
                    // Seen[0] is the editor itself, and Seen[1] is the failure box shown from its
                    // Save click.
                    Assert.StartsWith("Saving failed!:", boxes.Seen[1]);
                    Assert.True(stayedOpen);
                }
            });

            // The file is read after the STA thread ends, and it still holds the original target
            // text.
            Assert.Equal(Harness.Target("a"), File.ReadAllText(path));
        }

        [Fact]
        public void ModuleValidatorRules()
        {
            // Builds a module that passes every rule. Each Validate call then changes one field,
            // so any failure is caused by that field alone.
            KapeModule Module() => new KapeModule
            {
                Description = "d", Category = "c", Author = "a", Version = 1, Id = "i", ExportFormat = "csv", WaitTimeout = -1,
                Processors = new System.Collections.Generic.List<Processor> { new Processor { Executable = "e", CommandLine = "l", ExportFormat = "csv" } }
            };
            ValidationResult Validate(System.Action<KapeModule> change)
            {
                var module = Module();
                change(module);
                return new KapeModuleValidator().Validate(module);
            }

            Assert.True(Validate(m => { }).IsValid);
            Assert.False(Validate(m => m.Processors = null).IsValid);
            Assert.False(Validate(m => m.Description = null).IsValid);
            Assert.False(Validate(m => m.Category = null).IsValid);
            Assert.False(Validate(m => m.Author = null).IsValid);
            Assert.False(Validate(m => m.Id = null).IsValid);
            Assert.False(Validate(m => m.ExportFormat = null).IsValid);
            Assert.False(Validate(m => m.Version = 0).IsValid);
            // WaitTimeout -1 passes in the base module, but -2 fails, so -1 is the lowest value
            // accepted.
            Assert.False(Validate(m => m.WaitTimeout = -2).IsValid);
            Assert.False(Validate(m => m.Processors.Clear()).IsValid);
            // A null entry in Processors yields exactly one error, with this message, rather than
            // failures from the per-processor field rules.
            Assert.Equal("Processor cannot be null. Check for an extra comma at the end of the last processor section",
                Validate(m => m.Processors.Add(null)).Errors.Single().ErrorMessage);
            Assert.False(Validate(m => m.Processors[0].Executable = null).IsValid);
            Assert.False(Validate(m => m.Processors[0].CommandLine = null).IsValid);
            Assert.False(Validate(m => m.Processors[0].ExportFormat = null).IsValid);
        }

        [Fact]
        public void ModuleThatFailsTheValidatorIsNotSaved()
        {
            Harness.Reset(("Modules/M.mkape", Harness.Module("m")));
            var path = Harness.InFolder("Modules/M.mkape");

            Harness.Sta(() =>
            {
                using (var editor = new Editor { FileName = path, IsTarget = false })
                {
                    var boxes = new Boxes().Handle(f =>
                    {
                        Save(f, Harness.Module("m").Replace("Version: 1.0", "Version: 0"));
                        f.DialogResult = DialogResult.Cancel;
                    });
                    boxes.During(() => editor.ShowDialog());
                    Assert.StartsWith("Module not valid:", boxes.Seen[1]);
                }
            });

            Assert.Equal(Harness.Module("m"), File.ReadAllText(path));
        }
    }
}
