/*
 * Wraps another IOutput and hands it each log message replaced by its encrypted Base64 text.
 */
using RENBEVIA.Foundation.Locator.Basic;

namespace RENBEVIA.Foundation.Logger.Droid
{
    public class CryptoOutput : IOutput
    {
        private readonly ICryptoEncoder _cryptoEncoder;
        private readonly IOutput _output;

        public CryptoOutput(IOutput output, string key)
        {
            _output = output;
            _cryptoEncoder = new CryptoEncoder(key);
        }

        public void Write(LogMessage message)
        {
            // The cast relies on LogMessage's explicit conversion from string; an empty ToString
            // result makes Encrypt throw.
            LogMessage result = (LogMessage)_cryptoEncoder.Encrypt(message.ToString());
            _output.Write(result);
        }
    }
}
