using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace gkape.Tests
{
    /// <summary>
    /// Runs the program's form the way Program does, in the program's folder (the folder of the
    /// test assembly, where the build put gkape.exe and kape.exe), and answers the modal boxes that
    /// it shows.
    /// </summary>
    public static class Harness
    {
        public static string Folder => Main.BaseDirectory;

        public static string InFolder(string name) => Path.Combine(Folder, name);

        /// <summary>
        /// Empties the program's folder of what a run leaves, then writes the given files (paths
        /// relative to the folder).
        /// </summary>
        public static void Reset(params (string Path, string Text)[] files)
        {
            foreach (var dir in new[] { "Targets", "Modules" })
            {
                var path = Path.Combine(Folder, dir);
                if (Directory.Exists(path))
                {
                    Directory.Delete(path, true);
                }
            }

            foreach (var file in new[] { "_kape.cli", "gkape.settings", "kape.log" })
            {
                File.Delete(Path.Combine(Folder, file));
            }

            foreach (var (path, text) in files)
            {
                var full = Path.Combine(Folder, path);
                Directory.CreateDirectory(Path.GetDirectoryName(full));
                File.WriteAllText(full, text);
            }
        }

        public static string Target(string description) =>
            $"Description: {description}\nAuthor: Test\nVersion: 1.0\nId: 1\nTargets:\n    -\n        Name: Logs\n        Category: Logs\n        Path: C:\\Logs\n        FileMask: '*.log'\n";

        public static string Module(string description) =>
            $"Description: {description}\nCategory: Apps\nAuthor: Test\nVersion: 1.0\nId: 2\nExportFormat: csv\nProcessors:\n    -\n        Executable: tool.exe\n        CommandLine: -d x\n        ExportFormat: csv\n";

        /// <summary>
        /// Runs body on a thread of its own in a single-threaded apartment, as a Windows Forms
        /// program runs, and passes on what it throws.
        /// </summary>
        public static void Sta(Action body)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    body();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
            {
                throw new Exception(error.Message, error);
            }
        }

        /// <summary>
        /// Creates and shows the main form, so that its Load runs.
        /// </summary>
        public static Main Start(Boxes boxes = null)
        {
            var form = new Main();
            (boxes ?? new Boxes()).During(() => form.Show());
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Closes the form, answering Yes to the question whether to exit.
        /// </summary>
        public static void Close(Form form)
        {
            new Boxes().Answer(DialogResult.Yes).During(form.Close);
            form.Dispose();
        }

        public static T Field<T>(object owner, string name) =>
            (T) owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);

        public static void Raise(Control control, string method, EventArgs e) =>
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });

        /// <summary>
        /// Clicks the middle of a cell of a grid with the given mouse button.
        /// </summary>
        public static void Click(DataGridView grid, string column, int row, MouseButtons button = MouseButtons.Left)
        {
            var cell = grid.GetCellDisplayRectangle(grid.Columns[column].Index, row, false);
            var e = new MouseEventArgs(button, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
            foreach (var method in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
            {
                typeof(DataGridView).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(MouseEventArgs) }, null).Invoke(grid, new object[] { e });
            }

            Application.DoEvents();
        }

        /// <summary>
        /// The item of the main menu at the given path of captions, such as "File", "Exit".
        /// </summary>
        public static ToolStripMenuItem Menu(Form form, params string[] path)
        {
            var items = form.MainMenuStrip.Items;
            ToolStripMenuItem item = null;
            foreach (var caption in path)
            {
                item = items.OfType<ToolStripMenuItem>().Single(i => i.Text == caption);
                items = item.DropDownItems;
            }

            return item;
        }

        public static DataGridView Grid(Main form, string grid) => Field<Control>(form, grid).Controls.OfType<DataGridView>().Single();

        public static string Cli(Main form) => Field<Control>(form, "txtCLI").Text;
    }

    /// <summary>
    /// Answers the modal forms that open while an action runs: each in turn gets the next answer
    /// (or is handled by the next handler, run from the form's own message loop), and its caption
    /// and message are kept. A handler that throws cancels its form, and During throws it again.
    /// </summary>
    public class Boxes
    {
        private readonly Queue<Action<Form>> _handlers = new Queue<Action<Form>>();

        public List<string> Seen { get; } = new List<string>();

        public Boxes Answer(DialogResult result) => Handle(f => f.DialogResult = result);

        public Boxes Handle(Action<Form> handler)
        {
            _handlers.Enqueue(handler);
            return this;
        }

        public void During(Action action)
        {
            var seen = new HashSet<Form>();
            Exception failure = null;
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!form.Modal || !form.Visible || !seen.Add(form))
                        {
                            continue;
                        }

                        var text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form);
                        Seen.Add($"{form.Text}: {text}");
                        var handler = _handlers.Count > 0 ? _handlers.Dequeue() : f => f.DialogResult = DialogResult.OK;
                        form.BeginInvoke(new Action(() =>
                        {
                            try
                            {
                                handler(form);
                            }
                            catch (Exception ex)
                            {
                                failure = failure ?? ex;
                                form.DialogResult = DialogResult.Cancel;
                            }
                        }));
                    }
                };
                timer.Start();
                action();
                timer.Stop();
            }

            if (failure != null)
            {
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
        }
    }
}
