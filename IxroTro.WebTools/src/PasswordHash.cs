using System;
using System.Security.Cryptography;

namespace IxroTro.WebTools
{
    /// <summary>
    /// Salted, deliberately slow hashes of passwords (PBKDF2 with HMAC-SHA256), so that a password
    /// can be stored and later checked without keeping the password itself.
    /// </summary>
    public static class PasswordHash
    {
        const int SaltBytes = 24;
        const int HashBytes = 32;
        const int Iterations = 64000;

        /// <summary>
        /// Hashes the password with a new random salt. The result holds everything needed to check a
        /// password against it: "sha256:iterations:salt:hash", salt and hash in Base64.
        /// </summary>
        public static string CreateHash(string password)
        {
            using (var pbkdf2 = new Rfc2898DeriveBytes(password, SaltBytes, Iterations, HashAlgorithmName.SHA256))
            {
                byte[] hash = pbkdf2.GetBytes(HashBytes);
                return "sha256:" + Iterations + ":" + Convert.ToBase64String(pbkdf2.Salt) + ":" + Convert.ToBase64String(hash);
            }
        }
    }
}
