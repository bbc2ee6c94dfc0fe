/*
 * Carries each option of one command line as its own settable property, with no parsing, defaults
 * or cross-checks: options for targets, for modules, for containers and transfer, and general
 * switches sit side by side. Whatever fills or reads the object decides which combinations make
 * sense.
 */
namespace kape
{
    /// <summary>
    /// The options of a KAPE command line, as read back from _kape.cli.
    /// </summary>
    public class ApplicationArguments
    {
        public string TargetSourceDirectory { get; set; }

        public string TargetFile { get; set; }

        public string TargetDestination { get; set; }

        public string ListTargets { get; set; }

        /// <summary>
        /// Every bool option starts false, so a switch missing from the command line reads as off.
        /// </summary>
        public bool DumpTargetDetails { get; set; }

        public bool FlushTargetDestination { get; set; }

        /// <summary>
        /// Kept as one unsplit string; nothing here breaks it into separate variables.
        /// </summary>
        public string TVars { get; set; }

        public bool Deduplicate { get; set; }

        public string ModuleSourceDirectory { get; set; }

        public string ModuleFile { get; set; }

        public string ModuleDestination { get; set; }

        public string ListModules { get; set; }

        public bool DumpModuleDetails { get; set; }

        public bool FlushModuleDestination { get; set; }

        public string MVars { get; set; }

        public string ExportFormat { get; set; }

        public bool SimulateCopy { get; set; }

        public bool Vss { get; set; }

        public string Vhdx { get; set; }

        public string Vhd { get; set; }

        public string Zip { get; set; }

        public string SFTPServer { get; set; }

        /// <summary>
        /// An int, so an absent port reads as 0, while each string option left unset reads as null.
        /// </summary>
        public int SFTPPort { get; set; }

        public string SFTPUsername { get; set; }

        public string SFTPPassword { get; set; }

        public string SFTPComment { get; set; }

        public string SFTPDirectory { get; set; }

        public string S3Provider { get; set; }

        public string S3Region { get; set; }

        public string S3Bucket { get; set; }

        public string S3AccessId { get; set; }

        public string S3Secret { get; set; }

        public string S3Session { get; set; }

        public string S3KeyPrefix { get; set; }

        public string S3Other { get; set; }

        public string S3Comment { get; set; }

        public string S3Url { get; set; }

        public string SasUrl { get; set; }

        public string SasComment { get; set; }

        public bool ZipVhdx { get; set; }

        public bool ZipModuleDestination { get; set; }

        public string ZipPassword { get; set; }

        public string ExclusionFile { get; set; }

        public bool Debug { get; set; }

        public bool Trace { get; set; }

        public bool Gui { get; set; }

        public bool UseLinear { get; set; }

        public bool CleanUp { get; set; }

        public string SftpConfig { get; set; }

        public bool SftpShowPasswords { get; set; }

        public bool RetainLocalCopy { get; set; }

        public bool GenerateGuid { get; set; }

        /// <summary>
        /// Unlike the switches around it this is a string, so unset means null, not false.
        /// </summary>
        public string Sync { get; set; }

        public bool IgnoreFtkWarning { get; set; }
    }
}
