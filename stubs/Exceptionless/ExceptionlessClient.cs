// Stand-in for the Exceptionless error-reporting client (not available here). A reporting service
// is not rebuilt: this keeps the configuration that gkape sets and sends nothing.
namespace Exceptionless
{
    public class ExceptionlessConfiguration
    {
        public string ApiKey { get; set; }
    }

    public class ExceptionlessClient
    {
        public static ExceptionlessClient Default { get; } = new ExceptionlessClient();

        public ExceptionlessConfiguration Configuration { get; } = new ExceptionlessConfiguration();

        /// <summary>
        /// Would hook the unhandled-exception events to send reports; the stand-in sends nothing.
        /// </summary>
        public void Register(bool showDialog)
        {
        }
    }
}
