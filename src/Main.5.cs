/*
 * Turns the form's target, module, transfer and flag settings into a kape.exe argument string and
 * launches that program. BuildCli reads the controls and returns the arguments. BuildFullCli shows
 * them after the executable name, refreshes the selection counts and then calls CheckExecute,
 * which decides whether the execute, save and copy buttons may be enabled. RunKape asks for
 * confirmation when a flush would empty an existing destination, locks the buttons, runs kape.exe
 * with a freshly built argument string and waits for it to exit. BuildCli also changes control
 * state (enabled flags and border colours), so each call to it updates the form as well as
 * returning text.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Alphaleonis.Win32.Filesystem;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using FluentValidation;
using FluentValidation.Results;
using Directory = Alphaleonis.Win32.Filesystem.Directory;
using File = Alphaleonis.Win32.Filesystem.File;
using Path = Alphaleonis.Win32.Filesystem.Path;

namespace gkape
{
    public partial class Main : XtraForm
    {
        /// <summary>
        /// Blocks until kape.exe exits, because WaitForExit is called on the same thread that runs
        /// this method. The buttons and the wait form stay in their running state for that whole
        /// time.
        /// </summary>
        private void RunKape()
        {
            // The whole confirmation step is skipped when the flush-warning box is checked.
            if (ckFlushWarning.Checked == false)
            {
                // A warning is raised only if a flush is on for an enabled side whose destination
                // folder already exists. A destination that does not exist yet has nothing to
                // delete.
                if ((ckUseTarget.Checked && ckTFlush.Checked && Directory.Exists(cbTDest.Text)) ||
                    (ckUseModule.Checked && ckMFlush.Checked && Directory.Exists(txtMDest.Text)))
                {
                    var sb = new StringBuilder();

                    sb.AppendLine("<b>!!! WARNING !!!</b>");
                    sb.AppendLine();
                    sb.AppendLine("One or more flush options are enabled!");
                    sb.AppendLine();
                    sb.AppendLine(
                        "<color=red>This means that the contents of 'Target destination' and/or 'Module destination' will be DELETED prior to KAPE running!</color=red>");

                    sb.AppendLine();

                    // A named line is added only when that folder exists and holds at least one
                    // file or subfolder. An existing but empty destination still gets the general
                    // warning, just without its path.
                    if (Directory.Exists(cbTDest.Text) && Directory.GetFileSystemEntries(cbTDest.Text).Length != 0 &&
                        ckUseTarget.Checked && ckTFlush.Checked)
                    {
                        sb.AppendLine($"The contents of 'Target destination' ({cbTDest.Text}) will be deleted!");
                    }

                    if (Directory.Exists(txtMDest.Text) && Directory.GetFileSystemEntries(txtMDest.Text).Length != 0 &&
                        ckUseModule.Checked && ckMFlush.Checked)
                    {
                        sb.AppendLine($"The contents of 'Module destination' ({txtMDest.Text}) will be deleted!");
                    }

                    sb.AppendLine();
                    sb.AppendLine("Click 'OK' to continue or 'Cancel' to abort.");

                    // HTML mode is needed for the <b> and <color> tags in the text. These are
                    // static settings, so they stay in effect for later XtraMessageBox calls in
                    // the process.
                    XtraMessageBox.AllowHtmlText = true;
                    XtraMessageBox.SmartTextWrap = true;

                    // Button2 (Cancel) is the default, so pressing Enter aborts rather than
                    // starting a run that deletes data.
                    if (XtraMessageBox.Show(sb.ToString(), "DATA DESTRUCTION WARNING!", MessageBoxButtons.OKCancel,
                            MessageBoxIcon.Warning,
                            MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                    {
                        return;
                    }
                }
            }

            // Locks the run-related buttons while kape.exe runs; they are re-enabled in the
            // finally block whatever the outcome.
            btnExecute.Enabled = false;
            btnSaveKapeCli.Enabled = false;
            btnCopyCommand.Enabled = false;
            btnSync.Enabled = false;

            SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);

            try
            {
                using (var proc = new Process())
                {
                    // The arguments are rebuilt from the controls here rather than taken from the
                    // command text shown in txtCLI.
                    var cli = BuildCli();
                    // kape.exe is expected in BaseDirectory. That folder is also the working
                    // directory, so relative paths in the arguments resolve against it.
                    proc.StartInfo.FileName =
                        Path.Combine(BaseDirectory, "kape.exe");
                    proc.StartInfo.WorkingDirectory = BaseDirectory;
                    proc.StartInfo.Arguments = cli;

                    // With shell execute on, no output is redirected or captured by this process.
                    proc.StartInfo.UseShellExecute = true;
                    proc.Start();
                    proc.WaitForExit();
                }
            }
            finally
            {
                // Also when kape.exe could not be started, so the window is not left locked.
                btnExecute.Enabled = true;
                btnSaveKapeCli.Enabled = true;
                btnCopyCommand.Enabled = true;
                btnSync.Enabled = true;

                SplashScreenManager.CloseForm(false);
            }
        }

        private void BuildFullCli()
        {
            // The displayed command carries the same arguments RunKape passes, differing only in
            // how the executable path is written.
            txtCLI.Text = ".\\kape.exe " + BuildCli();

            // N0 adds group separators, so 1234 selected targets shows as 1,234 (the separator
            // depends on the current culture).
            txtTargetsSelected.Caption = $"Targets selected: {_targetSummaries.Count(t => t.Selected):N0}";
            txtModulesSelected.Caption = $"Modules selected: {_moduleSummaries.Count(t => t.Selected):N0}";

            // Button state is recomputed every time the command is rebuilt.
            CheckExecute();
        }

        /// <summary>
        /// Collects one entry per switch in a fixed order: target options, then module options,
        /// then global flags, then --gui. The entries are joined with single spaces. Each control's
        /// Tag holds the switch text written before its value. Empty or whitespace-only fields are
        /// left out rather than written as empty switches.
        /// </summary>
        private string BuildCli()
        {
            var cli = new List<string>();

            #region Targets

            if (ckUseTarget.Checked)
            {
                if (cbTSource.Text.Trim().Length > 0)
                {
                    // The trailing backslash is trimmed, so C:\ is written as C:. Under the usual
                    // Windows argument parsing, a backslash just before a closing quote would
                    // otherwise be read as an escaped quote.
                    cli.Add($"{cbTSource.Tag} {CheckForSpaces(cbTSource.Text.TrimEnd('\\'))}");
                }

                //SHA-1 exclusion
                if (cbSha1Exclusion.Text.Trim().Length > 0 && File.Exists(cbSha1Exclusion.Text))
                {
                    // The exclusion file is written only if it exists on disk. A path to a missing
                    // file is dropped here, while CheckExecute keeps the buttons disabled for it.
                    cli.Add($"{cbSha1Exclusion.Tag} {CheckForSpaces(cbSha1Exclusion.Text.TrimEnd('\\'))}");
                }

                //destination and flags to include
                if (cbTDest.Text.Trim().Length > 0)
                {
                    // The %d and %m placeholders are appended straight onto the path in that
                    // order. For example, C:\out with both boxes checked becomes C:\out%d%m.
                    if (ckTargetD.Checked || ckTargetM.Checked)
                    {
                        var dest = cbTDest.Text;
                        if (ckTargetD.Checked)
                        {
                            dest += "%d";
                        }

                        if (ckTargetM.Checked)
                        {
                            dest += "%m";
                        }

                        cli.Add($"{cbTDest.Tag} {CheckForSpaces(dest)}");
                        // A %d or %m target destination also clears the module source box.
                        txtMSource.Text = string.Empty;
                    }
                    else
                    {
                        cli.Add($"{cbTDest.Tag} {CheckForSpaces(cbTDest.Text)}");
                    }
                }

                if (ckTFlush.Checked)
                {
                    cli.Add($"{ckTFlush.Tag}");
                }

                var targs = new List<string>();
                // Selected target names are joined with commas into one argument, e.g. A and B
                // give A,B. The whole list is quoted if any name contains a space.
                foreach (var t in _targetSummaries.Where(t1 => t1.Selected))
                {
                    targs.Add(t.Name);
                }

                if (targs.Count > 0)
                {
                    var targ = string.Join(",", targs);
                    cli.Add($"{gcTargets.Tag} {CheckForSpaces(targ)}");
                }

                if (ckVSCs.Checked)
                {
                    cli.Add($"{ckVSCs.Tag}");
                }

                // Only the unchecked state is written, as an explicit false. When the box is
                // checked, no deduplicate switch appears.
                if (ckDeduplicate.Checked == false)
                {
                    cli.Add($"{ckDeduplicate.Tag} false");
                }

                // Per the base-name switch below, container index 0 is none, 1 is VHDX, 2 is VHD
                // and 3 is ZIP. Zipping the container is offered only for VHDX and VHD. The
                // transfer options are offered only when zipping is checked and a container is
                // chosen.
                ckZipContainer.Enabled = rgContainer.SelectedIndex > 0 && rgContainer.SelectedIndex != 3;
                ckUseTransfer.Enabled = ckZipContainer.Checked && rgContainer.SelectedIndex > 0;

                // Transfer switches are written only when both zip container and transfer are
                // checked; the fields keep their text otherwise.
                if (ckZipContainer.Checked && ckUseTransfer.Checked)
                {
                    if (txtSftpServer.Text.Trim().Length > 0)
                    {
                        cli.Add($"{txtSftpServer.Tag} {txtSftpServer.Text.Trim()}");
                    }

                    // The port is written only together with a server name.
                    if (txtSftpServer.Text.Trim().Length > 0 && seSftpPortNumber.Text.Trim().Length > 0)
                    {
                        cli.Add($"{seSftpPortNumber.Tag} {seSftpPortNumber.Text.Trim()}");
                    }

                    if (txtSftpUsername.Text.Trim().Length > 0)
                    {
                        cli.Add($"{txtSftpUsername.Tag} {txtSftpUsername.Text.Trim()}");
                    }

                    if (txtSftpPassword.Text.Trim().Length > 0)
                    {
                        cli.Add($"{txtSftpPassword.Tag} {txtSftpPassword.Text.Trim()}");
                    }

                    if (txtSftpDirectory.Text.Trim().Length > 0)
                    {
                        cli.Add($"{txtSftpDirectory.Tag} {txtSftpDirectory.Text.Trim()}");
                    }

                    if (txtSftpComment.Text.Trim().Length > 0)
                    {
                        // Spaces in comments become underscores, so "case notes" is written as
                        // case_notes and stays a single unquoted argument.
                        cli.Add($"{txtSftpComment.Tag} {txtSftpComment.Text.Trim().Replace(" ","_")}");
                    }

                    if (txtSasUri.Text.Trim().Length > 0)
                    {
                        // The SAS URI is always quoted, whether or not it contains spaces, unlike
                        // values passed through CheckForSpaces.
                        cli.Add($"{txtSasUri.Tag} \"{txtSasUri.Text.Trim()}\"");
                    }

                    if (txtSasComment.Text.Trim().Length > 0)
                    {
                        cli.Add($"{txtSasComment.Tag} {txtSasComment.Text.Trim().Replace(" ","_")}");
                    }

                    // A non-empty S3 URL replaces all the other S3 fields. In that case none of
                    // region, provider, bucket, keys, comment, prefix or session token is written.
                    if (txtS3Url.Text.Trim().Length > 0)
                    {
                        cli.Add($"{txtS3Url.Tag} {txtS3Url.Text.Trim()}");
                    }
                    else
                    {
                        if (txtS3Region.Text.Trim().Length > 0)
                        {
                            cli.Add($"{txtS3Region.Tag} {txtS3Region.Text.Trim()}");
                        }

                        if (cbS3Provider.Text.Trim().Length > 0)
                        {
                            cli.Add($"{cbS3Provider.Tag} {cbS3Provider.Text.Trim()}");
                        }

                        if (txtS3Bucket.Text.Trim().Length > 0)
                        {
                            cli.Add($"{txtS3Bucket.Tag} {txtS3Bucket.Text.Trim()}");
                        }

                        if (txtS3AccessKey.Text.Trim().Length > 0)
                        {
                            cli.Add($"{txtS3AccessKey.Tag} {txtS3AccessKey.Text.Trim()}");
                        }

                        if (txtS3SecretKey.Text.Trim().Length > 0)
                        {
                            cli.Add($"{txtS3SecretKey.Tag} {txtS3SecretKey.Text.Trim()}");
                        }

                        if (txtS3Comment.Text.Trim().Length > 0)
                        {
                            cli.Add($"{txtS3Comment.Tag} {txtS3Comment.Text.Trim().Replace(" ","_")}");
                        }

                        if (txtS3KeyPrefix.Text.Trim().Length > 0)
                        {
                            cli.Add($"{txtS3KeyPrefix.Tag} {txtS3KeyPrefix.Text.Trim()}");
                        }

                        if (txtS3SessionToken.Text.Trim().Length > 0)
                        {
                            cli.Add($"{txtS3SessionToken.Tag} {txtS3SessionToken.Text.Trim()}");
                        }
                    }
                }

                //base name
                if (txtContainerBaseName.Text.Trim().Length > 0)
                {
                    // The base name selects the container switch, with spaces replaced by
                    // underscores. The border turns red for any chosen container and is reset only
                    // for index 0. It is left unchanged when the base name is empty.
                    switch (rgContainer.SelectedIndex)
                    {
                        case 1:
                            cli.Add($"--vhdx {txtContainerBaseName.Text.Trim().Replace(" ", "_")}");
                            txtContainerBaseName.Properties.Appearance.BorderColor = Color.Red;
                            break;
                        case 2:
                            cli.Add($"--vhd {txtContainerBaseName.Text.Trim().Replace(" ", "_")}");
                            txtContainerBaseName.Properties.Appearance.BorderColor = Color.Red;
                            break;
                        case 3:
                            cli.Add($"--zip {txtContainerBaseName.Text.Trim().Replace(" ", "_")}");
                            txtContainerBaseName.Properties.Appearance.BorderColor = Color.Red;
                            break;
                        default:
                            txtContainerBaseName.Properties.Appearance.BorderColor = Color.Empty;
                            break;
                    }
                }

                // When a container is chosen but zipping is off, the zip-container switch is
                // written with false.
                if (rgContainer.SelectedIndex > 0 && ckZipContainer.Checked == false)
                {
                    cli.Add($"{ckZipContainer.Tag} false");
                }

                //write out variables if any
                if (lbTVariables.Items.Count > 0)
                {
                    var vars1 = new List<string>();

                    // Items are cast to string, so every entry in the list must be one. They are
                    // joined with ^ into a single argument, e.g. a=1 and b=2 give a=1^b=2.
                    foreach (var o in lbTVariables.Items)
                    {
                        vars1.Add((string) o);
                    }

                    cli.Add($"{lbTVariables.Tag} {CheckForSpaces(string.Join("^", vars1))}");
                }
            }

            #endregion

            #region Modules

            if (ckUseModule.Checked)
            {
                // Without targets, the module source border is drawn red. CheckExecute likewise
                // requires a module source only in that case.
                if (ckUseTarget.Checked == false)
                {
                    txtMSource.Properties.Appearance.BorderColor = Color.Red;
                    txtMSource.Properties.BorderStyle = BorderStyles.Simple;
                }
                else
                {
                    txtMSource.Properties.Appearance.BorderColor = Color.Empty;
                    txtMSource.Properties.BorderStyle = BorderStyles.Default;
                }

                if (txtMSource.Text.Trim().Length > 0)
                {
                    cli.Add($"{txtMSource.Tag} {CheckForSpaces(txtMSource.Text)}");
                }

                if (txtMDest.Text.Trim().Length > 0)
                {
                    // The single | evaluates both checks. That gives the same result as || here,
                    // since reading Checked has no side effects.
                    if (ckModuleD.Checked | ckModuleM.Checked)
                    {
                        var dest = txtMDest.Text;
                        if (ckModuleD.Checked)
                        {
                            dest += "%d";
                        }

                        if (ckModuleM.Checked)
                        {
                            dest += "%m";
                        }

                        cli.Add($"{txtMDest.Tag} {CheckForSpaces(dest)}");
                    }
                    else
                    {
                        cli.Add($"{txtMDest.Tag} {CheckForSpaces(txtMDest.Text)}");
                    }
                }

                if (ckMFlush.Checked)
                {
                    cli.Add($"{ckMFlush.Tag}");
                }

                if (ckMZip.Checked)
                {
                    cli.Add($"{ckMZip.Tag} true");
                }

                var mods = new List<string>();
                foreach (var t in _moduleSummaries.Where(t1 => t1.Selected))
                {
                    mods.Add(t.Name);
                }

                if (mods.Count > 0)
                {
                    var mod = string.Join(",", mods);
                    cli.Add($"{gcModules.Tag} {CheckForSpaces(mod)}");
                }

                //export format
                switch (rgExportFormat.SelectedIndex)
                {
                    // Indexes 1 to 3 all write the selected item's EditValue after the switch
                    // text. Index 0, or no selection, writes nothing.
                    case 1:
                        cli.Add($"{rgExportFormat.Tag} {rgExportFormat.EditValue}");
                        break;
                    case 2:
                        cli.Add($"{rgExportFormat.Tag} {rgExportFormat.EditValue}");
                        break;
                    case 3:
                        cli.Add($"{rgExportFormat.Tag} {rgExportFormat.EditValue}");
                        break;
                }

                //write out variables if any
                if (lbMVariables.Items.Count > 0)
                {
                    var vars = new List<string>();

                    foreach (var o in lbMVariables.Items)
                    {
                        vars.Add((string) o);
                    }

                    cli.Add($"{lbMVariables.Tag} {CheckForSpaces(string.Join("^", vars))}");
                }
            }

            #endregion

            //Now that everything else is done, include the flags

            if (ckDebug.Checked)
            {
                // Global flags follow both sections and are written whether or not targets or
                // modules are in use.
                cli.Add($"{ckDebug.Tag}");
            }

            if (ckIfw.Checked)
            {
                cli.Add($"{ckIfw.Tag}");
            }

            if (ckRetainLocalCopies.Checked)
            {
                cli.Add($"{ckRetainLocalCopies.Tag}");
            }

            if (ckTrace.Checked)
            {
                cli.Add($"{ckTrace.Tag}");
            }

            // The password box is enabled only while its checkbox is checked. An empty password is
            // not written, and CheckExecute blocks execution in that case.
            txtZipPassword.Enabled = ckZipPassword.Checked;
            if (ckZipPassword.Checked && txtZipPassword.Text.Trim().Length > 0)
            {
                cli.Add($"{ckZipPassword.Tag} {txtZipPassword.Text.Trim()}");
            }

            // --gui is always the last argument.
            cli.Add("--gui");

            return string.Join(" ", cli);
        }

        //make an input string friendly by wrapping in quotes if it has spaces
        private string CheckForSpaces(string input)
        {
            // Only a space triggers quoting; tabs or quotes already in the value are left as they
            // are. For example, C:\My Out becomes "C:\My Out".
            if (input.Contains(" "))
            {
                return $"\"{input}\"";
            }

            return input;
        }

        /// <summary>
        /// Disables the copy, execute and save buttons, then returns at the first rule that fails.
        /// All three are enabled again only if every applicable rule passes. btnSync is not touched
        /// here.
        /// </summary>
        private void CheckExecute()
        {
            btnCopyCommand.Enabled = false;
            btnExecute.Enabled = false;
            btnSaveKapeCli.Enabled = false;

            // Targets and modules sharing one destination blocks execution. The comparison is an
            // exact, case-sensitive string match.
            if (ckUseModule.Checked && ckUseTarget.Checked && cbTDest.Text == txtMDest.Text)
            {
                return;
            }

            if (ckZipPassword.Checked && txtZipPassword.Text.Trim().Length == 0)
            {
                return;
            }

            if (ckUseTarget.Checked)
            {
                // Source and destination are checked on their untrimmed length.
                if (cbTSource.Text.Length == 0)
                {
                    return;
                }

                if (cbSha1Exclusion.Text.Trim().Length > 0 && File.Exists(cbSha1Exclusion.Text.Trim()) == false)
                {
                    return;
                }

                if (cbTDest.Text.Length == 0)
                {
                    return;
                }

                if (_targetSummaries.Count(t => t.Selected) == 0)
                {
                    return;
                }

                // A chosen container needs a base name.
                if (rgContainer.SelectedIndex > 0 && txtContainerBaseName.Text.Length == 0)
                {
                    return;
                }

                // These rules depend only on the transfer box's Checked state, not on whether
                // BuildCli left it enabled.
                if (ckUseTransfer.Checked)
                {
                    // The SFTP server and user name must be given together or not at all.
                    if (txtSftpServer.Text.Trim().Length > 0 || txtSftpUsername.Text.Trim().Length > 0)
                    {
                        if (txtSftpServer.Text.Trim().Length == 0)
                        {
                            return;
                        }

                        if (txtSftpUsername.Text.Trim().Length == 0)
                        {
                            return;
                        }
                    }

                    if (txtSasComment.Text.Trim().Length > 0 && txtSasUri.Text.Trim().Length == 0)
                    {
                        return;
                    }

                    // Entering any one of region, bucket, access key or secret key makes all four,
                    // plus the provider, required. An S3 URL alone triggers none of these checks.
                    if (txtS3Region.Text.Trim().Length > 0 || txtS3Bucket.Text.Trim().Length > 0 ||
                        txtS3AccessKey.Text.Trim().Length > 0 || txtS3SecretKey.Text.Trim().Length > 0)
                    {
                        if (txtS3Region.Text.Trim().Length == 0)
                        {
                            return;
                        }

                        if (cbS3Provider.Text.Trim().Length == 0)
                        {
                            return;
                        }

                        if (txtS3Bucket.Text.Trim().Length == 0)
                        {
                            return;
                        }

                        if (txtS3AccessKey.Text.Trim().Length == 0)
                        {
                            return;
                        }

                        if (txtS3SecretKey.Text.Trim().Length == 0)
                        {
                            return;
                        }
                    }

                    if (txtS3Comment.Text.Trim().Length > 0 && txtS3Region.Text.Trim().Length == 0)
                    {
                        return;
                    }
                }
            }

            if (ckUseModule.Checked)
            {
                // A module source is required only when targets are off.
                if (txtMSource.Text.Length == 0 && ckUseTarget.Checked == false)
                {
                    return;
                }

                if (txtMDest.Text.Length == 0)
                {
                    return;
                }

                if (_moduleSummaries.Count(t => t.Selected) == 0)
                {
                    return;
                }
            }

            // With neither side enabled there is nothing to run.
            if (ckUseModule.Checked == false && ckUseTarget.Checked == false)
            {
                return;
            }

            btnExecute.Enabled = true;
            btnSaveKapeCli.Enabled = true;
            btnCopyCommand.Enabled = true;
        }

        /// <summary>
        /// Releases the designer's component container when disposing, before the base form
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
