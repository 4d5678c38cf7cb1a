/*
 * Contract for turning plain text into encrypted text, implemented by CryptoEncoder.
 */
namespace RENBEVIA.Foundation.Logger.Droid
{
    interface ICryptoEncoder
    {
        string Encrypt(string text);
    }
}
