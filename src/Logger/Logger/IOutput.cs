/*
 * The destination that each log message is finally written to.
 */
namespace RENBEVIA.Foundation.Logger
{
    public interface IOutput
    {
        void Write(LogMessage message);
    }
}
