using System;
using System.IO;

namespace pridaLia.Duplicate_Eliminator.Core.File_Comparer
{
    /// <summary>
    /// Compares two files byte by byte and stops at the first differing byte.
    /// </summary>
    class ByteCompare
    {

        /// <summary>
        /// Given two FileType objects, compares the two files for an exact byte
        /// by byte match.
        /// </summary>
        /// <param name="fileA"> A FileType object with filename, location, etc. </param>
        /// <param name="fileB"> A FileType object with filename, location, etc. </param>
        /// <returns> TRUE if the files are the same, else FALSE.  </returns>
        public static bool Compare(FileType fileA, FileType fileB)
        {
            // Starts true; only a missing file, a differing byte or a read error sets it false.
            bool result = true;

            //Check to see if the files exist
            if (File.Exists(fileA.Location) && File.Exists(fileB.Location))
            {
                try
                {
                    //For each file, create a BinaryReader
                    using (BinaryReader fileAReader = new BinaryReader(new FileStream(fileA.Location, FileMode.Open, FileAccess.Read,
                        FileShare.Read, 8192)))
                    // Both streams buffer 8192 bytes, so single-byte reads are mostly served from
                    // memory.
                    using (BinaryReader fileBReader = new BinaryReader(new FileStream(fileB.Location, FileMode.Open, FileAccess.Read,
                        FileShare.Read, 8192)))
                    //Walk through every byte in the file, compare each one
                    //STOP when the untrue is found, or when the end of the file is found.
                    while (fileAReader.BaseStream.Position < fileAReader.BaseStream.Length)
                    {
                        // Only fileA's length bounds the loop, so both files are expected to be
                        // the same size, as FileCompare ensures by pairing equal sizes.
                        if (fileAReader.ReadByte() != fileBReader.ReadByte())
                        {
                            result = false;
                            break;
                        }
                    }
                }
                catch (IOException ex)
                {
                    LogFile.Write("IOException at Byte file compare- {0}",ex.ToString());
                    result = false;
                }
                catch (Exception ex)
                {
                    LogFile.Write("Exception at Byte file compare- {0}",ex.ToString());
                    result = false;
                }                     
            }
            else
            {
                // If either path no longer exists, the pair counts as different.
                result = false;
            }
            
            return result;
        }
    }
}
