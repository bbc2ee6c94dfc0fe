using System;
using DevExpress.XtraEditors;

namespace gkape
{
    public partial class Main : XtraForm
    {
        /// <summary>
        /// The folder of the running program, where kape.exe, _kape.cli and gkape.settings are.
        /// </summary>
        public static string BaseDirectory { get; } = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');

        /// <summary>
        /// The folder of the target files (.tkape), with no trailing separator.
        /// </summary>
        public static string TargetDirectory { get; } = System.IO.Path.Combine(BaseDirectory, "Targets");

        /// <summary>
        /// The folder of the module files (.mkape), with no trailing separator.
        /// </summary>
        public static string ModuleDirectory { get; } = System.IO.Path.Combine(BaseDirectory, "Modules");
    }
}
