/*
 * A modal form that loads FileName into a monospaced memo on Load. On Save it parses the text with
 * YamlDotNet as a target or a module, according to IsTarget, and validates modules as well. Text
 * that passes is written back and the form closes with OK; a parse or validation failure shows a
 * message and leaves both the file and the form open. The caller sets FileName and IsTarget before
 * showing it.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Alphaleonis.Win32.Filesystem;
using DevExpress.XtraEditors;
using kape.Classes;
using YamlDotNet.Serialization;

namespace gkape
{
    /// <summary>
    /// Shows the text of a target or module file for editing. Save writes the file only when the
    /// text is a valid target or module; Cancel writes nothing.
    /// </summary>
    public class Editor : XtraForm
    {
        private readonly MemoEdit txtEditor = new MemoEdit { Dock = DockStyle.Fill, ScrollBars = ScrollBars.Both, WordWrap = false, Font = new Font(FontFamily.GenericMonospace, 10F) };
        private readonly SimpleButton btnSave = new SimpleButton { Text = "Save", Anchor = AnchorStyles.Top | AnchorStyles.Right, Location = new Point(622, 8) };
        /// <summary>
        /// With CancelButton set, Esc or this button closes the form with Cancel, and nothing on
        /// that route writes the file.
        /// </summary>
        private readonly SimpleButton btnCancel = new SimpleButton { Text = "Cancel", Anchor = AnchorStyles.Top | AnchorStyles.Right, Location = new Point(703, 8), DialogResult = DialogResult.Cancel };

        public Editor()
        {
            ClientSize = new Size(784, 561);
            var buttons = new Panel { Dock = DockStyle.Bottom, Size = new Size(ClientSize.Width, 40) };
            buttons.Controls.Add(btnSave);
            buttons.Controls.Add(btnCancel);

            // The memo is added before the bottom panel. Windows Forms docks from the back of the
            // z-order, so the panel takes the bottom strip first and the memo fills the rest.
            Controls.Add(txtEditor);
            Controls.Add(buttons);
            CancelButton = btnCancel;
            StartPosition = FormStartPosition.CenterParent;

            Load += (s, e) =>
            {
                Text = $"Editing '{FileName}'";
                txtEditor.Text = File.ReadAllText(FileName);
            };

            btnSave.Click += (s, e) => Save();
        }

        /// <summary>
        /// The full path of the file being edited.
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// True for a target file (.tkape), false for a module file (.mkape).
        /// </summary>
        public bool IsTarget { get; set; }

        private void Save()
        {
            var deserializer = new DeserializerBuilder().Build();

            try
            {
                if (IsTarget)
                {
                    // The result is thrown away: a target passes if it deserializes at all, with
                    // no further checks.
                    deserializer.Deserialize<TargetCollection>(txtEditor.Text);
                }
                else
                {
                    var module = deserializer.Deserialize<KapeModule>(txtEditor.Text);
                    var result = new KapeModuleValidator().Validate(module);

                    if (result.IsValid == false)
                    {
                        XtraMessageBox.Show(string.Join("\r\n", result.Errors.Select(er => er.ErrorMessage)),
                            "Module not valid", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"Error parsing '{FileName}'. Error: {ex.Message}\r\n\r\nVerify syntax and try again",
                    "Saving failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The typed text is written as is, not re-serialized, so the file keeps its layout and
            // YAML comments.
            File.WriteAllText(FileName, txtEditor.Text);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
