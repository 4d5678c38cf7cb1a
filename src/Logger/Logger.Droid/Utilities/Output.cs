/*
 * Writes each log message to standard output through Console.
 */
using System;

namespace RENBEVIA.Foundation.Logger.Droid
{
    internal class Output : IOutput
    {
        public void Write(LogMessage message)
        {
            Console.WriteLine(message);
        }
    }
}
