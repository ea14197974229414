/*
 * Checks that strings and files come back unchanged after encrypting and decrypting, and that the
 * file methods report a missing input by returning false.
 */
using System;
using System.IO;
using Xunit;

namespace Utility.Tests
{
    public class EncryptionTests : TempFolder
    {
        [Fact]
        public void stringsRoundTripThroughTheirCipherText()
        {
            foreach (string plain in new[] { "12345", "Panel Builder Regular, ünïcode" })
            {
                string cipher = Encryption.EncryptString(plain);
                // The cipher text must differ from the plain text, so an identity transform would
                // not pass.
                Assert.NotEqual(plain, cipher);
                Assert.Equal(plain, Encryption.DecryptString(cipher));
            }
            // Empty input maps to an empty string in both directions.
            Assert.Equal(string.Empty, Encryption.EncryptString(string.Empty));
            Assert.Equal(string.Empty, Encryption.DecryptString(string.Empty));
        }

        [Fact]
        public void filesRoundTripByteForByte()
        {
            byte[] plain = new byte[1000];
            // A fixed seed gives the same 1000 bytes on every run, so a failure can be repeated.
            new Random(7).NextBytes(plain);
            string input = Path.Combine(folder, "plain.bin");
            string encrypted = Path.Combine(folder, "encrypted.bin");
            string decrypted = Path.Combine(folder, "decrypted.bin");
            File.WriteAllBytes(input, plain);

            Assert.True(Encryption.EncryptFile(input, encrypted));
            Assert.NotEqual(plain, File.ReadAllBytes(encrypted));
            Assert.True(Encryption.DecryptFile(encrypted, decrypted));
            Assert.Equal(plain, File.ReadAllBytes(decrypted));

            // A missing source file gives false instead of an exception.
            Assert.False(Encryption.EncryptFile(Path.Combine(folder, "missing.bin"), encrypted));
            Assert.False(Encryption.DecryptFile(Path.Combine(folder, "missing.bin"), decrypted));
        }
    } // end class EncryptionTests

} // end namespace
