/*
 * Wires up the main form's controls so that changes to them keep the generated command line
 * current. Many handlers end by calling BuildFullCli after changing anything that feeds the
 * command, including the variable add buttons, Delete in the variable lists, grid checkbox edits
 * and the select all, none and invert menu items. The target and module grids share one popup
 * menu, and the Tag it gets when it opens tells the menu items which summary list to change.
 * Double-clicking a grid row opens Editor on that row's file and then reloads the grid. Sync runs
 * kape.exe and then reloads both lists, and closing the form saves the combo-box histories to
 * _generalSettings.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Alphaleonis.Win32.Filesystem;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Exceptionless;
using FileMode = System.IO.FileMode;

namespace gkape
{
    public partial class Main : XtraForm
    {
        /// <summary>
        /// Wires up the event handlers for the controls of the form.
        /// </summary>
        private void SetUpHandlers()
        {
            // The add button is enabled only while both the key box and the value box hold
            // something other than whitespace. For example, key 'x' with value '  ' leaves it
            // disabled. The same test runs from both boxes' TextChanged handlers, so the button
            // follows whichever box was edited last.
            cbMKey.TextChanged += (s, e) =>
                                  {
                                      btnAddMVar.Enabled = cbMKey.Text.Trim().Length > 0 && cbMValue.Text.Trim().Length > 0;
                                  };

            /// <summary>
            /// Changes the enabled state of the "Add modules variable" button to true if the cbMKey and cbMValue text boxes have text.
            /// </summary>
            /// <param name="s">The sender.</param>
            /// <param name="e">Event arguments.</param>
            cbMValue.TextChanged += (s, e) =>
                                    {
                                        // This test must stay the same as the one in the key box
                                        // handler, or the button state would depend on which box
                                        // was typed in last.
                                        btnAddMVar.Enabled = cbMKey.Text.Trim().Length > 0 && cbMValue.Text.Trim().Length > 0;
                                    };

            // Builds a module variable as key:value and checks it against every entry already in
            // lbMVariables without regard to case. Only when there is no match does it append the
            // variable, clear both boxes and rebuild the command.
            btnAddMVar.Click += (ss, ee) =>
                                {
                                    // Spaces are removed from anywhere in the key, but the value
                                    // is only trimmed at its ends. For example, key ' my key '
                                    // with value ' C:\Temp x ' gives 'mykey:C:\Temp x'.
                                    var newMVar = cbMKey.Text.Trim().Replace(" ", "") + ":" + cbMValue.Text.Trim();

                                    //see if it already exists in the list
                                    foreach (var listboxVar in lbMVariables.Items)
                                    {
                                        // The whole key:value string is compared after invariant
                                        // upper-casing, so 'MyKey:A' blocks 'mykey:a'. 'mykey:b'
                                        // is still accepted as a second entry for the same key.
                                        if (listboxVar.ToString().ToUpperInvariant() == newMVar.ToUpperInvariant())
                                        {
                                            XtraMessageBox.Show("Variable already exists!", "Cannot add", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                            // Returning here leaves both boxes filled, so the
                                            // rejected entry can be edited and added again.
                                            return;
                                        }
                                    }

                                    lbMVariables.Items.Add(newMVar);
                                    // Clearing the boxes raises their TextChanged handlers, which
                                    // disable the add button until new text is typed.
                                    cbMKey.Text = string.Empty;
                                    cbMValue.Text = string.Empty;

                                    // Focus goes back to the key box so the next variable can be
                                    // typed straight away.
                                    cbMKey.Focus();

                                    // The variable list has changed, so the command is rebuilt to
                                    // include the new entry.
                                    BuildFullCli();
                                };

            /// <summary>
            /// Removes the selected item in the listbox if the delete key is pressed.
            /// </summary>
            /// <param name="ss">The sender.</param>
            /// <param name="ee">The key event arguments.</param>
            /// <returns>Void.</returns>
            lbMVariables.KeyUp += (ss, ee) =>
                                  {
                                      // A selected entry is removed only when the released key is
                                      // Delete. With nothing selected, SelectedIndex is -1 and
                                      // nothing is removed.
                                      if (lbMVariables.SelectedIndex > -1)
                                      {
                                          if (ee.KeyCode == Keys.Delete)
                                          {
                                              lbMVariables.Items.RemoveAt(lbMVariables.SelectedIndex);
                                          }
                                      }

                                      // This call sits outside both checks, so releasing any key
                                      // in the list rebuilds the command, not only a deletion.
                                      BuildFullCli();
                                  };

            // The target variable list works like the module list: Delete removes the selected
            // entry, and any key release rebuilds the command.
            lbTVariables.KeyUp += (ss, ee) =>
                                  {
                                      if (lbTVariables.SelectedIndex > -1)
                                      {
                                          if (ee.KeyCode == Keys.Delete)
                                          {
                                              lbTVariables.Items.RemoveAt(lbTVariables.SelectedIndex);
                                          }
                                      }

                                      BuildFullCli();
                                  };

            /// <summary>
            /// Changes the enabled property of the "Add target variable" button to true if the cbTKey and cbTValue text boxes have text.
            /// </summary>
            /// <param name="s">The sender.</param>
            /// <param name="e">Event arguments.</param>
            cbTKey.TextChanged += (s, e) =>
                                  {
                                      // Same enable rule as the module pair: the target key and
                                      // value must both be non-blank after trimming.
                                      btnAddTVar.Enabled = cbTKey.Text.Trim().Length > 0 && cbTValue.Text.Trim().Length > 0;
                                  };

            cbTValue.TextChanged += (s, e) =>
                                    {
                                        // Paired with the target key handler. Both must apply the
                                        // same test so the button state does not depend on which
                                        // box was edited.
                                        btnAddTVar.Enabled = cbTKey.Text.Trim().Length > 0 && cbTValue.Text.Trim().Length > 0;
                                    };

            // Follows the module add: spaces are stripped from the key, the value is trimmed,
            // duplicates in lbTVariables are checked without regard to case, then the boxes are
            // cleared, the key box is focused and the command is rebuilt.
            btnAddTVar.Click += (ss, ee) =>
                                {
                                    var newTVar = cbTKey.Text.Trim().Replace(" ", "") + ":" + cbTValue.Text.Trim();

                                    //see if it already exists in the list
                                    foreach (var listboxVar in lbTVariables.Items)
                                    {
                                        // On a duplicate, a message is shown and the handler
                                        // stops. Nothing is added, and the typed key and value
                                        // stay in place.
                                        if (listboxVar.ToString().ToUpperInvariant() == newTVar.ToUpperInvariant())
                                        {
                                            XtraMessageBox.Show("Variable already exists!", "Cannot add", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                            return;
                                        }
                                    }

                                    lbTVariables.Items.Add(newTVar);
                                    cbTKey.Text = string.Empty;
                                    cbTValue.Text = string.Empty;

                                    cbTKey.Focus();

                                    BuildFullCli();
                                };

            //Resize handler
            Resize += (ss, ee) =>
                      {
                          //bestfit the description. need to bestfit name too then set it manually so its not huge
                          gvModules.Columns["Description"].BestFit();
                          // Category is best-fitted together with Description every time the form
                          // is resized.
                          gvModules.Columns["Category"].BestFit();

                          // The fixed width is applied after the best-fit calls, so every resize
                          // sets Name back to 50.
                          gvModules.Columns["Name"].Width = 50;
                      };

            // Close raises the Closing handler registered further down, which asks for
            // confirmation and saves the settings.
            btnExit.ItemClick += (ss, ee) => { Close(); };

            /// <summary>
            /// Handles the double click event on the targets grid view to load the hovered target into the Targets Editor.
            /// </summary>
            /// <param name="ss">The object sender.</param>
            /// <param name="ee">The Event arguments.</param>
            gvTargets.DoubleClick += (ss, ee) =>
                                     {
                                         // Cursor.Position is in screen coordinates. Mapping it
                                         // into gcTargets' client area lets CalcHitInfo tell
                                         // whether the double-click landed on a row.
                                         var pt = gcTargets.PointToClient(Cursor.Position);
                                         var info = gvTargets.CalcHitInfo(pt);

                                         // Only rows with a non-negative handle are handled.
                                         // Negative handles belong to grid rows that are not data
                                         // rows, such as group rows.
                                         if (info.InRow && info.RowHandle >= 0)
                                         {
                                             //These two checks shouldnt be needed, but sometimes it sends nulls to the editor and blanks out the target. 
                                             if (gvTargets.FocusedRowHandle < 0)
                                             {
                                                 return;
                                             }

                                             // If the focused column is the checkbox selector, the
                                             // click was on the selection checkbox, so the handler
                                             // returns without opening the editor.
                                             if ((string) gvTargets.FocusedColumn.Name == "DX$CheckboxSelectorColumn")
                                             {
                                                 return;
                                             }

                                             // Each row of the targets grid is a ConfigSummary,
                                             // and its FileName is the file the editor opens.
                                             var dataRet = (ConfigSummary) gvTargets.GetFocusedRow();

                                             // If the file no longer exists, a warning names it
                                             // without its extension, and LoadTargetInfo refreshes
                                             // the grid before the handler returns.
                                             if (File.Exists(dataRet.FileName) == false)
                                             {
                                                 XtraMessageBox.Show($"Target '{Path.GetFileNameWithoutExtension(dataRet.FileName)}' not found!'", "File not found", MessageBoxButtons.OK,
                                                                     MessageBoxIcon.Warning);
                                                 LoadTargetInfo();
                                                 return;
                                             }

                                             // IsTarget set to true opens Editor for a target
                                             // file. The module grid handler sets it to false.
                                             var te = new Editor {FileName = dataRet.FileName, IsTarget = true};

                                             // ShowDialog is modal, so the reload below runs only
                                             // after the editor has closed.
                                             te.ShowDialog();

                                             // Reloading after the dialog lets the grid show the
                                             // file as it is after editing.
                                             LoadTargetInfo();
                                         }
                                     };

            /// <summary>
            /// Handles the DoubleClick event of the gvModules control.
            /// </summary>
            /// <param name="ss">The sender.</param>
            /// <param name="ee">The <see cref="EventArgs"/> instance containing the event data.</param>
            gvModules.DoubleClick += (ss, ee) =>
                                     {
                                         //this is similar to the soft src editor one. be sure they are the same
                                         var pt = gcModules.PointToClient(Cursor.Position);
                                         // Same hit test as the targets grid, but against
                                         // gcModules: the screen cursor position is mapped into
                                         // the module grid's coordinates.
                                         var info = gvModules.CalcHitInfo(pt);

                                         // As on the targets side, only data rows with a
                                         // non-negative handle go on to open a file.
                                         if (info.InRow && info.RowHandle >= 0)
                                         {
                                             //These two checks shouldnt be needed, but sometimes it sends nulls to the editor and blanks out the target. 
                                             if (gvModules.FocusedRowHandle < 0)
                                             {
                                                 return;
                                             }

                                             // A focused checkbox selector column means the click
                                             // was on the selection checkbox, so nothing is
                                             // opened.
                                             if ((string) gvModules.FocusedColumn.Name == "DX$CheckboxSelectorColumn")
                                             {
                                                 return;
                                             }

                                             var dataRet = (ConfigSummary) gvModules.GetFocusedRow();

                                             // A missing module file is reported, then
                                             // LoadModuleInfo refreshes the module grid and the
                                             // handler returns without opening the editor.
                                             if (File.Exists(dataRet.FileName) == false)
                                             {
                                                 XtraMessageBox.Show($"Target '{Path.GetFileNameWithoutExtension(dataRet.FileName)}' not found!'", "File not found", MessageBoxButtons.OK,
                                                                     MessageBoxIcon.Warning);

                                                 LoadModuleInfo();
                                                 return;
                                             }

                                             // IsTarget set to false opens the shared Editor in
                                             // module mode for this file.
                                             var me = new Editor {FileName = dataRet.FileName, IsTarget = false};

                                             me.ShowDialog();
                                             // LoadModuleInfo runs after the modal editor closes.
                                             LoadModuleInfo();
                                         }
                                     };

            /// <summary>
            /// Handles the popup menu showing event for the gvTargets control. Sets the tag to "T", and shows the popup menu.
            /// </summary>
            /// <param name="ss">The sender.</param>
            /// <param name="ee">The event arguments.</param>
            gvTargets.PopupMenuShowing += (ss, ee) =>
                                          {
                                              // The menu opens only when the right-click is on a
                                              // row. The Tag 'T' stored here is what BeforePopup
                                              // and the select all, none and invert items read to
                                              // decide that they act on _targetSummaries.
                                              if (ee.HitInfo.InRow)
                                              {
                                                  popupMenu1.Tag = "T";
                                                  popupMenu1.ShowPopup(MousePosition);
                                              }
                                          };

            /// <summary>
            /// Handles the event when the <see cref="GridView.PopupMenuShowing"/> event is raised for the gvModules control.
            /// </summary>
            /// <param name="ss">The source of the event.</param>
            /// <param name="ee">The PopupMenuShowingEventArgs instance containing the event data.</param>
            gvModules.PopupMenuShowing += (ss, ee) =>
                                          {
                                              if (ee.HitInfo.InRow)
                                              {
                                                  // The menu handlers treat any Tag other than 'T' as
                                                  // the module list, so 'M' works only because it is
                                                  // not 'T'.
                                                  popupMenu1.Tag = "M";
                                                  popupMenu1.ShowPopup(MousePosition);
                                              }
                                          };
            btnSelectAll.ItemClick += (ss, ee) =>
                                      {
                                          // Tag was set when the menu opened. 'T' selects every
                                          // target summary, anything else selects every module
                                          // summary, and then the matching grid is refreshed.
                                          if (popupMenu1.Tag.ToString() == "T")
                                          {
                                              foreach (var configSummary in _targetSummaries)
                                              {
                                                  configSummary.Selected = true;
                                              }

                                              // Selected is changed on the summary objects rather
                                              // than through the grid, so RefreshData redraws the
                                              // grid from them.
                                              gvTargets.RefreshData();
                                          }
                                          else
                                          {
                                              foreach (var configSummary in _moduleSummaries)
                                              {
                                                  configSummary.Selected = true;
                                              }

                                              gvModules.RefreshData();
                                          }

                                          // Changing Selected on the objects does not go through
                                          // the grid's cell editing, so CellValueChanged is not
                                          // raised and the command is rebuilt here instead.
                                          BuildFullCli();
                                      };

            btnSelectNone.ItemClick += (ss, ee) =>
                                       {
                                           // Clears Selected on every summary in the list the Tag
                                           // points to, then refreshes that grid.
                                           if (popupMenu1.Tag.ToString() == "T")
                                           {
                                               foreach (var configSummary in _targetSummaries)
                                               {
                                                   configSummary.Selected = false;
                                               }

                                               gvTargets.RefreshData();
                                           }
                                           else
                                           {
                                               foreach (var configSummary in _moduleSummaries)
                                               {
                                                   configSummary.Selected = false;
                                               }

                                               // The module grid is refreshed so its checkboxes
                                               // show the cleared state.
                                               gvModules.RefreshData();
                                           }

                                           BuildFullCli();
                                       };

            btnSelectInvert.ItemClick += (ss, ee) =>
                                         {
                                             // Invert flips each summary's Selected flag. For
                                             // example, with targets A and B selected and C not,
                                             // only C is selected afterwards.
                                             if (popupMenu1.Tag.ToString() == "T")
                                             {
                                                 foreach (var configSummary in _targetSummaries)
                                                 {
                                                     configSummary.Selected = !configSummary.Selected;
                                                 }

                                                 gvTargets.RefreshData();
                                             }
                                             else
                                             {
                                                 foreach (var configSummary in _moduleSummaries)
                                                 {
                                                     configSummary.Selected = !configSummary.Selected;
                                                 }

                                                 // The module view is redrawn after the flip, and the
                                                 // command is rebuilt below.
                                                 gvModules.RefreshData();
                                             }

                                             BuildFullCli();
                                         };

            /// <summary>
            /// Handles the closing event of the form, prompts the user to confirm the exit action and saves the settings.
            /// </summary>
            /// <param name="ss">The sender.</param>
            /// <param name="ee">The CancelEventArgs.</param>
            Closing += (ss, ee) =>
                       {
                           // Button2 (No) is the default button, so pressing Enter on this prompt
                           // answers No.
                           var result = XtraMessageBox.Show("Are you sure you want to exit?", "Please confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                           if (result == DialogResult.No)
                           {
                               // Setting Cancel keeps the form open.
                               ee.Cancel = true;
                           }

                           //save settings
                           var data = new List<string>();
                           // The drop-down items of each combo box, not its current text, are
                           // joined with '|' and stored under the control's name. An empty item
                           // list stores an empty string.
                           foreach (var o in cbTSource.Properties.Items)
                           {
                               data.Add(o.ToString());
                           }

                           // For example, source items 'C:' and 'E:\' are stored as 'C:|E:\'.
                           _generalSettings.SetSetting("cbTSource", string.Join("|", data));

                           data = new List<string>();
                           foreach (var o in cbTDest.Properties.Items)
                           {
                               data.Add(o.ToString());
                           }

                           _generalSettings.SetSetting("cbTDest", string.Join("|", data));

                           data = new List<string>();
                           foreach (var o in cbSha1Exclusion.Properties.Items)
                           {
                               data.Add(o.ToString());
                           }

                           _generalSettings.SetSetting("cbSha1Exclusion", string.Join("|", data));

                           data = new List<string>();
                           foreach (var o in txtContainerBaseName.Properties.Items)
                           {
                               data.Add(o.ToString());
                           }

                           _generalSettings.SetSetting("txtContainerBaseName", string.Join("|", data));

                           data = new List<string>();
                           foreach (var o in txtMDest.Properties.Items)
                           {
                               data.Add(o.ToString());
                           }

                           _generalSettings.SetSetting("txtMDest", string.Join("|", data));

                           data = new List<string>();
                           foreach (var o in cbMKey.Properties.Items)
                           {
                               data.Add(o.ToString());
                           }

                           _generalSettings.SetSetting("cbMKey", string.Join("|", data));

                           data = new List<string>();
                           foreach (var o in cbMValue.Properties.Items)
                           {
                               data.Add(o.ToString());
                           }

                           _generalSettings.SetSetting("cbMValue", string.Join("|", data));

                           data = new List<string>();
                           foreach (var o in cbTKey.Properties.Items)
                           {
                               data.Add(o.ToString());
                           }

                           _generalSettings.SetSetting("cbTKey", string.Join("|", data));

                           data = new List<string>();
                           foreach (var o in cbTValue.Properties.Items)
                           {
                               data.Add(o.ToString());
                           }

                           _generalSettings.SetSetting("cbTValue", string.Join("|", data));

                           data = new List<string>();
                           foreach (var o in txtMSource.Properties.Items)
                           {
                               data.Add(o.ToString());
                           }

                           _generalSettings.SetSetting("txtMSource", string.Join("|", data));

                           data = new List<string>();
                           foreach (var o in txtSftpServer.Properties.Items)
                           {
                               data.Add(o.ToString());
                           }

                           _generalSettings.SetSetting("txtSftpServer", string.Join("|", data));

                           // The SFTP port is a spin edit with no item history, so its current
                           // text is stored as is.
                           _generalSettings.SetSetting("seSftpPortNumber", seSftpPortNumber.Text);

                           data = new List<string>();
                           foreach (var o in txtSftpUsername.Properties.Items)
                           {
                               data.Add(o.ToString());
                           }

                           _generalSettings.SetSetting("txtSftpUsername", string.Join("|", data));

                           data = new List<string>();
                           foreach (var o in txtSftpPassword.Properties.Items)
                           {
                               data.Add(o.ToString());
                           }

                           // The password box's drop-down items are saved the same way as the
                           // other histories, as one '|'-joined string.
                           _generalSettings.SetSetting("txtSftpPassword", string.Join("|", data));

                           data = new List<string>();
                           foreach (var o in txtSftpDirectory.Properties.Items)
                           {
                               data.Add(o.ToString());
                           }

                           _generalSettings.SetSetting("txtSftpDirectory", string.Join("|", data));

                           data = new List<string>();
                           foreach (var o in txtSftpComment.Properties.Items)
                           {
                               data.Add(o.ToString());
                           }

                           _generalSettings.SetSetting("txtSftpComment", string.Join("|", data));

                           data = new List<string>();
                           foreach (var o in txtZipPassword.Properties.Items)
                           {
                               data.Add(o.ToString());
                           }

                           _generalSettings.SetSetting("txtZipPassword", string.Join("|", data));

                           data = new List<string>();
                           foreach (var o in txtSasUri.Properties.Items)
                           {
                               data.Add(o.ToString());
                           }

                           _generalSettings.SetSetting("txtSasUri", string.Join("|", data));

                           data = new List<string>();
                           foreach (var o in txtSasComment.Properties.Items)
                           {
                               data.Add(o.ToString());
                           }

                           _generalSettings.SetSetting("txtSasComment", string.Join("|", data));

                           //S3 stuff
                           data = new List<string>();
                           foreach (var o in txtS3Region.Properties.Items)
                           {
                               data.Add(o.ToString());
                           }

                           // The S3 fields follow the same pattern: each control's item list is
                           // joined with '|' and stored under its own name.
                           _generalSettings.SetSetting("txtS3Region", string.Join("|", data));

                           data = new List<string>();
                           foreach (var o in txtS3Bucket.Properties.Items)
                           {
                               data.Add(o.ToString());
                           }

                           _generalSettings.SetSetting("txtS3Bucket", string.Join("|", data));

                           data = new List<string>();
                           foreach (var o in txtS3AccessKey.Properties.Items)
                           {
                               data.Add(o.ToString());
                           }

                           _generalSettings.SetSetting("txtS3AccessKey", string.Join("|", data));

                           data = new List<string>();
                           foreach (var o in txtS3SecretKey.Properties.Items)
                           {
                               data.Add(o.ToString());
                           }

                           _generalSettings.SetSetting("txtS3SecretKey", string.Join("|", data));

                           data = new List<string>();
                           foreach (var o in txtS3Comment.Properties.Items)
                           {
                               data.Add(o.ToString());
                           }

                           _generalSettings.SetSetting("txtS3Comment", string.Join("|", data));

                           data = new List<string>();
                           foreach (var o in txtS3KeyPrefix.Properties.Items)
                           {
                               data.Add(o.ToString());
                           }

                           _generalSettings.SetSetting("txtS3KeyPrefix", string.Join("|", data));

                           data = new List<string>();
                           foreach (var o in txtS3SessionToken.Properties.Items)
                           {
                               data.Add(o.ToString());
                           }

                           _generalSettings.SetSetting("txtS3SessionToken", string.Join("|", data));

                           // The active skin name and the flush-warning checkbox are stored as
                           // single values. bool.ToString turns the checkbox into 'True' or
                           // 'False'.
                           _generalSettings.SetSetting("Skin", UserLookAndFeel.Default.ActiveSkinName);
                           _generalSettings.SetSetting("ckFlushWarning", ckFlushWarning.Checked.ToString());

                           try
                           {
                               // Only SaveSettings is guarded. Any exception it throws is
                               // swallowed, so a failed write does not stop the close.
                               _generalSettings.SaveSettings();
                           }
                           catch (Exception)
                           {
                               //this step isnt critical if it fails
                           }
                       };

            /// <summary>
            /// Handles the click event of the "Copy Command" button. Copies the text in the "txtCLI" textbox to the clipboard and updates the "lblCopyStatus" label.
            /// </summary>
            /// <param name="ss">The source of the event.</param>
            /// <param name="ee">The event arguments.</param>
            btnCopyCommand.Click += (ss, ee) =>
                                    {
                                        // Copies the command text exactly as txtCLI shows it, then
                                        // confirms in the status label.
                                        Clipboard.SetText(txtCLI.Text);
                                        lblCopyStatus.Text = "Command copied to clipboard";
                                    };

            /// <summary>
            /// Event handler for the btnSync click event. Disables the btnSync button, shows a wait form, executes KAPE with the "--sync --gui" arguments, reloads targets and modules, closes the wait form, displays a message, and enables the btnSync button.
            /// </summary>
            /// <param name="ss">The sender object.</param>
            /// <param name="ee">The event arguments.</param>
            btnSync.Click += (ss, ee) =>
                             {
                                 // The button stays disabled while kape.exe runs so a second sync
                                 // cannot start. It is re-enabled on both the success path and the
                                 // failure path.
                                 btnSync.Enabled = false;

                                 // ShowForm shows WaitForm1 over this form for the length of the
                                 // sync.
                                 SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);

                                 try
                                 {
                                     using (var pi = new Process())
                                     {
                                         // kape.exe is expected in BaseDirectory and runs with
                                         // that directory as its working directory.
                                         pi.StartInfo.FileName = Path.Combine(BaseDirectory, "kape.exe");
                                         pi.StartInfo.WorkingDirectory = BaseDirectory;
                                         pi.StartInfo.Arguments = "--sync --gui";
                                         // With UseShellExecute true the process is started
                                         // through the shell, no output is read back, and the
                                         // handler only waits for it to exit.
                                         pi.StartInfo.UseShellExecute = true;
                                         pi.Start();

                                         // WaitForExit blocks the UI thread until kape.exe exits,
                                         // so the reloads below see the files as the sync left
                                         // them.
                                         pi.WaitForExit();
                                     }
                                 }
                                 catch
                                 {
                                     // When kape.exe could not be started, the window is not left locked.
                                     SplashScreenManager.CloseForm(false);
                                     btnSync.Enabled = true;
                                     // throw rethrows the original exception after the wait form
                                     // is closed and the button re-enabled, so the failure still
                                     // leaves this handler.
                                     throw;
                                 }

                                 // Both grids are reloaded after the sync has finished.
                                 LoadTargetInfo();
                                 LoadModuleInfo();

                                 // The wait form is closed before the completion message is shown.
                                 SplashScreenManager.CloseForm(false);

                                 XtraMessageBox.Show("Ensure you place the necessary executables in the Modules\\bin directory!", "Update complete",
                                                     MessageBoxButtons.OK, MessageBoxIcon.Information);
                                 btnSync.Enabled = true;
                             };

            /// <summary>
            /// Event handler for the btnExecute click event. Calls the RunKape method to execute the KAPE tool.
            /// </summary>
            /// <param name="ss">The sender (unused).</param>
            /// <param name="ee">The event arguments (unused).</param>
            btnExecute.Click += (ss, ee) => { RunKape(); };

            // Writes the current command to _kape.cli in BaseDirectory. If the file already
            // exists, the user is asked first whether to append or overwrite, and Cancel leaves
            // the file untouched.
            btnSaveKapeCli.ItemClick += (ss, ee) =>
                                        {
                                            var cliPath = Path.Combine(BaseDirectory, "_kape.cli");

                                            var cliExists = File.Exists(cliPath);
                                            var appendToFile = false;

                                            if (cliExists)
                                            {
                                                // Turns on HTML text so the <b> tags in the prompt
                                                // render as bold. This is a static setting, so it
                                                // stays on for later message boxes too.
                                                XtraMessageBox.AllowHtmlText = true;
                                                var dr = XtraMessageBox.Show(
                                                                             "Do you want to append the command line to the existing _kape.cli?\r\n\r\nClick <b>Yes</b> to append or <b>No</b> to overwrite",
                                                                             "Confirm save action", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                                                if (dr == DialogResult.Cancel)
                                                {
                                                    return;
                                                }

                                                // Yes means append and No means overwrite. When the
                                                // file did not exist, appendToFile stays false and
                                                // WriteAllText creates it.
                                                appendToFile = dr == DialogResult.Yes;
                                            }

                                            if (appendToFile)
                                            {
                                                // The saved line drops the first 11 characters of
                                                // the command text and every ' --gui', and ends with
                                                // CRLF so each appended command is on its own line.
                                                File.AppendAllText(cliPath, txtCLI.Text.Substring(11).Replace(" --gui", "") + "\r\n");
                                            }
                                            else
                                            {
                                                // Overwriting writes the same transformed line and
                                                // replaces any previous content.
                                                File.WriteAllText(cliPath, txtCLI.Text.Substring(11).Replace(" --gui", "") + "\r\n");
                                            }
                                        };

            /// <summary>
            /// EventHandler for the CheckStateChanged event of the CheckBox control named ckUseTarget.
            /// Enables or disables the gbTargetOptions panel based on the checkbox state and updates the appearance of the cbTSource and cbTDest controls.
            /// </summary>
            /// <param name="ss">The sender.</param>
            /// <param name="ee">The EventArgs.</param>
            ckUseTarget.CheckStateChanged += (ss, ee) =>
                                             {
                                                 // The target options group is enabled only while the
                                                 // target checkbox is checked. While it is enabled,
                                                 // the source and destination boxes get a red simple
                                                 // border and the targets grid caption turns red.
                                                 // Unchecking restores the default appearance.
                                                 gbTargetOptions.Enabled = ckUseTarget.Checked;

                                                 //change formatting
                                                 cbTSource.Properties.Appearance.Options.UseBorderColor = gbTargetOptions.Enabled;
                                                 // UseBorderColor must be on for the red BorderColor
                                                 // to show, so it follows the enabled state.
                                                 cbTDest.Properties.Appearance.Options.UseBorderColor = gbTargetOptions.Enabled;
                                                 gvTargets.Appearance.ViewCaption.Options.UseBorderColor = gbTargetOptions.Enabled;

                                                 if (gbTargetOptions.Enabled)
                                                 {
                                                     cbTSource.Properties.Appearance.BorderColor = Color.Red;
                                                     cbTSource.Properties.BorderStyle = BorderStyles.Simple;
                                                     cbTDest.Properties.Appearance.BorderColor = Color.Red;
                                                     cbTDest.Properties.BorderStyle = BorderStyles.Simple;
                                                     gvTargets.Appearance.ViewCaption.ForeColor = Color.Red;
                                                 }
                                                 else
                                                 {
                                                     cbTSource.Properties.Appearance.BorderColor = Color.Empty;
                                                     cbTSource.Properties.BorderStyle = BorderStyles.Default;
                                                     cbTDest.Properties.Appearance.BorderColor = Color.Empty;
                                                     cbTDest.Properties.BorderStyle = BorderStyles.Default;
                                                     gvTargets.Appearance.ViewCaption.ForeColor = Color.Empty;
                                                 }

                                                 BuildFullCli();
                                             };

            /// <summary>
            /// EventHandler for the CheckStateChanged event of the ckUseModule CheckBox control.
            /// </summary>
            /// <param name="ss">The source of the event.</param>
            /// <param name="ee">The event arguments.</param>
            ckUseModule.CheckStateChanged += (ss, ee) =>
                                             {
                                                 // Same pattern for modules: the options group
                                                 // follows the checkbox, and the module destination
                                                 // box and the modules grid caption are marked in red
                                                 // while it is enabled.
                                                 gbModuleOptions.Enabled = ckUseModule.Checked;

                                                 //change formatting
                                                 txtMDest.Properties.Appearance.Options.UseBorderColor = gbModuleOptions.Enabled;
                                                 gvModules.Appearance.ViewCaption.Options.UseBorderColor = gbModuleOptions.Enabled;

                                                 if (gbModuleOptions.Enabled)
                                                 {
                                                     txtMDest.Properties.Appearance.BorderColor = Color.Red;
                                                     txtMDest.Properties.BorderStyle = BorderStyles.Simple;
                                                     gvModules.Appearance.ViewCaption.ForeColor = Color.Red;
                                                 }
                                                 else
                                                 {
                                                     txtMSource.Properties.Appearance.BorderColor = Color.Empty;
                                                     txtMSource.Properties.BorderStyle = BorderStyles.Default;
                                                     txtMDest.Properties.Appearance.BorderColor = Color.Empty;
                                                     txtMDest.Properties.BorderStyle = BorderStyles.Default;
                                                     gvModules.Appearance.ViewCaption.ForeColor = Color.Empty;
                                                 }

                                                 BuildFullCli();
                                             };

            /// <summary>
            /// Event handler for the btnExcludeFile click event. Opens a file dialog for selecting a sha1 exclusion file and sets its path to cbSha1Exclusion.Text. Calls the BuildFullCli method.
            /// </summary>
            /// <param name="ss">The object sender.</param>
            /// <param name="ee">The event arguments.</param>
            btnExcludeFile.Click += (ss, ee) =>
                                    {
                                        // Picks a single exclusion file, starting in C:\.
                                        // Cancelling keeps the current text, and the command is
                                        // rebuilt either way.
                                        using (var ofd = new OpenFileDialog())
                                        {
                                            ofd.Multiselect = false;
                                            ofd.InitialDirectory = "C:\\";
                                            ofd.Title = "Select exclusion file";

                                            if (ofd.ShowDialog() == DialogResult.OK)
                                            {
                                                cbSha1Exclusion.Text = ofd.FileName;
                                            }
                                        }

                                        BuildFullCli();
                                    };

            /// <summary>
            /// EventHandler for the Click event of the btnTSource button. Opens a FolderBrowserDialogEx for selecting the target source directory.
            /// </summary>
            /// <param name="ss">The sender.</param>
            /// <param name="ee">The EventArgs.</param>
            btnTSource.Click += (ss, ee) =>
                                {
                                    // The source pickers hide the new-folder button and the
                                    // destination pickers show it. All of them start at My
                                    // Computer.
                                    using (var fbd = new FolderBrowserDialogEx())
                                    {
                                        fbd.ShowNewFolderButton = false;
                                        fbd.RootFolder = Environment.SpecialFolder.MyComputer;
                                        fbd.Description = "Select target source directory";

                                        if (fbd.ShowDialog() == DialogResult.OK)
                                        {
                                            // Setting Text also raises cbTSource.TextChanged,
                                            // which rebuilds the command, so after a selection the
                                            // command is rebuilt twice.
                                            cbTSource.Text = fbd.SelectedPath;
                                        }
                                    }

                                    BuildFullCli();
                                };

            /// <summary>
            /// EventHandler for the Click event of the btnTDest button. Opens a FolderBrowserDialogEx for selecting the target destination directory.
            /// </summary>
            /// <param name="ss">The sender.</param>
            /// <param name="ee">The EventArgs.</param>
            btnTDest.Click += (ss, ee) =>
                              {
                                  using (var fbd = new FolderBrowserDialogEx())
                                  {
                                      fbd.ShowNewFolderButton = true;
                                      fbd.RootFolder = Environment.SpecialFolder.MyComputer;
                                      fbd.Description = "Select target destination directory";

                                      if (fbd.ShowDialog() == DialogResult.OK)
                                      {
                                          cbTDest.Text = fbd.SelectedPath;
                                          // When modules are enabled, the target and module
                                          // destinations must differ. The comparison is exact and
                                          // case-sensitive, so 'C:\Out' and 'c:\out' count as
                                          // different.
                                          if (ckUseModule.Checked && txtMDest.Text == cbTDest.Text)
                                          {
                                              XtraMessageBox.Show(
                                                                  "'Module destination' cannot be the same as 'Target destination'! Please pick a different directory for 'Target destination'",
                                                                  "Invalid settings", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                              // Clearing the destination rejects the pick, and the
                                              // user has to choose again.
                                              cbTDest.Text = string.Empty;
                                          }
                                      }
                                  }

                                  BuildFullCli();
                              };

            /// <summary>
            /// EventHandler for the Click event of the btnMSource button. Opens a FolderBrowserDialogEx for selecting the module source directory.
            /// </summary>
            /// <param name="ss">The sender.</param>
            /// <param name="ee">The EventArgs.</param>
            btnMSource.Click += (ss, ee) =>
                                {
                                    using (var fbd = new FolderBrowserDialogEx())
                                    {
                                        fbd.ShowNewFolderButton = false;
                                        fbd.RootFolder = Environment.SpecialFolder.MyComputer;
                                        fbd.Description = "Select module source directory";

                                        if (fbd.ShowDialog() == DialogResult.OK)
                                        {
                                            // Text is replaced only on OK. The checks below run on
                                            // whatever the box holds, including a value typed in
                                            // earlier.
                                            txtMSource.Text = fbd.SelectedPath;
                                        }

                                        // Trailing backslashes are trimmed and both sides are
                                        // upper-cased before the comparison with ModuleDirectory.
                                        // For example, 'c:\kape\modules\' matches
                                        // 'C:\KAPE\Modules'.
                                        if (txtMSource.Text.TrimEnd('\\').ToUpperInvariant().Equals(ModuleDirectory.ToUpperInvariant()))
                                        {
                                            XtraMessageBox.Show(
                                                                "'Module source' should point to a directory for KAPE to run a module against. This should not point to KAPE's Modules directory!\r\n\r\nPlease pick a different directory for 'Module source'",
                                                                "Invalid settings", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                            txtMSource.Text = string.Empty;
                                        }

                                        //warn that if user sets module source and also has a target destination set and those are not the same
                                        if (ckUseTarget.Checked && cbTDest.Text.Length > 0 && cbTDest.Text != txtMSource.Text)
                                        {
                                            // When targets are on and a target destination is set
                                            // that differs from the module source, a warning is
                                            // shown. Cancel, the default button, clears the module
                                            // source, and OK keeps it.
                                            var dr = XtraMessageBox.Show(
                                                                         "'Module source' should be the same as 'Target destination' if you want to process the files collected by KAPE!\r\n\r\nIn this case, setting 'Module source' is not required and KAPE will automatically use 'Target destination'\r\n\r\nPress OK to keep this discrepancy or Cancel to clear 'Module source'",
                                                                         "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2);
                                            if (dr == DialogResult.Cancel)
                                            {
                                                txtMSource.Text = string.Empty;
                                            }
                                        }
                                    }

                                    BuildFullCli();
                                };

            /// <summary>
            /// Handles the 'Click' event of the 'btnMDest' button, which opens a 'FolderBrowserDialogEx' and allows the user to select a module destination directory.
            /// </summary>
            /// <param name="ss">The sender.</param>
            /// <param name="ee">The event arguments.</param>
            btnMDest.Click += (ss, ee) =>
                              {
                                  using (var fbd = new FolderBrowserDialogEx())
                                  {
                                      fbd.ShowNewFolderButton = true;
                                      fbd.RootFolder = Environment.SpecialFolder.MyComputer;
                                      fbd.Description = "Select module destination directory";

                                      if (fbd.ShowDialog() == DialogResult.OK)
                                      {
                                          txtMDest.Text = fbd.SelectedPath;
                                          // Mirrors the target destination check: with targets
                                          // enabled, a module destination equal to the target
                                          // destination is cleared.
                                          if (ckUseTarget.Checked && txtMDest.Text == cbTDest.Text)
                                          {
                                              XtraMessageBox.Show(
                                                                  "'Module destination' cannot be the same as 'Target destination'! Please pick a different directory for 'Module destination'",
                                                                  "Invalid settings", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                              txtMDest.Text = string.Empty;
                                          }
                                      }
                                  }

                                  BuildFullCli();
                              };

            // From here on, most checkbox and text handlers only rebuild the command.
            ckTFlush.CheckStateChanged += (ss, ee) =>
                                          {
                                              BuildFullCli();
                                          };

            ckZipPassword.CheckStateChanged += (ss, ee) => { BuildFullCli(); };

            /// <summary>
            /// EventHandler for the CheckStateChanged event of the ckTargetD CheckBox control.
            /// </summary>
            /// <param name="ss">The sender.</param>
            /// <param name="ee">The EventArgs.</param>
            ckTargetD.CheckStateChanged += (ss, ee) => { BuildFullCli(); };

            /// <summary>
            /// EventHandler for the CheckStateChanged event of the ckTargetM CheckBox control.
            /// </summary>
            /// <param name="ss">The sender.</param>
            /// <param name="ee">The EventArgs.</param>
            ckTargetM.CheckStateChanged += (ss, ee) => { BuildFullCli(); };

            /// <summary>
            /// EventHandler for the CheckStateChanged event of the ckModuleD CheckBox control.
            /// </summary>
            /// <param name="ss">The sender.</param>
            /// <param name="ee">The EventArgs.</param>
            ckModuleD.CheckStateChanged += (ss, ee) => { BuildFullCli(); };

            /// <summary>
            /// EventHandler for the CheckStateChanged event of the ckModuleM CheckBox control.
            /// </summary>
            /// <param name="ss">The sender.</param>
            /// <param name="ee">The EventArgs.</param>
            ckModuleM.CheckStateChanged += (ss, ee) => { BuildFullCli(); };

            /// <summary>
            /// EventHandler for the CheckStateChanged event of the ckVSCs CheckBox control.
            /// </summary>
            /// <param name="ss">The sender.</param>
            /// <param name="ee">The EventArgs.</param>
            ckVSCs.CheckStateChanged += (ss, ee) => { BuildFullCli(); };

            /// <summary>
            /// EventHandler for the CheckStateChanged event of the ckDeduplicate CheckBox control.
            /// </summary>
            /// <param name="ss">The sender.</param>
            /// <param name="ee">The EventArgs.</param>
            ckDeduplicate.CheckStateChanged += (ss, ee) => { BuildFullCli(); };

            /// <summary>
            /// EventHandler for the CheckStateChanged event of the ckZipContainer CheckBox control.
            /// </summary>
            /// <param name="ss">The sender.</param>
            /// <param name="ee">The event arguments.</param>
            ckZipContainer.CheckStateChanged += (ss, ee) =>
                                                {
                                                    BuildFullCli();
                                                    // The transfer options page is enabled only when the
                                                    // container choice is not index 0 and both transfer
                                                    // and zipping are checked. The zip, transfer and
                                                    // container handlers all recompute this same
                                                    // expression, so it stays correct whichever control
                                                    // changes.
                                                    tpTransferOptions.PageEnabled = rgContainer.SelectedIndex > 0 && ckUseTransfer.Checked && ckZipContainer.Checked;
                                                };

            /// <summary>
            /// Event handler for CheckStateChanged event of ckUseTransfer checkbox.
            /// </summary>
            /// <param name="ss">The sender.</param>
            /// <param name="ee">The event arguments.</param>
            ckUseTransfer.CheckStateChanged += (ss, ee) =>
                                               {
                                                   BuildFullCli();
                                                   // Same page rule as in the zip handler, recomputed
                                                   // after the command is rebuilt.
                                                   tpTransferOptions.PageEnabled = rgContainer.SelectedIndex > 0 && ckUseTransfer.Checked && ckZipContainer.Checked;
                                               };

            /// <summary>
            /// EventHandler for the CheckStateChanged event of the ckMFlush CheckBox control.
            /// </summary>
            /// <param name="ss">The sender.</param>
            /// <param name="ee">The EventArgs.</param>
            ckMFlush.CheckStateChanged += (ss, ee) => { BuildFullCli(); };

            // These checkboxes use CheckedChanged and only rebuild the command.
            ckMZip.CheckedChanged += (o, args) => { BuildFullCli(); };
            ckDebug.CheckedChanged += (o, args) => { BuildFullCli(); };
            ckIfw.CheckedChanged += (o, args) => { BuildFullCli(); };
            ckRetainLocalCopies.CheckedChanged += (o, args) => { BuildFullCli(); };
            ckTrace.CheckedChanged += (o, args) => { BuildFullCli(); };
            txtContainerBaseName.TextChanged += (o, args) => { BuildFullCli(); };

            // The destination clash checks run only from the browse buttons. Text typed here just
            // rebuilds the command.
            cbTDest.TextChanged += (o, args) => { BuildFullCli(); };

            cbTSource.TextChanged += (o, args) => { BuildFullCli(); };
            cbSha1Exclusion.TextChanged += (o, args) => { BuildFullCli(); };

            txtMSource.TextChanged += (o, args) => { BuildFullCli(); };
            txtMDest.TextChanged += (o, args) => { BuildFullCli(); };

            // Every transfer field rebuilds the command on each keystroke.
            txtSftpServer.TextChanged += (o, args) => { BuildFullCli(); };
            seSftpPortNumber.TextChanged += (o, args) => { BuildFullCli(); };
            txtSftpUsername.TextChanged += (o, args) => { BuildFullCli(); };
            txtSftpPassword.TextChanged += (o, args) => { BuildFullCli(); };
            txtSftpDirectory.TextChanged += (o, args) => { BuildFullCli(); };
            txtSftpComment.TextChanged += (o, args) => { BuildFullCli(); };

            txtZipPassword.TextChanged += (o, args) => { BuildFullCli(); };

            txtSasUri.TextChanged += (o, args) => { BuildFullCli(); };
            txtSasComment.TextChanged += (o, args) => { BuildFullCli(); };

            // S3 fields, including the URL and the provider, rebuild the command on each change.
            txtS3Url.TextChanged += (o, args) => { BuildFullCli(); };
            txtS3Region.TextChanged += (o, args) => { BuildFullCli(); };
            cbS3Provider.TextChanged += (o, args) => { BuildFullCli(); };
            txtS3Bucket.TextChanged += (o, args) => { BuildFullCli(); };
            txtS3AccessKey.TextChanged += (o, args) => { BuildFullCli(); };
            txtS3SecretKey.TextChanged += (o, args) => { BuildFullCli(); };
            txtS3Comment.TextChanged += (o, args) => { BuildFullCli(); };
            txtS3KeyPrefix.TextChanged += (o, args) => { BuildFullCli(); };
            txtS3SessionToken.TextChanged += (o, args) => { BuildFullCli(); };

            /// <summary>
            /// Event handler for the SelectedIndexChanged event of the rgContainer control. Updates the enabled state and content of other controls based on the selected container type. Calls BuildFullCli to update the command-line parameters.
            /// </summary>
            /// <param name="ss">The sender.</param>
            /// <param name="ee">The event arguments.</param>
            rgContainer.SelectedIndexChanged += (ss, ee) =>
                                                {
                                                    // Index 0 disables the base name box and clears it.
                                                    // Any other index enables it with a red border.
                                                    // ckUseTransfer is enabled only for a non-zero index
                                                    // with zipping on, so index 1 with zip unchecked
                                                    // leaves it disabled.
                                                    txtContainerBaseName.Enabled = rgContainer.SelectedIndex > 0;
                                                    tpTransferOptions.PageEnabled = rgContainer.SelectedIndex > 0 && ckUseTransfer.Checked && ckZipContainer.Checked;
                                                    ckUseTransfer.Enabled = rgContainer.SelectedIndex > 0 && ckZipContainer.Checked;
                                                    // The red border is set first and then undone for
                                                    // index 0, so only a non-zero index keeps it.
                                                    txtContainerBaseName.Properties.Appearance.BorderColor = Color.Red;
                                                    txtContainerBaseName.Properties.BorderStyle = BorderStyles.Simple;

                                                    if (rgContainer.SelectedIndex == 0)
                                                    {
                                                        // Clearing the text raises the base name box's
                                                        // TextChanged handler, which rebuilds the command as
                                                        // well.
                                                        txtContainerBaseName.Text = string.Empty;
                                                        txtContainerBaseName.Properties.Appearance.BorderColor = Color.Empty;
                                                        txtContainerBaseName.Properties.BorderStyle = BorderStyles.Default;
                                                    }

                                                    BuildFullCli();
                                                };

            /// <summary>
            /// Event handler for the export type changed event.
            /// </summary>
            /// <param name="ss">The sender.</param>
            /// <param name="ee">The event arguments.</param>
            rgExportFormat.SelectedIndexChanged += (ss, ee) =>
                                                   {
                                                       // The export format feeds the command, so any change
                                                       // to it rebuilds the command.
                                                       BuildFullCli();
                                                   };

            /// <summary>
            /// Updates the command-line interface when the cell value of the gvTargets grid changes.
            /// </summary>
            /// <param name="ss">The sender.</param>
            /// <param name="ee">The CellValueChangedEventArgs.</param>
            gvTargets.CellValueChanged += (ss, ee) => { BuildFullCli(); };
            /// <summary>
            /// Enables the select all and select none menu items before the popup menu shows, based on the current selection.
            /// </summary>
            /// <param name="ss">The source of the event.</param>
            /// <param name="ee">The <see cref="CancelEventArgs"/> instance containing the event data.</param>
            popupMenu1.BeforePopup += (ss, ee) =>
                                      {
                                          // Before the shared menu shows, Select all is enabled
                                          // only if some item is unselected, and Select none only
                                          // if some item is selected. For example, 3 of 5 selected
                                          // enables both, 5 of 5 disables Select all, and 0 of 5
                                          // disables Select none.
                                          if (popupMenu1.Tag.ToString() == "T")
                                          {
                                              // ShowPopup in the PopupMenuShowing handlers raises
                                              // BeforePopup after Tag has been set, so the Tag
                                              // read here is current. The invert item is not
                                              // changed here.
                                              btnSelectAll.Enabled = _targetSummaries.Count(t => t.Selected) != _targetSummaries.Count;
                                              btnSelectNone.Enabled = _targetSummaries.Count(t => t.Selected) != 0;
                                          }
                                          else
                                          {
                                              // Any Tag other than 'T' means the module grid, so
                                              // these counts come from _moduleSummaries.
                                              btnSelectAll.Enabled = _moduleSummaries.Count(t => t.Selected) != _moduleSummaries.Count;
                                              btnSelectNone.Enabled = _moduleSummaries.Count(t => t.Selected) != 0;
                                          }
                                      };

            /// <summary>
            /// Handles the CellValueChanged event of the gvModules control to update the command-line interface.
            /// </summary>
            /// <param name="ss">The sender.</param>
            /// <param name="ee">The CellValueChangedEventArgs.</param>
            gvModules.CellValueChanged += (ss, ee) => { BuildFullCli(); };
        }
    }
}
