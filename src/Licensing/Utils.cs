/*
 * Turns strings into Base64 Rijndael ciphertext and back, with the IV and key read as Base64 from
 * Resources2. Text only round-trips when Encrypt and Decrypt read the same key material.
 */
namespace SyneLia.DataTools.Licensing
{
    using System;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;

    public static class Utils
    {
        public static string Encrypt(string plaintext)
        {
            // Null or empty input gives null, not an encrypted empty string.
            if (string.IsNullOrEmpty(plaintext))
                return null;
            using (var memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(plaintext)))
            using (var provider = new RijndaelManaged {IV = Convert.FromBase64String(Resources2.IV), Key = Convert.FromBase64String(Resources2.Key)})
            using (var stream2 = new MemoryStream())
            {
                using (var transform = provider.CreateEncryptor())
                using (var stream3 = new CryptoStream(stream2, transform, CryptoStreamMode.Write))
                {
                    stream3.Write(memoryStream.ToArray(), 0, (int) memoryStream.Length);
                    // FlushFinalBlock writes the padded last block, and without it stream2 would
                    // lack the final cipher block.
                    stream3.FlushFinalBlock();
                }
                return Convert.ToBase64String(stream2.ToArray());
            }
        }

        public static string Decrypt(string encrypted)
        {
            // Null or empty input gives null, as in Encrypt.
            if (string.IsNullOrEmpty(encrypted))
                return null;
            try
            {
                using (var provider = new RijndaelManaged {IV = Convert.FromBase64String(Resources2.IV), Key = Convert.FromBase64String(Resources2.Key)})
                using (var stream = new MemoryStream(Convert.FromBase64String(encrypted)))
                {
                    stream.Seek(0L, SeekOrigin.Begin);
                    using (var transform = provider.CreateDecryptor())
                    using (var stream2 = new CryptoStream(stream, transform, CryptoStreamMode.Read))
                    {
                        // Padding makes ciphertext at least as long as the plaintext, so this
                        // buffer is large enough, and count trims it to the bytes read.
                        var bytes = new byte[stream.Length];
                        var count = stream2.Read(bytes, 0, (int) stream.Length);
                        using (var stream3 = new MemoryStream(bytes, 0, count))
                        using (var reader = new StreamReader(stream3))
                        {
                            return reader.ReadToEnd();
                        }
                    }
                }
            }
            catch
            {
                // Any failure, such as bad Base64 or a padding error from a wrong key, gives an
                // empty string, so null means only empty input.
                return string.Empty;
            }
        }
    }
}
