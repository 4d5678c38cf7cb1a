using RENBEVIA.Foundation.Logger.Internals;

namespace RENBEVIA.Foundation.Logger
{
    public static class Log
    {
        public static void Warning(string text)
        {
            IDiagnosticService diagnosticService = LoggerBase.Locator.Resolve<IDiagnosticService>();

            // skips GetStackTrace, ClassName or MethodName, and Warning: frame 0 is the caller of Warning
            diagnosticService.FramesToBeSkipped = 3;
            // For example
            // "RENBEVIA.Foundation.Logger.Droid.Tests.LogTests.WarningWritesOneLineNamingItsCaller".
            string caller = diagnosticService.ClassName() + "." + diagnosticService.MethodName();
            // The line reads "Warning Class.Method: text"; the output adds the line break.
            LoggerBase.Locator.Resolve<IOutput>().Write((LogMessage)("Warning " + caller + ": " + text));
        }
    }
}
