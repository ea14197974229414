/*
 * Checks a folder against a stored total: the decrypted number in its SecurityCheck.txt must equal
 * the summed byte length of the folder's files. The outcome is reported both as a bool and as a
 * reason string.
 */
using System;
using System.IO;

namespace Utility
{
    public class CheckSum
    {
        public CheckSum()
        {

        }


        public static bool VerifyCheckSum(string folder, out string resultReason)
        {
            resultReason = "VerifyCheckSum called";
            bool result = false;

            if (File.Exists(Path.Combine(folder, "SecurityCheck.txt")) == true)
            {
                long size = GetDirectorySize(folder);

                long checkSum = GetCheckSum(Path.Combine(folder, "SecurityCheck.txt"));

                if (checkSum == size)
                {
                    result = true;
                    resultReason = "Verified CheckSum";
                }
                else
                {
                    result = false;
                    resultReason = "Invalid CheckSum, folder may have been added to or deleted from since install";
                }

            }
            else
            {
                result = false;
                resultReason = "CheckSum Not Present, cannot verify the integrity of the panel set";
            }

            return result;
        }


        /// <summary>
        /// Sums only the top-level files, not subfolders. The sum includes SecurityCheck.txt
        /// itself, so adding, removing or resizing any file, including that one, changes the total.
        /// </summary>
        private static long GetDirectorySize(string folderPath)
        {
            long total_size = 0;

            foreach (string file_name in Directory.GetFiles(folderPath, "*.*"))
            {
                if (File.Exists(file_name))
                {
                    FileInfo fi = new FileInfo(file_name);

                    total_size += fi.Length;
                }

            }

            return total_size;
        }


        /// <summary>
        /// Decrypts the whole file text with Encryption.DecryptString and parses it as a long. Text
        /// that does not decrypt to a number throws, and the exception propagates out of
        /// VerifyCheckSum instead of returning false.
        /// </summary>
        private static long GetCheckSum(string path)
        {
            return Convert.ToInt64(Encryption.DecryptString(File.ReadAllText(path)));
        }
    }
}
