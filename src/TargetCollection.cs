using System.Collections.Generic;

namespace kape.Classes
{
    /// <summary>
    /// A target file (.tkape).
    /// </summary>
    public class TargetCollection
    {
        public string Description { get; set; }

        public string Author { get; set; }

        public double Version { get; set; }

        public string Id { get; set; }

        public List<Target> Targets { get; set; }
    }

    /// <summary>
    /// One entry of a target file: what to collect and from where.
    /// </summary>
    public class Target
    {
        public string Name { get; set; }

        public string Category { get; set; }

        public string Path { get; set; }

        public string FileMask { get; set; }
    }
}
