// Stand-in for AlphaFS (Alphaleonis.Win32.Filesystem), which can't be used here: only the members
// that gkape calls, handing on to System.IO. Directory.EnumerateFileSystemEntries really walks the
// tree with the given filters.
using System;
using System.Collections.Generic;
using System.IO;

namespace Alphaleonis.Win32.Filesystem
{
    public delegate bool ErrorHandler(int errorCode, string errorMessage, string pathProcessed);

    [Flags]
    public enum DirectoryEnumerationOptions
    {
        None = 0,
        Files = 1,
        Recursive = 2,
        SkipReparsePoints = 4,
        ContinueOnException = 8,
        BasicSearch = 16
    }

    /// <summary>
    /// One file or folder met while walking a tree, as the filters see it.
    /// </summary>
    public class FileSystemEntryInfo
    {
        private readonly FileSystemInfo _info;

        public FileSystemEntryInfo(FileSystemInfo info)
        {
            _info = info;
        }

        public string FileName => _info.Name;

        public string Extension => _info.Extension;

        internal bool IsReparsePoint => (_info.Attributes & FileAttributes.ReparsePoint) != 0;

        public bool IsSymbolicLink => IsReparsePoint;

        // System.IO can't tell a mount point from another folder.
        public bool IsMountPoint => false;
    }

    public class DirectoryEnumerationFilters
    {
        public Predicate<FileSystemEntryInfo> InclusionFilter { get; set; }

        public Predicate<FileSystemEntryInfo> RecursionFilter { get; set; }

        public ErrorHandler ErrorFilter { get; set; }
    }

    public static class Directory
    {
        public static bool Exists(string path) => System.IO.Directory.Exists(path);

        public static void CreateDirectory(string path) => System.IO.Directory.CreateDirectory(path);

        public static string[] GetFileSystemEntries(string path) => System.IO.Directory.GetFileSystemEntries(path);

        /// <summary>
        /// Returns the full paths of the files under path that pass the inclusion filter, going only
        /// into folders that pass the recursion filter (and, with SkipReparsePoints, are no reparse
        /// points). With ContinueOnException a folder that can't be read goes to the error filter,
        /// which says whether to go on.
        /// </summary>
        public static IEnumerable<string> EnumerateFileSystemEntries(string path, DirectoryEnumerationOptions options, DirectoryEnumerationFilters filters)
        {
            var result = new List<string>();
            var folders = new Stack<DirectoryInfo>();
            folders.Push(new DirectoryInfo(path));

            while (folders.Count > 0)
            {
                var folder = folders.Pop();
                FileSystemInfo[] entries;
                try
                {
                    entries = folder.GetFileSystemInfos();
                }
                catch (Exception ex) when ((options & DirectoryEnumerationOptions.ContinueOnException) != 0 && (ex is IOException || ex is UnauthorizedAccessException))
                {
                    if (filters?.ErrorFilter != null && filters.ErrorFilter(ex.HResult, ex.Message, folder.FullName))
                    {
                        continue;
                    }

                    throw;
                }

                foreach (var entry in entries)
                {
                    var info = new FileSystemEntryInfo(entry);
                    if (entry is DirectoryInfo sub)
                    {
                        if ((options & DirectoryEnumerationOptions.Recursive) != 0
                            && ((options & DirectoryEnumerationOptions.SkipReparsePoints) == 0 || !info.IsReparsePoint)
                            && (filters?.RecursionFilter == null || filters.RecursionFilter(info)))
                        {
                            folders.Push(sub);
                        }
                    }
                    else if ((options & DirectoryEnumerationOptions.Files) != 0
                             && (filters?.InclusionFilter == null || filters.InclusionFilter(info)))
                    {
                        result.Add(entry.FullName);
                    }
                }
            }

            return result;
        }
    }

    public static class File
    {
        public static bool Exists(string path) => System.IO.File.Exists(path);

        public static IEnumerable<string> ReadLines(string path) => System.IO.File.ReadLines(path);

        public static string ReadAllText(string path) => System.IO.File.ReadAllText(path);

        public static void WriteAllText(string path, string contents) => System.IO.File.WriteAllText(path, contents);

        public static void AppendAllText(string path, string contents) => System.IO.File.AppendAllText(path, contents);
    }

    public static class Path
    {
        public static string Combine(params string[] paths) => System.IO.Path.Combine(paths);

        public static string GetDirectoryName(string path) => System.IO.Path.GetDirectoryName(path);

        public static string GetFileName(string path) => System.IO.Path.GetFileName(path);

        public static string GetFileNameWithoutExtension(string path) => System.IO.Path.GetFileNameWithoutExtension(path);
    }
}
