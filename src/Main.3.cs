/*
 * Finds every .mkape module file under ModuleDirectory, reads its YAML to build a ConfigSummary
 * row, and shows the rows in the modules grid. Subfolders named !Disabled or Bin, mount points and
 * symbolic links are not searched. Rows that were ticked before a reload are ticked again when the
 * same full file path is found. A file that cannot be read or parsed is reported in a message box
 * and left out of the list. The grid's columns are set up only after the data source is assigned,
 * because each one is looked up by its property name.
 */
using System;
using System.ComponentModel;
using System.IO;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Alphaleonis.Win32.Filesystem;
using File = Alphaleonis.Win32.Filesystem.File;
using Path = Alphaleonis.Win32.Filesystem.Path;
using DevExpress.XtraBars;
using DevExpress.Utils;
using ServiceStack.Text;
using YamlDotNet.Serialization;

namespace gkape
{
    public partial class Main : DevExpress.XtraEditors.XtraForm
    {
        private void LoadModuleInfo()
        {
            var efi = new DirectoryEnumerationFilters
            {
                InclusionFilter = fsei =>
                {
                    // The extension is upper-cased before comparing, so "x.mkape" and "X.MKAPE"
                    // both match.
                    if (fsei.Extension.ToUpperInvariant() == ".MKAPE")
                    {
                        return true;
                    }

                    return false;
                },
                RecursionFilter = entryInfo =>
                {
                    // Returning false here skips that folder and everything below it, so nothing
                    // inside !Disabled or Bin is listed.
                    if (entryInfo.FileName.ToUpperInvariant() == "!DISABLED" ||
                        entryInfo.FileName.ToUpperInvariant() == "BIN" ||
                        entryInfo.IsMountPoint ||
                        entryInfo.IsSymbolicLink)
                    {
                        return false;
                    }

                    return true;
                },
                ErrorFilter = (errorCode, errorMessage, pathProcessed) => true
            };

            const DirectoryEnumerationOptions dirEnumOptions =
                DirectoryEnumerationOptions.Files
                | DirectoryEnumerationOptions.Recursive
                                                | DirectoryEnumerationOptions.ContinueOnException
                                                | DirectoryEnumerationOptions.BasicSearch
                                                | DirectoryEnumerationOptions.SkipReparsePoints;



            var files = Alphaleonis.Win32.Filesystem.Directory
                .EnumerateFileSystemEntries(ModuleDirectory, dirEnumOptions, efi).ToList();


            // Sorting the paths in lower case gives a fixed, case-insensitive order for loading
            // and for any error messages.
            var sortedFiles = files.OrderBy(t => t.ToLowerInvariant()).ToList();

            // The ticked rows are saved before the list is replaced. This is null on the first
            // load, when there is no list yet.
            var existingSelected = _moduleSummaries?.Where(t => t.Selected).ToList();

            _moduleSummaries = new BindingList<ConfigSummary>();

            var deserializer = new DeserializerBuilder()
                .Build();

            foreach (var file in sortedFiles)
            {
                // This also drops a path that contains this exact folder text, for example when
                // ModuleDirectory itself is inside a !Disabled folder. Unlike the folder filter
                // above, this check is case-sensitive.
                if (file.Contains(@"\!Disabled\"))
                {
                    continue;
                }

                var dir = Path.GetDirectoryName(file);
                // Folder holds only the name of the parent folder, so C:\Modules\Apps\x.mkape
                // gives "Apps".
                dir = Path.GetFileName(dir);

                var config = new ConfigSummary
                {
                    FileName = file,
                    Folder = dir,
                    Name = Path.GetFileNameWithoutExtension(file)
                };

                try
                {
                    var contents = File.ReadAllText(file);

                    // Only Category and Description are taken from the parsed module; the rest of
                    // it is not used.
                    var m = deserializer.Deserialize<KapeModule>(contents);
   
                    config.Category = m.Category;
                    config.Description = m.Description;


                    // A row is added only after the file has been parsed, so a broken file never
                    // shows up in the grid.
                    _moduleSummaries.Add(config);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(
                        $@"Error loading '{file}'. Error: {ex.Message}{"\r\n"}{"\r\n"}Verify syntax and try again",
                        @"Loading failed!", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }

            if (existingSelected != null)
            {
                foreach (var configSummary in existingSelected)
                {
                    // Rows are matched by full path, so a module that was renamed or moved since
                    // the last load comes back unticked.
                    var found = _moduleSummaries.FirstOrDefault(t => t.FileName == configSummary.FileName);
                    if (found != null)
                    {
                        found.Selected = true;
                    }
                }
            }

            // The grid shows the rows ordered by Name, while _moduleSummaries itself stays in path
            // order.
            gcModules.DataSource = _moduleSummaries.OrderBy(t => t.Name);

            // N0 prints the count with no decimals and with group separators, for example 1234 as
            // "1,234" in an English culture.
            txtModulesTotal.Caption = $@"Modules available: {_moduleSummaries.Count:N0}";
            gvModules.Columns["FileName"].Visible = false;
            gvModules.Columns["Selected"].Width = 35;
            gvModules.Columns["Name"].Width = 100;
            gvModules.Columns["Folder"].Width = 75;
            
            gvModules.OptionsFilter.AllowFilterIncrementalSearch = true;
            gvModules.OptionsFilter.AllowAutoFilterConditionChange = DefaultBoolean.True;
            gvModules.OptionsView.ShowAutoFilterRow = true;
            gvModules.OptionsView.ShowViewCaption = true;
            gvModules.ViewCaption = "Modules (Double-click to edit a module)";

            // Selected is the only column the user can edit; the rest below are made read-only.
            gvModules.Columns["Selected"].OptionsColumn.AllowEdit = true;
            gvModules.Columns["Selected"].OptionsColumn.ReadOnly = false;

            gvModules.Columns["FileName"].OptionsColumn.AllowEdit = false;
            gvModules.Columns["FileName"].OptionsColumn.ReadOnly = true;

            gvModules.Columns["Name"].OptionsColumn.AllowEdit = false;
            gvModules.Columns["Name"].OptionsColumn.ReadOnly = true;

            gvModules.Columns["Folder"].OptionsColumn.AllowEdit = false;
            gvModules.Columns["Folder"].OptionsColumn.ReadOnly = true;

            gvModules.Columns["Category"].OptionsColumn.AllowEdit = false;
            gvModules.Columns["Category"].OptionsColumn.ReadOnly = true;

            gvModules.Columns["Description"].OptionsColumn.AllowEdit = false;
            gvModules.Columns["Description"].OptionsColumn.ReadOnly = true;

            var checkedit = new RepositoryItemCheckEdit();
            // Closing the editor on every toggle writes the tick to the row straight away, without
            // the user having to leave the cell.
            checkedit.CheckedChanged += (ss, ee) => gvModules.CloseEditor();
            gvModules.Columns["Selected"].ColumnEdit = checkedit;

            gvModules.OptionsSelection.MultiSelect = true;
        }
    }
}
