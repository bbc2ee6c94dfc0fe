namespace gkape
{
    /// <summary>
    /// One target or module file as a row of its grid. The property order is the column order.
    /// </summary>
    public class ConfigSummary
    {
        public bool Selected { get; set; }

        public string Name { get; set; }

        public string Folder { get; set; }

        public string Category { get; set; }

        public string Description { get; set; }

        public string FileName { get; set; }
    }
}
