using System;
using System.IO;
using System.Security.Cryptography;

namespace pridaLia.Duplicate_Eliminator.Core.File_Comparer
{
    /// <summary>
    /// Same caching scheme as CRC32Compare: each file's hash text is kept in CompareValue, and an
    /// empty string means not yet computed.
    /// </summary>
    class MD5Compare
    {
        /// <summary>
        /// Given two FileType objects, compares the two files for exact match.
        /// </summary>
        /// <param name="fileA"> A FileType object with filename, location, etc. </param>
        /// <param name="fileB"> A FileType object with filename, location, etc. </param>
        /// <returns> TRUE if the files have the same hash value, else FALSE.  </returns>
        public static bool Compare(FileType fileA, FileType fileB)
        {
            try
            {
                if (fileA.CompareValue.Equals(""))
                {
                    using (FileStream temp = new FileStream(fileA.Location, FileMode.Open, FileAccess.Read,
                    FileShare.Read, 8192))
                        fileA.CompareValue = GetSHA1(temp);
                }
                if (fileB.CompareValue.Equals(""))
                {
                    using (FileStream temp = new FileStream(fileB.Location, FileMode.Open, FileAccess.Read,
                    FileShare.Read, 8192))
                        fileB.CompareValue = GetSHA1(temp);
                }
            }
            catch (IOException e)
            {
                // Failures are only logged; a file whose hash could not be computed keeps an empty
                // value, which the return below never counts as a match.
                LogFile.Write("IOException at MD5 file compare- {0}", e.ToString());
            }
            catch (Exception e)
            {
                LogFile.Write("Exception at MD5 file compare- {0}", e.ToString());
            }

            return (!fileA.CompareValue.Equals("") && fileA.CompareValue == fileB.CompareValue);
        }

        /// <summary>
        /// Method to actually process the calculation of the SHA1 hash value for a
        /// file stream.
        /// </summary>
        /// <param name="f"> The file stream to hash. </param>
        /// <returns> A string version of the hash calculated from the file contents. </returns>
        private static string GetSHA1(FileStream f)
        {
            // Hashes with SHA-1; the 20-byte digest becomes 40 uppercase hex characters.
            SHA1CryptoServiceProvider sha1 = new SHA1CryptoServiceProvider();
            // ComputeHash reads the stream from its current position to the end.
            String hash = BitConverter.ToString(sha1.ComputeHash(f));
            // BitConverter yields pairs like "3A-F0"; dropping the dashes turns 59 characters into
            // 40.
            return hash.Replace("-", "");
        }
    }
}
