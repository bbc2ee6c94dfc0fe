/*
 * Shapes that YamlDotNet fills from a module file: module-level fields plus a list of processors,
 * each giving an executable, its command line and an export format. The nested ProcessorValidator
 * only requires those three strings to be non-null, so an empty string passes.
 */
using System.Collections.Generic;
using FluentValidation;

namespace gkape
{
    /// <summary>
    /// A module file (.mkape).
    /// </summary>
    public class KapeModule
    {
        public string Description { get; set; }

        public string Category { get; set; }

        public string Author { get; set; }

        public double Version { get; set; }

        public string Id { get; set; }

        public string ExportFormat { get; set; }

        public int WaitTimeout { get; set; }

        /// <summary>
        /// Null, not empty, when the text has no Processors key.
        /// </summary>
        public List<Processor> Processors { get; set; }
    }

    /// <summary>
    /// One program that a module runs.
    /// </summary>
    public class Processor
    {
        public string Executable { get; set; }

        public string CommandLine { get; set; }

        public string ExportFormat { get; set; }

        public class ProcessorValidator : AbstractValidator<Processor>
        {
            public ProcessorValidator()
            {
                RuleFor(processor => processor.Executable).NotNull();
                RuleFor(processor => processor.CommandLine).NotNull();
                RuleFor(processor => processor.ExportFormat).NotNull();
            }
        }
    }
}
