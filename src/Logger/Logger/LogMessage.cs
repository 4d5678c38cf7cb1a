/*
 * Log text that can only be made by an explicit cast from a string; ToString returns that text
 * unchanged.
 */
namespace RENBEVIA.Foundation.Logger
{
    public class LogMessage
    {
        private readonly string _text;

        private LogMessage(string text)
        {
            _text = text;
        }

        public static explicit operator LogMessage(string text)
        {
            return new LogMessage(text);
        }

        public override string ToString()
        {
            return _text;
        }
    }
}
