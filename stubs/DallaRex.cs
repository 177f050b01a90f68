// Stand-in for the document file library (DallaRexLibrary), which no package registry serves: a
// document file is either open (plain) or password protected (AES-GCM with a key derived from the
// password), and this class switches between the two and changes the password.
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace DallaRexLibrary
{
    public enum RoyalFileFormat
    {
        Open,
        PasswordProtected
    }

    public enum RoyalSaveOption
    {
        Open,
        PasswordProtected
    }

    public class DallaRex
    {
        private static readonly byte[] Magic = Encoding.ASCII.GetBytes("RDXP");
        private const int SaltSize = 16, NonceSize = 12, TagSize = 16, Iterations = 100000;

        private byte[] content;

        public DallaRex(string fileName)
        {
            FileFullPath = Path.GetFullPath(fileName);
            CurrentFileType = IsProtected(File.ReadAllBytes(FileFullPath)) ? RoyalFileFormat.PasswordProtected : RoyalFileFormat.Open;
        }

        public string FileFullPath { get; private set; }

        public RoyalFileFormat CurrentFileType { get; private set; }

        /// <summary>The password that opens the file; set it before loading a protected file.</summary>
        public string Password { get; set; }

        /// <summary>The password the file is protected with, or null for an open file.</summary>
        public string CurrentPassword
        {
            get { return CurrentFileType == RoyalFileFormat.PasswordProtected ? Password : null; }
        }

        /// <summary>Reads the file; a protected file needs its password, or this throws.</summary>
        public void Load(string password)
        {
            byte[] data = File.ReadAllBytes(FileFullPath);
            content = IsProtected(data) ? Decrypt(data, password) : data;
            Password = password;
        }

        /// <summary>Protects the file with this password from the next Save on.</summary>
        public void SetPassword(string password)
        {
            Password = password;
            CurrentFileType = RoyalFileFormat.PasswordProtected;
        }

        public void Save()
        {
            if (content == null)
            {
                throw new InvalidOperationException("The file has not been loaded.");
            }
            if (CurrentFileType == RoyalFileFormat.PasswordProtected && string.IsNullOrEmpty(Password))
            {
                throw new InvalidOperationException("A protected file needs a password.");
            }
            File.WriteAllBytes(FileFullPath, CurrentFileType == RoyalFileFormat.Open ? content : Encrypt(content, Password));
        }

        /// <summary>Rewrites the file open or protected, with the password set on this object.</summary>
        public void SwitchType(RoyalSaveOption option)
        {
            Load(Password);
            CurrentFileType = option == RoyalSaveOption.Open ? RoyalFileFormat.Open : RoyalFileFormat.PasswordProtected;
            Save();
        }

        public override string ToString()
        {
            return FileFullPath;
        }

        internal static bool IsProtected(byte[] data)
        {
            return data.Length >= Magic.Length && data.Take(Magic.Length).SequenceEqual(Magic);
        }

        internal static byte[] Encrypt(byte[] plain, string password)
        {
            byte[] salt = RandomNumberGenerator.GetBytes(SaltSize);
            byte[] nonce = RandomNumberGenerator.GetBytes(NonceSize);
            byte[] tag = new byte[TagSize];
            byte[] cipher = new byte[plain.Length];
            using (var aes = new AesGcm(DeriveKey(password, salt), TagSize))
            {
                aes.Encrypt(nonce, plain, cipher, tag);
            }
            return Magic.Concat(salt).Concat(nonce).Concat(tag).Concat(cipher).ToArray();
        }

        internal static byte[] Decrypt(byte[] data, string password)
        {
            byte[] plain = TryDecrypt(data, password);
            if (plain == null)
            {
                throw new UnauthorizedAccessException("The password does not open the file.");
            }
            return plain;
        }

        internal static byte[] TryDecrypt(byte[] data, string password)
        {
            int offset = Magic.Length;
            byte[] salt = data.Skip(offset).Take(SaltSize).ToArray();
            byte[] nonce = data.Skip(offset + SaltSize).Take(NonceSize).ToArray();
            byte[] tag = data.Skip(offset + SaltSize + NonceSize).Take(TagSize).ToArray();
            byte[] cipher = data.Skip(offset + SaltSize + NonceSize + TagSize).ToArray();
            byte[] plain = new byte[cipher.Length];
            try
            {
                using (var aes = new AesGcm(DeriveKey(password ?? "", salt), TagSize))
                {
                    aes.Decrypt(nonce, cipher, tag, plain);
                }
                return plain;
            }
            catch (CryptographicException)
            {
                return null;
            }
        }

        private static byte[] DeriveKey(string password, byte[] salt)
        {
            return Rfc2898DeriveBytes.Pbkdf2(password, salt, Iterations, HashAlgorithmName.SHA256, 32);
        }
    }
}
