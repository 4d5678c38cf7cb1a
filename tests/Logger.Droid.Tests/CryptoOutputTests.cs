/*
 * Tests CryptoOutput by acting as its inner output: the test class keeps the message it is handed,
 * decrypts it with BouncyCastle and compares the plain text. It also checks that an empty text or
 * an empty pass key throws before anything is handed on.
 */
using System;
using System.Text;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Digests;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Modes;
using Org.BouncyCastle.Crypto.Parameters;
using Xunit;

namespace RENBEVIA.Foundation.Logger.Droid.Tests
{
    public class CryptoOutputTests : IOutput
    {
        private LogMessage _handed;

        void IOutput.Write(LogMessage message)
        {
            _handed = message;
        }

        [Fact]
        public void WriteHandsOverTheMessageEncrypted()
        {
            new CryptoOutput(this, "pass key").Write((LogMessage)"secret line");

            // The decoded bytes are a 16-byte salt, a 16-byte GCM nonce, then the cipher text and
            // its 16-byte tag, so "secret line" gives 16+16+11+16 = 59 bytes.
            byte[] bytes = Convert.FromBase64String(_handed.ToString());
            byte[] salt = bytes[..16];
            Pkcs5S2ParametersGenerator generator = new Pkcs5S2ParametersGenerator(new Sha1Digest());
            // PBKDF2 with SHA-1 and 10 iterations gives a 128-bit AES key; the pass key must match
            // the one given to CryptoOutput.
            generator.Init(PbeParametersGenerator.Pkcs5PasswordToBytes("pass key".ToCharArray()), salt, 10);
            KeyParameter key = (KeyParameter)generator.GenerateDerivedMacParameters(128);
            GcmBlockCipher cipher = new GcmBlockCipher(new AesEngine());
            // The salt is also the associated data, so DoFinal throws if the salt, the text or the
            // tag was altered.
            cipher.Init(false, new AeadParameters(key, 128, bytes[16..32], salt));
            byte[] text = new byte[cipher.GetOutputSize(bytes.Length - 32)];
            int length = cipher.ProcessBytes(bytes, 32, bytes.Length - 32, text, 0);
            cipher.DoFinal(text, length);

            Assert.Equal("secret line", Encoding.UTF8.GetString(text));
        }

        [Fact]
        public void EmptyMessageOrPassKeyIsRefused()
        {
            Assert.Throws<ArgumentException>(() => new CryptoOutput(this, "pass key").Write((LogMessage)string.Empty));
            Assert.Throws<ArgumentException>(() => new CryptoOutput(this, string.Empty).Write((LogMessage)"secret line"));
            // xUnit makes a new instance for each test, so a null here shows that neither call
            // reached the inner output.
            Assert.Null(_handed);
        }
    }
}
