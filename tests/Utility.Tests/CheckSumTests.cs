/*
 * Checks that a panel folder verifies only while its total file size matches the encrypted size
 * stored in SecurityCheck.txt, and that it fails when that file is missing.
 */
using System.IO;
using Xunit;

namespace Utility.Tests
{
    public class CheckSumTests : TempFolder
    {
        [Fact]
        public void aPanelSetVerifiesUntilAFileIsAdded()
        {
            File.WriteAllText(Path.Combine(folder, "Panel.ini"), "[Panel]\nName=Baron\n");
            File.WriteAllBytes(Path.Combine(folder, "Gauge.dll"), new byte[1000]);
            // The folder's size counts SecurityCheck.txt too: one cipher block, 12 characters.
            long size = new FileInfo(Path.Combine(folder, "Panel.ini")).Length + 1000 + 12;
            // The expected size is stored as decimal text run through Encryption.EncryptString.
            File.WriteAllText(Path.Combine(folder, "SecurityCheck.txt"), Encryption.EncryptString(size.ToString()));

            string reason;
            Assert.True(CheckSum.VerifyCheckSum(folder, out reason));
            Assert.Equal("Verified CheckSum", reason);

            // Any added file pushes the total size past the stored one, so verification must now
            // fail.
            File.WriteAllText(Path.Combine(folder, "Added.txt"), "added");
            Assert.False(CheckSum.VerifyCheckSum(folder, out reason));
            // Only the start of a failure reason is checked, so more text may follow it.
            Assert.StartsWith("Invalid CheckSum", reason);
        }

        [Fact]
        public void aPanelSetWithoutSecurityCheckIsNotVerified()
        {
            File.WriteAllText(Path.Combine(folder, "Panel.ini"), "[Panel]\n");

            string reason;
            Assert.False(CheckSum.VerifyCheckSum(folder, out reason));
            Assert.StartsWith("CheckSum Not Present", reason);
        }
    } // end class CheckSumTests

} // end namespace
