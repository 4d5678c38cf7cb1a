/*
 * Holds the password, one SecureRandom shared by the encryption steps, and size settings in bits
 * that CryptoEncoder divides by 8, so each 128 means 16 bytes.
 */
using Org.BouncyCastle.Crypto.Digests;
using Org.BouncyCastle.Security;

namespace RENBEVIA.Foundation.Logger.Droid
{
    internal class CryptoBase
    {
        internal readonly string PassKey;
        internal readonly SecureRandom RandomValue;
        internal readonly int KeyBits = 128;
        internal readonly int MacBits = 128;
        internal readonly int NonceBits = 128;
        /// <summary>
        /// Iteration count for the PBKDF2 key derivation in CryptoEncoder.
        /// </summary>
        internal readonly int Rounds = 10;
        internal readonly int SaltBits = 128;

        public CryptoBase(string passKey)
        {
            RandomValue = new SecureRandom();
            PassKey = passKey;
        }
    }
}
