/*
 * Checks the password hash window and PasswordHash.CreateHash: the window's output must verify
 * against the typed password, and repeated hashing must give different results.
 */
using System;
using System.Security.Cryptography;
using System.Windows.Forms;
using IxroTro.WebTools;
using IxroTro.WebTools.Forms.Dx;
using Xunit;
using static IxroTro.Tests.FormDriver;

namespace IxroTro.Tests
{
    public class PasswordHashTests
    {
        [Fact]
        public void PasswordHashWindow_ShowsASaltedHashOfTheTypedPassword()
        {
            using (var form = new XtraFormPasswordHash())
            {
                Field<TextBox>(form, "textEditPassword").Text = "correct horse";

                Click(form, "simpleButtonHash");

                // "sha256:iterations:salt:hash": deriving again from the shown salt gives the shown hash.
                string[] parts = Field<TextBox>(form, "textEditHash").Text.Split(':');
                Assert.Equal("sha256", parts[0]);
                byte[] hash = Convert.FromBase64String(parts[3]);
                // PBKDF2 with SHA-256, rebuilt from the shown iteration count and salt, must give
                // the shown hash byte for byte.
                using (var pbkdf2 = new Rfc2898DeriveBytes("correct horse", Convert.FromBase64String(parts[2]), int.Parse(parts[1]), HashAlgorithmName.SHA256))
                    Assert.Equal(hash, pbkdf2.GetBytes(hash.Length));
            }
        }

        [Fact]
        public void CreateHash_DiffersForAnotherPasswordAndForTheSamePasswordAgain()
        {
            string hash = PasswordHash.CreateHash("secret");

            Assert.NotEqual(hash, PasswordHash.CreateHash("Secret"));
            // Hashing the same password a second time must still give different text.
            Assert.NotEqual(hash, PasswordHash.CreateHash("secret"));
        }
    }
}
