/*
 * Fills the main form from two sources. LoadKapeCli reads the first line of a _kape.cli file in
 * BaseDirectory and parses it with a case-insensitive FluentCommandLineParser into
 * ApplicationArguments. It then copies the values into the form's checkboxes, text boxes, variable
 * lists, container choice and transfer fields. LoadTargetInfo scans TargetDirectory recursively
 * for .tkape files, reads each one as YAML to get its description, and binds the resulting
 * summaries to the targets grid. LoadKapeCli checks targets and modules by name in
 * _targetSummaries and _moduleSummaries, so those lists need to be filled before it runs;
 * LoadTargetInfo rebuilds _targetSummaries on each call but keeps which files were checked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Alphaleonis.Win32.Filesystem;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Exceptionless;
using Fclp;
using FluentValidation.Results;
using kape;
using kape.Classes;
using FileStream = System.IO.FileStream;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
using ServiceStack;
using YamlDotNet.Serialization;
using YamlDotNet.Serialization.NamingConventions;

namespace gkape
{
    public partial class Main : XtraForm
    {
        /// <summary>
        /// Restores form settings from a saved command line; it does nothing if the file is
        /// missing, empty or fails to parse, and it shows a confirmation box only after a
        /// successful load.
        /// </summary>
        private void LoadKapeCli()
        {
            var p = Path.Combine(BaseDirectory, "_kape.cli");

            if (!File.Exists(p))
            {
                return;
            }

            // Only the first line is used and any later lines are ignored; FirstOrDefault yields
            // null only for a file with no lines, while a blank first line goes on to parse as
            // zero arguments.
            var cl = File.ReadLines(p).FirstOrDefault();
            if (cl == null)
            {
                return;
            }

            var p2 = new FluentCommandLineParser<ApplicationArguments>();

            // Option names match regardless of case, so "--TSource" and "--tsource" bind to the
            // same property.
            p2.IsCaseSensitive = false;

            // Each Setup binds one ApplicationArguments property to a long option name; the
            // description only feeds help text, while SetDefault decides what the property holds
            // when the line omits the option, and those defaults flow straight into the controls
            // below.
            p2.Setup(arg => arg.TargetSourceDirectory)
                .As("tsource")
                .WithDescription("Target source drive to copy files from (C, D:, or F:\\ for example)");

            p2.Setup(arg => arg.TargetFile)
                .As("target")
                .WithDescription("Target configuration to use");

            p2.Setup(arg => arg.TargetDestination)
                .As("tdest")
                .WithDescription(
                    "Destination directory to copy files to. If --vhdx, --vhd or --zip is set, files will end up in VHD(X) container or zip file");

            // Listing, detail-dump, simulate, GUID, sync, linear, cleanup and GUI options are set
            // up so the line parses like a real command line, but none of them is copied into a
            // control in this method.
            p2.Setup(arg => arg.ListTargets)
                .As("tlist")
                .WithDescription("List available targets. Use . for Targets directory or name of subdirectory under Targets.");

            p2.Setup(arg => arg.DumpTargetDetails)
                .As("tdetail")
                .WithDescription("Dump target file details").SetDefault(false);

            p2.Setup(arg => arg.FlushTargetDestination)
                .As("tflush")
                .WithDescription("Delete all files in 'tdest' prior to collection").SetDefault(false);

            p2.Setup(arg => arg.TVars)
                .As("tvars")
                .WithDescription(
                    @"Provide a list of key:value pairs to be used for variable replacement in targets. Ex: --tvars user:jdoe would allow for using %user% in a target which is replaced with jdoe at runtime. Multiple pairs should be separated by ^");


            // Because this defaults to true, ckDeduplicate ends up checked unless the saved line
            // turns it off explicitly.
            p2.Setup(arg => arg.Deduplicate)
                .As("tdd")
                .WithDescription(
                    "Deduplicate files from --tsource (and VSCs, if enabled) based on SHA-1. First file found wins. Default is TRUE\r\n").SetDefault(true);


            p2.Setup(arg => arg.ModuleSourceDirectory)
                .As("msource")
                .WithDescription(
                    "Directory containing files to process. If using targets and this is left blank, it will be set to --tdest automatically");

            p2.Setup(arg => arg.ModuleFile)
                .As("module")
                .WithDescription("Module configuration to use");

            p2.Setup(arg => arg.ModuleDestination)
                .As("mdest")
                .WithDescription("Destination directory to save output to");

            p2.Setup(arg => arg.ListModules)
                .As("mlist")
                .WithDescription("List available modules. Use . for Modules directory or name of subdirectory under Modules.");

            p2.Setup(arg => arg.DumpModuleDetails)
                .As("mdetail")
                .WithDescription("Dump module processors details").SetDefault(false);

            p2.Setup(arg => arg.FlushModuleDestination)
                .As("mflush")
                .WithDescription("Delete all files in 'mdest' prior to running modules").SetDefault(false);

            p2.Setup(arg => arg.MVars)
                .As("mvars")
                .WithDescription(@"Provide a list of key:value pairs to be used for variable replacement in modules. Ex: --mvars foo:bar would allow for using %foo% in a module which is replaced with bar at runtime. Multiple pairs should be separated by ^");

            p2.Setup(arg => arg.ExportFormat)
                .As("mef")
                .WithDescription("Export format (csv, html, json, etc.). Overrides what is in module config\r\n").SetDefault(string.Empty);


            p2.Setup(arg => arg.SimulateCopy)
                .As("sim")
                .WithDescription("Do not actually copy files to --tdest. Default is FALSE").SetDefault(false);

            p2.Setup(arg => arg.Vss)
                .As("vss")
                .WithDescription("Process all Volume Shadow Copies that exist on --tsource. Default is FALSE\r\n").SetDefault(false);

            p2.Setup(arg => arg.Vhdx).As("vhdx")
                .WithDescription(
                    "The base name of the VHDX file to create from --tdest. This should be an identifier, NOT a filename. Use this or --vhd or --zip")
                .SetDefault(string.Empty);

            p2.Setup(arg => arg.Vhd).As("vhd")
                .WithDescription(
                    "The base name of the VHD file to create from --tdest. This should be an identifier, NOT a filename. Use this or --vhdx or --zip")
                .SetDefault(string.Empty);

            p2.Setup(arg => arg.Zip).As("zip")
                .WithDescription(
                    "The base name of the ZIP file to create from --tdest. This should be an identifier, NOT a filename. Use this or --vhdx or --vhd\r\n")
                .SetDefault(string.Empty);


            // A null default is harmless here: the later checks use IsNullOrEmpty, which treats
            // null and "" alike, so a line without --scs leaves the SFTP fields alone.
            p2.Setup(arg => arg.SFTPServer)
                .As("scs")
                .WithDescription("SFTP server host/IP for transferring *compressed VHD(X)* container").SetDefault(null);


            // When --scp is absent the port box receives "22" from this default through
            // SFTPPort.ToString().
            p2.Setup(arg => arg.SFTPPort)
                .As("scp")
                .WithDescription("SFTP server port. Default is 22").SetDefault(22);

            p2.Setup(arg => arg.SFTPUsername)
                .As("scu")
                .WithDescription("SFTP server username. Required when using --scs").SetDefault(String.Empty);

            p2.Setup(arg => arg.SFTPPassword)
                .As("scpw")
                .WithDescription("SFTP server password").SetDefault(String.Empty);

            // When the line has no --scc, the SFTP comment box is filled with the local machine
            // name rather than left blank.
            p2.Setup(arg => arg.SFTPComment)
                .As("scc")
                .WithDescription(
                    "Comment to include with transfer. Useful to include where a transfer came from. Defaults to the name of the machine where KAPE is running\r\n")
                .SetDefault(System.Environment.MachineName);

            p2.Setup(arg => arg.SFTPDirectory)
                .As("scd")
                .WithDescription("SFTP server directory to upload to. If the directory does not exist, it will be created").SetDefault(String.Empty);


            p2.Setup(arg => arg.S3Provider)
                .As("s3p")
                .WithDescription("S3 provider name. Example: spAmazonS3 or spGoogleStorage. See 'https://bit.ly/34s9nS6' for list of providers. Default is 'spAmazonS3'")
                .SetDefault("spAmazonS3");

            p2.Setup(arg => arg.S3Region)
                .As("s3r")
                .WithDescription(
                    "S3 region name. Example: us-west-1 or ap-southeast-2. See 'https://bit.ly/3aNxXhc' for list of regions by provider")
                .SetDefault(String.Empty);

            p2.Setup(arg => arg.S3Bucket)
                .As("s3b")
                .WithDescription("S3 bucket name")
                .SetDefault(String.Empty);

            p2.Setup(arg => arg.S3AccessId)
                .As("s3k")
                .WithDescription("S3 Access key")
                .SetDefault(String.Empty);

            p2.Setup(arg => arg.S3Secret)
                .As("s3s")
                .WithDescription("S3 Access secret")
                .SetDefault(String.Empty);

            p2.Setup(arg => arg.S3Session)
                .As("s3st")
                .WithDescription("S3 Session token")
                .SetDefault(String.Empty);


            p2.Setup(arg => arg.S3KeyPrefix)
                .As("s3kp")
                .WithDescription(
                    "S3 Key prefix. When set, this value is used as the beginning of the key. Example: 'US1012/KapeData'")
                .SetDefault(String.Empty);


            p2.Setup(arg => arg.S3Other)
                .As("s3o")
                .WithDescription("S3 Other info")
                .WithDescription(
                    "When using 'spOracle' provider, , set this to the 'Object Storage Namespace' to use")
                .SetDefault(String.Empty);

            p2.Setup(arg => arg.S3Comment)
                .As("s3c")
                .WithDescription(
                    "Comment to include with transfer. Useful to include where a transfer came from. Defaults to the name of the machine where KAPE is running\r\n")
                .SetDefault(System.Environment.MachineName);

            // Unlike its neighbours this option has no SetDefault, so S3Url stays at the
            // property's own initial value when --s3url is absent.
            p2.Setup(arg => arg.S3Url)
                .As("s3url")
                .WithDescription(
                    "S3 Presigned URL. Must be a PUT request vs. a GET request\r\n");

            p2.Setup(arg => arg.SasUrl)
                .As("asu")
                .WithDescription("Azure Storage SAS Uri").SetDefault(String.Empty);

            p2.Setup(arg => arg.SasComment)
                .As("asc")
                .WithDescription(
                    "Comment to include with transfer. Useful to include where a transfer came from. Defaults to the name of the machine where KAPE is running\r\n")
                .SetDefault(System.Environment.MachineName);




            // Defaults to true, so ckZipContainer is checked unless the saved line turns it off.
            p2.Setup(arg => arg.ZipVhdx)
                .As("zv")
                .WithDescription(
                    "If true, the VHD(X) container will be zipped after creation. Default is TRUE").SetDefault(true);

            p2.Setup(arg => arg.ZipModuleDestination)
                .As("zm")
                .WithDescription(
                    "If true, directories in --mdest will be zipped. Default is FALSE").SetDefault(false);

            p2.Setup(arg => arg.ZipPassword)
                .As("zpw")
                .WithDescription(
                    "If set, use this password when creating zip files (--zv | --zm | --zip)\r\n").SetDefault(String.Empty);

            p2.Setup(arg => arg.ExclusionFile)
                .As("hex")
                .WithDescription(
                    "Path to file containing SHA-1 hashes to exclude. Only files with hashes not found will be copied\r\n").SetDefault(String.Empty);


            p2.Setup(arg => arg.Debug)
                .As("debug")
                .WithDescription("Show debug information during processing").SetDefault(false);

            p2.Setup(arg => arg.Trace)
                .As("trace")
                .WithDescription(
                    "Show trace information during processing\r\n").SetDefault(false);

            p2.Setup(arg => arg.Gui)
                .As("gui")
                .WithDescription(
                    "If true, KAPE will not close the window it executes in when run from gkape. Default is FALSE\r\n").SetDefault(false);

            p2.Setup(arg => arg.UseLinear)
                .As("ul")
                .WithDescription(
                    "When using _kape.cli, when true, KAPE will execute entries in _kape.cli one at a time vs. in parallel. Default is FALSE\r\n").SetDefault(false);

            p2.Setup(arg => arg.CleanUp)
                .As("cu")
                .WithDescription(
                    "When using _kape.cli, if true, KAPE will delete _kape.cli and both Target/Module directories upon exiting. Default is FALSE\r\n").SetDefault(false);

            p2.Setup(arg => arg.SftpConfig)
                .As("sftpc")
                .WithDescription(
                    @"Path to config file defining SFTP server parameters, including port, users, etc. See documentation for examples")
                .SetDefault(String.Empty);

            p2.Setup(arg => arg.SftpShowPasswords)
                .As("sftpu")
                .WithDescription(
                    "When true, show passwords in KAPE switches for connection when using --sftpc. Default is TRUE\r\n")
                .SetDefault(true);

            p2.Setup(arg => arg.RetainLocalCopy)
                .As("rlc")
                .WithDescription(
                    @"If true, local copy of transferred files will NOT be deleted after upload. Default is FALSE")
                .SetDefault(false);



            p2.Setup(arg => arg.GenerateGuid)
                .As("guids")
                .WithDescription(
                    @"KAPE will generate 10 GUIDs and exit. Useful when creating new targets/modules. Default is FALSE")
                .SetDefault(false);

            p2.Setup(arg => arg.Sync)
                .As("sync")
                .WithDescription(
                    "If true, KAPE will download the latest targets and modules from specified URL prior to running. Default is https://files.example/KapeFiles\r\n")
                .SetDefault("https://files.example/KapeFiles/archive/master.zip");

            p2.Setup(arg => arg.IgnoreFtkWarning)
                .As("ifw")
                .WithDescription(
                    "If false, KAPE will warn if a process related to FTK is found, then exit. Set to true to ignore this warning and attempt to proceed. Default is FALSE\r\n")
                .SetDefault(false);




            // For the line --tsource C: --tdest "D:\my out", splitting on quotes gives three
            // parts; part 0 splits on spaces into --tsource, C: and --tdest, part 1 stays whole as
            // D:\my out, and the empty part 2 adds nothing, leaving four arguments.
            var separators = new string[] { " " };
            // Text between quotes, as CheckForSpaces writes a path with spaces, stays one argument.
            var args = cl.Split('"').SelectMany((part, i) =>
                i % 2 == 1 ? new[] { part } : part.Split(separators, StringSplitOptions.RemoveEmptyEntries)).ToArray();

            // On any parse error the whole method returns without changing a control or telling
            // the user.
            var result2 = p2.Parse(args);

            if (result2.HasErrors == false)
            {
                cbTSource.Text = p2.Object.TargetSourceDirectory;
                cbTDest.Text = p2.Object.TargetDestination;
                // TargetFile is a comma list; "A,B,,C" yields three names because empty entries
                // are dropped, and each name must equal a summary's Name exactly, case included.
                var targetSplit = p2.Object.TargetFile?.Split(new[] { ',' },
                    StringSplitOptions.RemoveEmptyEntries);
                if (targetSplit != null)
                    foreach (var target in targetSplit.ToList())
                    {
                        // Name is the file name without extension, as set in LoadTargetInfo; a
                        // name with no matching summary is skipped silently, and SingleOrDefault
                        // throws if two summaries share the same Name.
                        var summary = _targetSummaries.SingleOrDefault(tg => tg.Name == target);
                        if (summary != null)
                        {
                            summary.Selected = true;
                        }
                    }

                // Variables are split on ^, so "a:1^b:2" adds the two entries "a:1" and "b:2";
                // they are appended to whatever the list already holds, without clearing it first.
                if (p2.Object.TVars.IsNullOrEmpty() == false)
                {
                    var vars = p2.Object.TVars.Split(new[] { '^' },
                        StringSplitOptions.RemoveEmptyEntries);
                    foreach (var tVar in vars.ToList())
                    {
                        lbTVariables.Items.Add(tVar);
                    }
                }

                ckTFlush.Checked = p2.Object.FlushTargetDestination;
                ckDeduplicate.Checked = p2.Object.Deduplicate;
                ckVSCs.Checked = p2.Object.Vss;

                // Both fields take the raw parsed values, so an option missing from the line
                // clears any text the box had before.
                txtMSource.Text = p2.Object.ModuleSourceDirectory;
                txtMDest.Text = p2.Object.ModuleDestination;

                var targetSplit2 = p2.Object.ModuleFile?.Split(new[] { ',' },
                    StringSplitOptions.RemoveEmptyEntries);

                if (targetSplit2 != null)
                    foreach (var module in targetSplit2.ToList())
                    {
                        // Modules are matched the same way as targets, against _moduleSummaries,
                        // with the same exact, case-sensitive name rule.
                        var summary = _moduleSummaries.SingleOrDefault(tg => tg.Name == module);
                        if (summary != null)
                        {
                            summary.Selected = true;
                        }
                    }

                if (p2.Object.MVars.IsNullOrEmpty() == false)
                {
                    var vars = p2.Object.MVars.Split(new[] { '^' },
                        StringSplitOptions.RemoveEmptyEntries);
                    foreach (var mvar in vars.ToList())
                    {
                        lbMVariables.Items.Add(mvar);
                    }
                }

                ckMFlush.Checked = p2.Object.FlushModuleDestination;

                ckDebug.Checked = p2.Object.Debug;
                ckTrace.Checked = p2.Object.Trace;
                ckIfw.Checked = p2.Object.IgnoreFtkWarning;
                ckRetainLocalCopies.Checked = p2.Object.RetainLocalCopy;

                txtZipPassword.Text = p2.Object.ZipPassword;

                cbSha1Exclusion.Text = p2.Object.ExclusionFile;


                // ckZipContainer gets the ZipVhdx value even when no container is chosen below.
                ckZipContainer.Checked = p2.Object.ZipVhdx;

                // The target and module sections are switched on only when their destination was
                // given; an empty or missing --tdest leaves ckUseTarget unchecked.
                ckUseTarget.Checked = p2.Object.TargetDestination.IsNullOrEmpty() == false;
                ckUseModule.Checked = p2.Object.ModuleDestination.IsNullOrEmpty() == false;

                // Only one container type is applied, in the order VHDX (index 1), VHD (index 2),
                // ZIP (index 3); if a line gave both --vhdx and --zip, only the VHDX name reaches
                // txtContainerBaseName, and with none of the three, rgContainer keeps its current
                // selection.
                if (p2.Object.Vhdx.IsNullOrEmpty() == false)
                {
                    rgContainer.SelectedIndex = 1;
                    txtContainerBaseName.Text = p2.Object.Vhdx;
                }
                else if (p2.Object.Vhd.IsNullOrEmpty() == false)
                {
                    rgContainer.SelectedIndex = 2;
                    txtContainerBaseName.Text = p2.Object.Vhd;
                }
                else if (p2.Object.Zip.IsNullOrEmpty() == false)
                {
                    rgContainer.SelectedIndex = 3;
                    txtContainerBaseName.Text = p2.Object.Zip;
                }

                // Any one of the four destinations turns on the transfer tab; each block below is
                // then filled on its own, so a line with only --s3url enables transfer but sets
                // nothing except txtS3Url.
                if (p2.Object.S3Bucket.IsNullOrEmpty() == false ||
                     p2.Object.SFTPServer.IsNullOrEmpty() == false ||
                     p2.Object.S3Url.IsNullOrEmpty() == false ||
                     p2.Object.SasUrl.IsNullOrEmpty() == false)
                {
                    //transfer options
                    ckUseTransfer.Checked = true;
                    tpTransferOptions.Enabled = true;

                    // The S3 fields are copied only when a bucket is named, so a provider or
                    // region given without --s3b is not shown.
                    if (p2.Object.S3Bucket.IsNullOrEmpty() == false)
                    {
                        txtS3KeyPrefix.Text = p2.Object.S3KeyPrefix;
                        txtS3Region.Text = p2.Object.S3Region;

                        cbS3Provider.Text = p2.Object.S3Provider;
                        txtS3AccessKey.Text = p2.Object.S3AccessId;
                        txtS3SessionToken.Text = p2.Object.S3Session;
                        txtS3SecretKey.Text = p2.Object.S3Secret;
                        txtS3Comment.Text = p2.Object.S3Comment;
                        txtS3Bucket.Text = p2.Object.S3Bucket;
                    }

                    if (p2.Object.SFTPServer.IsNullOrEmpty() == false)
                    {
                        txtSftpServer.Text = p2.Object.SFTPServer;
                        txtSftpComment.Text = p2.Object.SFTPComment;
                        // The spin editor is set through its Text property from the integer port,
                        // for example 2222 becomes "2222".
                        seSftpPortNumber.Text = p2.Object.SFTPPort.ToString();
                        txtSftpUsername.Text = p2.Object.SFTPUsername;
                        txtSftpPassword.Text = p2.Object.SFTPPassword;
                        txtSftpDirectory.Text = p2.Object.SFTPDirectory;
                    }

                    if (p2.Object.S3Url.IsNullOrEmpty() == false)
                    {
                        txtS3Url.Text = p2.Object.S3Url;
                    }

                    if (p2.Object.SasUrl.IsNullOrEmpty() == false)
                    {
                        txtSasComment.Text = p2.Object.SasComment;
                        txtSasUri.Text = p2.Object.SasUrl;
                    }
                }

                // The message appears only on the successful-parse path, after every control has
                // been set.
                XtraMessageBox.Show( "Settings from _kape.cli have been loaded. Please review and adjust as necessary",
                    "_kape.cli settings loaded!",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Rebuilds the target list from disk and sets up the grid; each .tkape file that fails to
        /// read or deserialize shows its own error box and is left out, and loading continues with
        /// the rest.
        /// </summary>
        private void LoadTargetInfo()
        {
            var f = new DirectoryEnumerationFilters
            {
                InclusionFilter = fsei =>
                {
                    // The extension is compared in upper case, so .tkape, .TKAPE and .Tkape all
                    // count as target files; every other entry is excluded.
                    if (fsei.Extension.ToUpperInvariant() == ".TKAPE")
                    {
                        return true;
                    }

                    return false;
                },
                RecursionFilter = entryInfo =>
                    (entryInfo.FileName.ToUpperInvariant() != "!DISABLED")
                    && !entryInfo.IsMountPoint && !entryInfo.IsSymbolicLink,
                ErrorFilter = (errorCode, errorMessage, pathProcessed) => true
            };

            const DirectoryEnumerationOptions options = DirectoryEnumerationOptions.Files
                                                        | DirectoryEnumerationOptions.SkipReparsePoints
                                                        | DirectoryEnumerationOptions.ContinueOnException
                                                        | DirectoryEnumerationOptions.Recursive
                                                        | DirectoryEnumerationOptions.BasicSearch;

            // Paths are sorted by their lower-cased full path, which sets the order of the loop
            // and of any error boxes; the grid later re-sorts by Name.
            var files = Directory.EnumerateFileSystemEntries(TargetDirectory, options, f).ToList().OrderBy(x => x.ToLowerInvariant()).ToList();

            // The checked entries are captured before the list is replaced; on the first call
            // _targetSummaries is null, so curr is null and nothing is restored.
            var curr = _targetSummaries?.Where(t => t.Selected)
                .ToList(); //this will allow us to keep the checked options when loading again later

            _targetSummaries = new BindingList<ConfigSummary>();

            var deserial = new DeserializerBuilder()
                .Build();

            foreach (var file in files)
            {
                // Contains is case-sensitive, so this matches only a path segment spelled exactly
                // "!Disabled", in addition to the case-insensitive recursion filter above.
                if (file.Contains("\\!Disabled\\") ==
                    true)
                {
                    continue;
                }
                // For C:\T\Targets\Windows\EventLogs.tkape, GetDirectoryName gives
                // C:\T\Targets\Windows and GetFileName then gives Windows as the Folder, while
                // Name becomes EventLogs.
                var di = Path.GetDirectoryName(file);
                di = Path.GetFileName(di);
                var tcs1 = new ConfigSummary
                {
                    FileName = file,
                    Name = Path.GetFileNameWithoutExtension(file),
                    Folder = di
                };

                try
                {
                    // The YAML is deserialized in full only to read its Description; a syntax or
                    // mapping error throws here, so the summary is never added.
                    var target = deserial.Deserialize<TargetCollection>(File.ReadAllText(file));

                    // Category is always empty for targets, which is why its column is hidden
                    // below.
                    tcs1.Category = string.Empty;
                    tcs1.Description = target.Description;

                    _targetSummaries.Add(tcs1);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(
                        $"Error loading '{file}'. Error: {ex.Message}\r\n\r\nVerify syntax and try again",
                        @"Loading failed!",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }

            if (curr != null)
            {
                foreach (var configSummary in curr)
                {
                    // Checks are restored by full FileName on the new summary objects, so a file
                    // that was moved or renamed since the last load comes back unchecked.
                    var ts = _targetSummaries.FirstOrDefault(t => t.FileName == configSummary.FileName); //reset check mark
                    if (ts != null)
                    {
                        ts.Selected = true;
                    }
                }
            }

            // The grid is given the summaries sorted by Name; OrderBy yields the same
            // ConfigSummary objects, so a check made in the grid sets Selected on the entries in
            // _targetSummaries.
            gcTargets.DataSource = _targetSummaries.OrderBy(t => t.Name);
            // N0 formats the count with group separators and no decimals, for example 1234 shows
            // as 1,234 under an English culture.
            txtTargetsTotal.Caption = $@"Targets available: {_targetSummaries.Count:N0}";

            // Columns are looked up by ConfigSummary property name, so renaming a property means
            // changing these strings too.
            gvTargets.Columns["Category"].Visible = false;

            gvTargets.Columns["Selected"].Width = 35;
            gvTargets.Columns["Name"].Width = 100;
            gvTargets.Columns["Folder"].Width = 75;

            gvTargets.Columns["FileName"].Visible = false;

            gvTargets.OptionsFilter.AllowFilterIncrementalSearch = true;
            gvTargets.OptionsFilter.AllowAutoFilterConditionChange = DefaultBoolean.True;
            gvTargets.OptionsView.ShowAutoFilterRow = true;
            gvTargets.OptionsView.ShowViewCaption = true;
            gvTargets.ViewCaption = @"Targets (Double-click to edit a target)";

            // Selected is the only column left editable; every other column is made read-only
            // below.
            gvTargets.Columns["Selected"].OptionsColumn.AllowEdit = true;
            gvTargets.Columns["Selected"].OptionsColumn.ReadOnly = false;

            gvTargets.Columns["FileName"].OptionsColumn.AllowEdit = false;
            gvTargets.Columns["FileName"].OptionsColumn.ReadOnly = true;

            gvTargets.Columns["Folder"].OptionsColumn.AllowEdit = false;
            gvTargets.Columns["Folder"].OptionsColumn.ReadOnly = true;

            gvTargets.Columns["Name"].OptionsColumn.AllowEdit = false;
            gvTargets.Columns["Name"].OptionsColumn.ReadOnly = true;

            gvTargets.Columns["Category"].OptionsColumn.AllowEdit = false;
            gvTargets.Columns["Category"].OptionsColumn.ReadOnly = true;

            gvTargets.Columns["Description"].OptionsColumn.AllowEdit = false;
            gvTargets.Columns["Description"].OptionsColumn.ReadOnly = true;

            // CloseEditor posts the new check value to the row as soon as it changes, instead of
            // only when focus leaves the cell.
            var rchk = new RepositoryItemCheckEdit();
            rchk.CheckedChanged += (ss, ee) =>
            {
                //this seemingly dumb event handler, fires the event in the repository item that is hooked to the gridview
                gvTargets.CloseEditor();
            };

            gvTargets.Columns["Selected"].ColumnEdit = rchk;
            // Multi-select lets several rows be highlighted at once; that is separate from the
            // Selected checkbox that marks a target for use.
            gvTargets.OptionsSelection.MultiSelect = true;
        }
    }
}
