// Stands in for the maker's shared library (namespace PowerLogic.Cipher): file encryption.
// Files are AES-256-CBC encrypted: a random 16-byte IV followed by the cipher text. The key is
// derived (PBKDF2, fixed salt) from a built-in pass phrase.
using System;
using System.IO;
using System.Security.Cryptography;

namespace PowerLogic.Cipher
{
    public class StrongCipher
    {
        #region File encryption modes (source format _TO_ target format; C = clear XML, E = encrypted)

        public const int UNENCRYPTED = 0;
        public const int C_TO_E = 1;
        public const int E_TO_C = 2;
        public const int E_TO_E = 3;

        #endregion

        private const string DEFAULT_PASSPHRASE = "ProfileEditor.DataFiles";
        private static readonly byte[] _abSalt = { 0x50, 0x45, 0x2D, 0x53, 0x61, 0x6C, 0x74, 0x31, 0x9A, 0x3C, 0x11, 0xE4, 0x07, 0x5B, 0xC2, 0x68 };
        private byte[] _abKey;

        public StrongCipher()
        {
            using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(DEFAULT_PASSPHRASE, _abSalt, 10000))
            {
                _abKey = kdf.GetBytes(32);
            }
        }

        /// <summary>Encrypts the plain file in place.</summary>
        public void EncryptFile(string strPath)
        {
            byte[] abPlain = File.ReadAllBytes(strPath);
            using (Aes aes = Aes.Create())
            {
                aes.Key = _abKey;
                aes.GenerateIV();
                using (ICryptoTransform enc = aes.CreateEncryptor())
                {
                    byte[] abCipher = enc.TransformFinalBlock(abPlain, 0, abPlain.Length);
                    using (FileStream fs = new FileStream(strPath, FileMode.Create, FileAccess.Write))
                    {
                        fs.Write(aes.IV, 0, aes.IV.Length);
                        fs.Write(abCipher, 0, abCipher.Length);
                    }
                }
            }
        }

        /// <summary>Returns the decrypted content of an encrypted file as a stream at position 0.</summary>
        public Stream DecryptStream(string strPath)
        {
            byte[] abFile = File.ReadAllBytes(strPath);
            using (Aes aes = Aes.Create())
            {
                byte[] abIV = new byte[aes.BlockSize / 8];
                if (abFile.Length < abIV.Length)
                {
                    throw new CryptographicException("The file is not encrypted: " + strPath);
                }
                Buffer.BlockCopy(abFile, 0, abIV, 0, abIV.Length);
                aes.Key = _abKey;
                aes.IV = abIV;
                using (ICryptoTransform dec = aes.CreateDecryptor())
                {
                    return new MemoryStream(dec.TransformFinalBlock(abFile, abIV.Length, abFile.Length - abIV.Length));
                }
            }
        }
    }
}
