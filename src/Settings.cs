/*
 * Loads a key=value file into a dictionary once and answers lookups with the caller's fallback;
 * SaveSettings rewrites the whole file from the dictionary.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace gkape
{
    /// <summary>
    /// The user's saved values, one "key=value" line each in a text file. A missing file gives the
    /// defaults.
    /// </summary>
    public class Settings
    {
        private readonly string _path;
        private readonly Dictionary<string, string> _values = new Dictionary<string, string>();

        public Settings(string path)
        {
            _path = path;

            if (!File.Exists(path))
            {
                return;
            }

            foreach (var line in File.ReadAllLines(path))
            {
                // The first '=' splits the line, so "a=b=c" gives key "a" and value "b=c". The
                // check split > 0 skips lines with no '=' (-1) and lines with an empty key (0).
                var split = line.IndexOf('=');
                if (split > 0)
                {
                    // Assigning through the indexer keeps the last of repeated keys rather than
                    // throwing.
                    _values[line.Substring(0, split)] = line.Substring(split + 1);
                }
            }
        }

        public string GetSetting(string key, string defaultValue)
        {
            return _values.TryGetValue(key, out var value) ? value : defaultValue;
        }

        public void SetSetting(string key, string value)
        {
            _values[key] = value;
        }

        public void SaveSettings()
        {
            File.WriteAllLines(_path, _values.Select(v => $"{v.Key}={v.Value}"));
        }
    }
}
