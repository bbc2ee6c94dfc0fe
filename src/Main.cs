/*
 * Startup for the main window of a graphical front end to kape.exe, run when the form loads. It
 * registers the Exceptionless error-reporting client, opens a "gkape.settings" file in
 * BaseDirectory and creates the Targets and Modules folders it expects. It then refills each
 * history drop-down from a pipe-separated string stored in that file, and restores the SFTP port,
 * the flush-warning flag and the skin. If kape.exe is not found beside the program, it shows an
 * error and exits the application. Otherwise it calls LoadTargetInfo, LoadModuleInfo,
 * SetUpHandlers and LoadKapeCli, in that order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Alphaleonis.Win32.Filesystem;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using Exceptionless;
using ServiceStack.Text;
using YamlDotNet.Serialization;

namespace gkape
{
    public partial class Main : XtraForm
    {
        /// <summary>
        /// Created in Form1_Load from the "gkape.settings" file in BaseDirectory, so it is null
        /// until the form has loaded. Every history list and option restored at startup reads from
        /// it.
        /// </summary>
        private Settings _generalSettings;
        /// <summary>
        /// A BindingList raises ListChanged when items are added or removed, so a control bound to
        /// it can follow those changes.
        /// </summary>
        private BindingList<ConfigSummary> _moduleSummaries;

        /// <summary>
        /// Same kind of list as _moduleSummaries, held separately for targets.
        /// </summary>
        private BindingList<ConfigSummary> _targetSummaries;

        /// <summary>
        /// Designer-style container for the form's components; the controls below are the form's
        /// editors, grids, bars and tabs.
        /// </summary>
        private IContainer components;
        private GroupControl groupControl1;
        private MemoEdit txtCLI;
        private SimpleButton btnExecute;
        private SimpleButton btnCopyCommand;
        private LabelControl lblCopyStatus;
        private SplashScreenManager splashScreenManager1;
        private SimpleButton btnSync;
        private BarManager barManager1;
        private Bar bar2;
        private BarSubItem barSubItem1;
        private BarButtonItem btnExit;
        private BarSubItem barSubItem2;
        private SkinBarSubItem skinBarSubItem1;
        private Bar bar3;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private SplitContainerControl splitContainerControl1;
        private GroupControl gbTargetOptions;
        private GridControl gcTargets;
        private GridView gvTargets;
        private CheckEdit ckTargetD;
        private LabelControl labelControl15;
        private CheckEdit ckZipContainer;
        private CheckEdit ckVSCs;
        private CheckEdit ckDeduplicate;
        private LabelControl labelControl5;
        private CheckEdit ckTFlush;
        private SimpleButton btnTDest;
        private LabelControl labelControl2;
        private SimpleButton btnTSource;
        private LabelControl labelControl1;
        private RadioGroup rgContainer;
        /// <summary>
        /// Like the other MRUEdit fields, this drop-down gets its history items in Form1_Load from
        /// the setting stored under its own field name.
        /// </summary>
        private MRUEdit cbTSource;
        private MRUEdit cbTDest;
        private MRUEdit txtContainerBaseName;
        private CheckEdit ckUseTarget;
        private GroupControl gbModuleOptions;
        private LabelControl labelControl3;
        private GridControl gcModules;
        private GridView gvModules;
        private CheckEdit ckModuleD;
        private CheckEdit ckMZip;
        private LabelControl labelControl13;
        private RadioGroup rgExportFormat;
        private CheckEdit ckMFlush;
        private SimpleButton btnMDest;
        private LabelControl labelControl9;
        private SimpleButton btnMSource;
        private LabelControl labelControl10;
        private MRUEdit txtMSource;
        private MRUEdit txtMDest;
        private CheckEdit ckUseModule;
        private GridView gridView1;
        private MRUEdit cbMValue;
        private MRUEdit cbMKey;
        private LabelControl labelControl6;
        private LabelControl labelControl4;
        private SimpleButton btnAddMVar;
        private ListBoxControl lbMVariables;
        private CheckEdit ckUseTransfer;
        private GroupControl groupControl2;
        private CheckEdit ckTrace;
        private CheckEdit ckDebug;
        private MRUEdit txtZipPassword;
        private CheckEdit ckZipPassword;
        private BarStaticItem barStaticItem1;
        private BarCheckItem ckFlushWarning;
        private BarEditItem lblDocumentation;
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        private RepositoryItemHypertextLabel repositoryItemHypertextLabel1;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private RepositoryItemBreadCrumbEdit repositoryItemBreadCrumbEdit1;
        private CheckEdit ckTargetM;
        private CheckEdit ckModuleM;
        private SimpleButton btnExcludeFile;
        private LabelControl labelControl16;
        private MRUEdit cbSha1Exclusion;
        private CheckEdit ckIfw;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage tpTransferOptions;
        private XtraTabControl tcTransfers;
        private XtraTabPage tpSftp;
        private LabelControl labelControl14;
        private MRUEdit txtSftpComment;
        private LabelControl labelControl12;
        private LabelControl labelControl11;
        private MRUEdit txtSftpPassword;
        private MRUEdit txtSftpUsername;
        private SpinEdit seSftpPortNumber;
        private LabelControl labelControl8;
        private LabelControl labelControl7;
        private MRUEdit txtSftpServer;
        private XtraTabPage tpS3;
        private XtraTabPage tcAzureStorage;
        private LabelControl labelControl21;
        private MRUEdit txtSasComment;
        private LabelControl labelControl24;
        private MRUEdit txtSasUri;
        private XtraTabPage tpTargetVars;
        private MRUEdit cbTValue;
        private MRUEdit cbTKey;
        private LabelControl labelControl23;
        private LabelControl labelControl25;
        private SimpleButton btnAddTVar;
        private ListBoxControl lbTVariables;
        private LabelControl labelControl26;
        private BarButtonItem btnSelectAll;
        private BarButtonItem btnSelectNone;
        private BarButtonItem btnSelectInvert;
        private PopupMenu popupMenu1;
        private BarStaticItem txtTargetsSelected;
        private BarStaticItem txtModulesSelected;
        private CheckEdit ckRetainLocalCopies;
        private XtraTabPage tpS3Url;
        private MemoEdit txtS3Url;
        private XtraTabControl tcS3Info;
        private XtraTabPage tpS3General;
        private LabelControl labelControl29;
        private ComboBoxEdit cbS3Provider;
        private LabelControl labelControl28;
        private LabelControl labelControl27;
        private LabelControl labelControl22;
        private MRUEdit txtS3Comment;
        private LabelControl labelControl19;
        private MRUEdit txtS3Bucket;
        private LabelControl labelControl20;
        private MRUEdit txtS3Region;
        private XtraTabPage tpS3Creds;
        private LabelControl labelControl17;
        private MRUEdit txtS3SecretKey;
        private LabelControl labelControl18;
        private MRUEdit txtS3AccessKey;
        private LabelControl labelControl30;
        private MRUEdit txtS3SessionToken;
        private MRUEdit txtS3KeyPrefix;
        private BarButtonItem btnSaveKapeCli;
        private BarStaticItem txtTargetsTotal;
        private BarStaticItem txtModulesTotal;
        private LabelControl labelControl31;
        private MRUEdit txtSftpDirectory;

        /// <summary>
        /// InitializeComponent must run first, because every control field stays null until it has
        /// run.
        /// </summary>
        public Main()
        {
            InitializeComponent();

            // This is a process-wide DevExpress setting, not one limited to this form.
            DevExpress.XtraEditors.WindowsFormsSettings.AllowRoundedWindowCorners = DevExpress.Utils.DefaultBoolean.True;
        }

        /// <summary>
        /// Makes sure each of "Targets" and "Modules" exists under BaseDirectory, along with its
        /// "!Disabled" subfolder; Modules also gets a "bin" subfolder. Form1_Load calls it once,
        /// right after the settings are opened.
        /// </summary>
        private static void CheckDefaultDirectories()
        {
            // The names are relative and are joined to BaseDirectory below, so the folders land
            // beside the program and not in the current working directory.
            var dirs = new List<string>();
            dirs.Add("Targets");
            dirs.Add("Modules");

            foreach (var d in dirs)
            {
                // The existence check only guards the first create; the later subfolder calls rely
                // on CreateDirectory also building any missing parents.
                if (!Alphaleonis.Win32.Filesystem.Directory.Exists(Alphaleonis.Win32.Filesystem.Path.Combine(BaseDirectory, d)))
                {
                    Alphaleonis.Win32.Filesystem.Directory.CreateDirectory(Alphaleonis.Win32.Filesystem.Path.Combine(BaseDirectory, d));
                }

                //All of these should have !Disabled in their base dir
                if (d.Equals("Targets") || d.Equals("Modules"))
                {
                    Alphaleonis.Win32.Filesystem.Directory.CreateDirectory(Alphaleonis.Win32.Filesystem.Path.Combine(BaseDirectory, d, "!Disabled"));
                }

                //only modules has bin
                if (d.Equals("Modules"))
                {
                    Alphaleonis.Win32.Filesystem.Directory.CreateDirectory(Alphaleonis.Win32.Filesystem.Path.Combine(BaseDirectory, d, "bin"));
                }
            }
        }

        /// <summary>
        /// Load handler; the order of its steps matters because each later step reads state an
        /// earlier one set up.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Error reporting is configured first, so an exception in the rest of the load can
            // still be sent.
            ExceptionlessClient.Default.Configuration.ApiKey = "EXCEPTIONLESS_API_KEY_PLACEHOLDER";
            ExceptionlessClient.Default.Register(true);

            // Window title built from the assembly's product name and version.
            this.Text = $"{Application.ProductName} v{Application.ProductVersion}";

            // Must come before any GetSetting call below, because all of them read through this
            // object.
            _generalSettings = new Settings(Alphaleonis.Win32.Filesystem.Path.Combine(BaseDirectory, "gkape.settings"));

            // Runs before LoadTargetInfo and LoadModuleInfo, so the Targets and Modules folders
            // exist by the time those calls run.
            CheckDefaultDirectories();

            // Each history setting holds the entries joined by '|'. RemoveEmptyEntries means a
            // missing setting, returned as "", adds no items, and a value such as "a||b" adds just
            // "a" and "b". Items are added in stored order, and duplicates are kept as stored.
            foreach (var s in _generalSettings.GetSetting("cbTSource", "").Split(new[] { '|' },
                StringSplitOptions.RemoveEmptyEntries))
            {
                cbTSource.Properties.Items.Add(s);
            }

            // Same pipe-split pattern for the SHA-1 exclusion history.
            foreach (var s in _generalSettings.GetSetting("cbSha1Exclusion", "").Split(new[] { '|' },
                StringSplitOptions.RemoveEmptyEntries))
            {
                cbSha1Exclusion.Properties.Items.Add(s);
            }

            foreach (var s in _generalSettings.GetSetting("cbTDest", "").Split(new[] { '|' },
                StringSplitOptions.RemoveEmptyEntries))
            {
                cbTDest.Properties.Items.Add(s);
            }

            foreach (var s in _generalSettings.GetSetting("txtContainerBaseName", "").Split(new[] { '|' },
                StringSplitOptions.RemoveEmptyEntries))
            {
                txtContainerBaseName.Properties.Items.Add(s);
            }

            // Module source and destination histories use the same format as the target ones
            // above.
            foreach (var s in _generalSettings.GetSetting("txtMSource", "").Split(new[] { '|' },
                StringSplitOptions.RemoveEmptyEntries))
            {
                txtMSource.Properties.Items.Add(s);
            }

            foreach (var s in _generalSettings.GetSetting("txtMDest", "").Split(new[] { '|' },
                StringSplitOptions.RemoveEmptyEntries))
            {
                txtMDest.Properties.Items.Add(s);
            }

            // Key and value histories for module variables are stored apart, so a key list and a
            // value list are restored independently of each other.
            foreach (var s in _generalSettings.GetSetting("cbMKey", "").Split(new[] { '|' },
                StringSplitOptions.RemoveEmptyEntries))
            {
                cbMKey.Properties.Items.Add(s);
            }

            foreach (var s in _generalSettings.GetSetting("cbMValue", "").Split(new[] { '|' },
                StringSplitOptions.RemoveEmptyEntries))
            {
                cbMValue.Properties.Items.Add(s);
            }

            // Target variable key and value histories, kept separate in the same way as the module
            // ones.
            foreach (var s in _generalSettings.GetSetting("cbTKey", "").Split(new[] { '|' },
                StringSplitOptions.RemoveEmptyEntries))
            {
                cbTKey.Properties.Items.Add(s);
            }

            foreach (var s in _generalSettings.GetSetting("cbTValue", "").Split(new[] { '|' },
                StringSplitOptions.RemoveEmptyEntries))
            {
                cbTValue.Properties.Items.Add(s);
            }

            // Only the SFTP server, username, password, directory and comment fields keep
            // histories; the port below is a single value.
            foreach (var s in _generalSettings.GetSetting("txtSftpServer", "").Split(new[] { '|' },
                StringSplitOptions.RemoveEmptyEntries))
            {
                txtSftpServer.Properties.Items.Add(s);
            }

            // The port is set as text from a single stored value, not a history, and defaults to
            // "22" when nothing is saved.
            seSftpPortNumber.Text = _generalSettings.GetSetting("seSftpPortNumber", "22");

            foreach (var s in _generalSettings.GetSetting("txtSftpUsername", "").Split(new[] { '|' },
                StringSplitOptions.RemoveEmptyEntries))
            {
                txtSftpUsername.Properties.Items.Add(s);
            }

            foreach (var s in _generalSettings.GetSetting("txtSftpPassword", "").Split(new[] { '|' },
                StringSplitOptions.RemoveEmptyEntries))
            {
                txtSftpPassword.Properties.Items.Add(s);
            }

            foreach (var s in _generalSettings.GetSetting("txtSftpDirectory", "").Split(new[] { '|' },
                StringSplitOptions.RemoveEmptyEntries))
            {
                txtSftpDirectory.Properties.Items.Add(s);
            }

            foreach (var s in _generalSettings.GetSetting("txtSftpComment", "").Split(new[] { '|' },
                StringSplitOptions.RemoveEmptyEntries))
            {
                txtSftpComment.Properties.Items.Add(s);
            }

            // Zip password history uses the same pipe-separated format.
            foreach (var s in _generalSettings.GetSetting("txtZipPassword", "").Split(new[] { '|' },
                StringSplitOptions.RemoveEmptyEntries))
            {
                txtZipPassword.Properties.Items.Add(s);
            }

            // Azure SAS URI and comment histories.
            foreach (var s in _generalSettings.GetSetting("txtSasUri", "").Split(new[] { '|' },
                StringSplitOptions.RemoveEmptyEntries))
            {
                txtSasUri.Properties.Items.Add(s);
            }

            foreach (var s in _generalSettings.GetSetting("txtSasComment", "").Split(new[] { '|' },
                StringSplitOptions.RemoveEmptyEntries))
            {
                txtSasComment.Properties.Items.Add(s);
            }

            // S3 region, bucket, access key, secret key, comment, session token and key prefix
            // each have their own history setting.
            foreach (var s in _generalSettings.GetSetting("txtS3Region", "").Split(new[] { '|' },
                StringSplitOptions.RemoveEmptyEntries))
            {
                txtS3Region.Properties.Items.Add(s);
            }

            foreach (var s in _generalSettings.GetSetting("txtS3Bucket", "").Split(new[] { '|' },
                StringSplitOptions.RemoveEmptyEntries))
            {
                txtS3Bucket.Properties.Items.Add(s);
            }

            foreach (var s in _generalSettings.GetSetting("txtS3AccessKey", "").Split(new[] { '|' },
                StringSplitOptions.RemoveEmptyEntries))
            {
                txtS3AccessKey.Properties.Items.Add(s);
            }

            foreach (var s in _generalSettings.GetSetting("txtS3SecretKey", "").Split(new[] { '|' },
                StringSplitOptions.RemoveEmptyEntries))
            {
                txtS3SecretKey.Properties.Items.Add(s);
            }

            foreach (var s in _generalSettings.GetSetting("txtS3Comment", "").Split(new[] { '|' },
                StringSplitOptions.RemoveEmptyEntries))
            {
                txtS3Comment.Properties.Items.Add(s);
            }

            foreach (var s in _generalSettings.GetSetting("txtS3SessionToken", "").Split(new[] { '|' },
                StringSplitOptions.RemoveEmptyEntries))
            {
                txtS3SessionToken.Properties.Items.Add(s);
            }

            foreach (var s in _generalSettings.GetSetting("txtS3KeyPrefix", "").Split(new[] { '|' },
                StringSplitOptions.RemoveEmptyEntries))
            {
                txtS3KeyPrefix.Properties.Items.Add(s);
            }
            
            // bool.Parse accepts only "true" or "false", ignoring case, and throws FormatException
            // for any other stored text. With no stored value, the "false" default applies.
            ckFlushWarning.Checked = bool.Parse(_generalSettings.GetSetting("ckFlushWarning", "false"));

            // Applies the saved skin to the default look and feel, falling back to "Office 2016
            // Colorful" when none is stored.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(
                _generalSettings.GetSetting("Skin", "Office 2016 Colorful"));


            // This check runs after the settings and folders are prepared but before any target or
            // module data is loaded, so a missing kape.exe stops startup before that work.
            if (!Alphaleonis.Win32.Filesystem.File.Exists(Alphaleonis.Win32.Filesystem.Path.Combine(BaseDirectory, "kape.exe")))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    $"kape.exe binary not found in '{BaseDirectory}'!\r\n\r\ngkape should be run from the same directory where kape.exe exists. Exiting" ,
                    "KAPE not found!", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Application.Exit does not leave this method by itself, so the return that
                // follows is what keeps the remaining load steps from running.
                Application.Exit();
                return;
            }

            // Targets load before modules; together they fill the two grids that the later steps
            // work with.
            LoadTargetInfo();

            LoadModuleInfo();

            // SetUpHandlers runs only after every control has been filled from settings and config
            // data.
            SetUpHandlers();

            // LoadKapeCli runs last, so it sees every control already restored by the steps above.
            LoadKapeCli();
        }
    }
}
