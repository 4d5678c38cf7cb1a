/*
 * Reports the class, the method or the full stack trace of a caller. It builds a stack trace that
 * skips FramesToBeSkipped frames and reads its first remaining frame.
 */
using System.Diagnostics;
using System.Reflection;

namespace RENBEVIA.Foundation.Logger.Droid
{
    internal class DiagnosticService : IDiagnosticService
    {
        public string ClassName()
        {
            StackTrace stackTrace = GetStackTrace();
            MethodBase methodBase = stackTrace.GetFrame(0).GetMethod();
            return methodBase.ReflectedType.FullName;
        }

        public int FramesToBeSkipped { get; set; }

        public string MethodName()
        {
            StackTrace stackTrace = GetStackTrace();
            MethodBase methodBase = stackTrace.GetFrame(0).GetMethod();
            return methodBase.Name;
        }

        public string StackTrace()
        {
            return GetStackTrace().ToString();
        }

        private StackTrace GetStackTrace()
        {
            // Skipping counts from this method. With 0, frame 0 is GetStackTrace itself; with 2,
            // GetStackTrace and ClassName are skipped, so frame 0 is ClassName's caller.
            return new StackTrace(FramesToBeSkipped);
        }
    }
}
