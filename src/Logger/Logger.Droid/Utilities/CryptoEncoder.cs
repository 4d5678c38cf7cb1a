/*
 * Encrypts a string under the stored password. Encrypt turns the text into UTF-8 bytes, and
 * Encrypt_Byte_PWD derives a fresh AES key from the password and a random salt. Encrypt_Byte then
 * seals the bytes with AES-GCM and packs the result, which Encrypt returns as Base64. Salt and
 * nonce are new on every call, so the same text gives different output each time.
 */
using System;
using System.IO;
using System.Text;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Modes;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;

namespace RENBEVIA.Foundation.Logger.Droid
{
    internal class CryptoEncoder : CryptoBase, ICryptoEncoder
    {
        public CryptoEncoder(string passKey) : base(passKey)
        {
        }

        public string Encrypt(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                throw new ArgumentException("No Message!");
            }

            byte[] input = Encoding.UTF8.GetBytes(text);
            byte[] encryptedBytes = Encrypt_Byte_PWD(input);
            return Convert.ToBase64String(encryptedBytes);
        }

        private byte[] Encrypt_Byte(byte[] text, byte[]  key, byte[] payload = null)
        {
            // The key must be exactly KeyBits/8 = 16 bytes; the 128-bit key derived in
            // Encrypt_Byte_PWD meets this.
            if (key == null || key.Length != KeyBits/8)
            {
                throw new ArgumentException(string.Format("KeySize must be {0}", KeyBits));
            }

            if (text == null || text.Length == 0)
            {
                throw new ArgumentException("No Message!");
            }

            if (payload == null)
            {
                payload = new byte[0];
            }

            byte[] nonce = new byte[NonceBits/8];
            RandomValue.NextBytes(nonce, 0, nonce.Length);

            GcmBlockCipher gcmBlockCipher = new GcmBlockCipher(new AesEngine());
            // The payload is bound in as associated data: it is covered by the 128-bit tag but
            // stored in clear.
            AeadParameters aeadParameters = new AeadParameters(new KeyParameter(key), MacBits, nonce, payload);
            gcmBlockCipher.Init(true, aeadParameters);

            // GetOutputSize adds room for the 16-byte tag, so 2 input bytes give an 18-byte
            // buffer.
            byte[] cipherBytes = new byte[gcmBlockCipher.GetOutputSize(text.Length)];
            int length = gcmBlockCipher.ProcessBytes(text, 0, text.Length, cipherBytes, 0);
            gcmBlockCipher.DoFinal(cipherBytes, length);

            using (MemoryStream memoryStream = new MemoryStream())
            {
                using (BinaryWriter binaryWriter = new BinaryWriter(memoryStream))
                {
                    // BinaryWriter.Write(byte[]) adds no length prefix, so the result is payload,
                    // then the 16-byte nonce, then ciphertext plus tag, and a reader must know the
                    // sizes. For "hi" with no extra payload this is 16 + 16 + 18 = 50 bytes, which
                    // is 68 Base64 characters.
                    binaryWriter.Write(payload);
                    binaryWriter.Write(nonce);
                    binaryWriter.Write(cipherBytes);
                }
                return memoryStream.ToArray();
            }
        }

        private byte[] Encrypt_Byte_PWD(byte[] text, byte[] nonSecretPayload = null)
        {
            if (nonSecretPayload == null)
            {
                nonSecretPayload = new byte[] { };
            }

            if (text == null || text.Length == 0 || PassKey.Length < 1)
            {
                throw new ArgumentException("Secret Message or Password Required!");
            }

            Pkcs5S2ParametersGenerator generator = new Pkcs5S2ParametersGenerator();
            byte[] salt = new byte[SaltBits / 8];
            RandomValue.NextBytes(salt);
            // A random 16-byte salt with 10 PBKDF2 rounds gives a different 128-bit key on each
            // call.
            generator.Init(PbeParametersGenerator.Pkcs5PasswordToBytes(PassKey.ToCharArray()), salt, Rounds);
            KeyParameter key = (KeyParameter)generator.GenerateDerivedMacParameters(KeyBits);

            // The caller's non-secret bytes come first, then the salt, so with the default empty
            // payload the salt is the first 16 bytes of the output.
            byte[] completePayload = new byte[salt.Length + nonSecretPayload.Length];
            Array.Copy(nonSecretPayload, completePayload, nonSecretPayload.Length);
            Array.Copy(salt, 0, completePayload, nonSecretPayload.Length, salt.Length);
            return Encrypt_Byte(text, key.GetKey(), completePayload);
        }
    }
}
