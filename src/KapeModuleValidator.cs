using System.Linq;
using FluentValidation;

namespace gkape
{
    public class KapeModuleValidator : AbstractValidator<KapeModule>
    {
        public KapeModuleValidator()
        {
            RuleFor(target => target.Description).NotNull();
            RuleFor(target => target.Category).NotNull();
            RuleFor(target => target.Author).NotNull();
            RuleFor(target => target.WaitTimeout).GreaterThanOrEqualTo(-1);
            RuleFor(target => target.Version).NotNull().GreaterThan(0);
            RuleFor(target => target.Id).NotNull();
            RuleFor(target => target.ExportFormat).NotNull();

            // A missing processors section fails as an empty one does. The When guard keeps Count
            // from being read on a null list.
            RuleFor(target => target.Processors).NotNull();
            RuleFor(target => target.Processors.Count).GreaterThan(0).When(t => t.Processors != null);

            // A null entry fails here, and each entry also runs the processor checks.
            RuleForEach(target => target.Processors).NotNull().WithMessage("Processor cannot be null. Check for an extra comma at the end of the last processor section")
                .SetValidator(new Processor.ProcessorValidator());
        }
    }
}
