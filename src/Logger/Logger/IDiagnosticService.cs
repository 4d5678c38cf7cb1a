/*
 * Reports the class, method and stack trace of a caller further up the stack.
 */
namespace RENBEVIA.Foundation.Logger
{
    public interface IDiagnosticService
    {
        string ClassName();

        int FramesToBeSkipped { get; set; }

        string MethodName();

        string StackTrace();
    }
}
