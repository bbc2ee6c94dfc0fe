// Stand-in for kape.exe, the collector program that gkape starts (not rebuilt here). It collects
// nothing: it appends the arguments it was given, one run a line, to kape.log in its working
// directory, prints them and exits 0.
using System;
using System.IO;

namespace KapeStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var line = string.Join(" ", args);
            File.AppendAllText(Path.Combine(Environment.CurrentDirectory, "kape.log"), line + Environment.NewLine);
            Console.WriteLine(line);
            return 0;
        }
    }
}
