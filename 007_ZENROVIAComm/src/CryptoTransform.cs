/*
 * Encrypts or decrypts one file into another with AES. Both public methods pass to Transform,
 * which derives the key and IV from the fixed passphrase and salt. Every call therefore uses the
 * same key and IV, which is what lets Decrypt reverse a file that Encrypt wrote.
 */
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ZENROVIA.Comm
{
    /// <summary>
    /// Encrypts and decrypts whole files (exchange packages, database backups) with one symmetric
    /// key, so that what the program encrypts it can decrypt again.
    /// </summary>
    public class CryptoTransform
    {
        private static readonly byte[] Salt = Encoding.ASCII.GetBytes("ZENROVIA.Comm.CryptoTransform");
        private const string Passphrase = "ZENROVIA.Financial";

        public void Encrypt(string inFile, string outFile)
        {
            Transform(inFile, outFile, true);
        }

        public void Decrypt(string inFile, string outFile)
        {
            Transform(inFile, outFile, false);
        }

        private static void Transform(string inFile, string outFile, bool encrypt)
        {
            using (Aes aes = Aes.Create())
            using (Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(Passphrase, Salt, 1000))
            {
                aes.Key = key.GetBytes(32);
                // The key is read before the IV from the same derived byte stream. Swapping these
                // two calls would produce a different key and IV, and files written earlier could
                // no longer be decrypted.
                aes.IV = key.GetBytes(16);
                // The input is opened before the output is created, so a missing input file throws
                // before any output file is created or truncated.
                using (ICryptoTransform transform = encrypt ? aes.CreateEncryptor() : aes.CreateDecryptor())
                using (FileStream input = File.OpenRead(inFile))
                using (FileStream output = File.Create(outFile))
                using (CryptoStream crypto = new CryptoStream(output, transform, CryptoStreamMode.Write))
                {
                    // Because of the using order, the CryptoStream is disposed before the output
                    // file closes, and that disposal writes the final padded block. When
                    // decrypting, a wrong or damaged file usually fails there with a
                    // CryptographicException.
                    input.CopyTo(crypto);
                }
            }
        }
    }
}
