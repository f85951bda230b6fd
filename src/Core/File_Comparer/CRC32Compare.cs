using System;
using System.IO;

namespace pridaLia.Duplicate_Eliminator.Core.File_Comparer
{
    /// <summary>
    /// Computes a CRC-32 per file, caches it in CompareValue and treats equal checksums as equal
    /// content.
    /// </summary>
    class CRC32Compare
    {
        private const int BUFFER_SIZE = 1024;
        private static uint[] crc32Table;
        /// <summary>
        /// Set only after crc32Table is assigned, so seeing true means the table is ready.
        /// </summary>
        private static bool tableBuilt = false;

        /// <summary>
        /// Given two FileType objects, compares the two files for exact match.
        /// </summary>
        /// <param name="fileA"> A FileType object with filename, location, etc. </param>
        /// <param name="fileB"> A FileType object with filename, location, etc. </param>
        /// <returns> TRUE if the files have the same CRC32 Value, else FALSE.  </returns>
        public static bool Compare(FileType fileA, FileType fileB)
        {
            try
            {
                // An empty CompareValue means not yet computed; while the value stays cached, each
                // file is read at most once.
                if (fileA.CompareValue.Equals(""))
                {
                    using (FileStream temp = new FileStream(fileA.Location, FileMode.Open, FileAccess.Read,
                    FileShare.Read, 8192))
                        fileA.CompareValue = GetCrc32(temp);
                }
                if (fileB.CompareValue.Equals(""))
                {
                    using (FileStream temp = new FileStream(fileB.Location, FileMode.Open, FileAccess.Read,
                    FileShare.Read, 8192))
                        fileB.CompareValue = GetCrc32(temp);
                }
            }
            catch (IOException e)
            {
                // Exceptions are logged and not rethrown; a file whose checksum could not be
                // computed keeps an empty value, which the return below never counts as a match.
                LogFile.Write("IOException at CRC32 file compare- {0}",e.ToString());
            }
            catch (Exception e)
            {
                LogFile.Write("Exception at CRC32 file compare- {0}", e.ToString());
            }

            return !fileA.CompareValue.Equals("") && fileA.CompareValue == fileB.CompareValue;
        }

        /// <summary>
        /// Method to actually process the calculation of the CrC32 value for a
        /// file stream.
        /// </summary>
        /// <param name="stream"> The stream to read. </param>
        /// <returns> A string version of the crc32 calculated from the file contents. </returns>
        private static string GetCrc32(Stream stream)
        {
            // NB: the function may be called many times, the table has to be build just once.
            if (!tableBuilt) BuildTable();
            uint crc32Result;
            // Standard CRC-32: start at all ones, one table step per byte, invert at the end; the
            // bytes of "123456789" give 0xCBF43926, returned as "3421780262".
            crc32Result = 0xFFFFFFFF;
            byte[] buffer = new byte[BUFFER_SIZE];
            int count = stream.Read(buffer, 0, BUFFER_SIZE);
            while (count > 0)
            {
                for (int i = 0; i < count; i++)
                {
                    // Shifts out the low byte and XORs in the table entry selected by that byte
                    // XOR the input byte.
                    crc32Result = ((crc32Result) >> 8) ^ crc32Table[(buffer[i]) ^
                    ((crc32Result) & 0x000000FF)];
                }
                count = stream.Read(buffer, 0, BUFFER_SIZE);
            }
            // Decimal text of the inverted value rather than hex, so stored values are at most 10
            // digits.
            return (~crc32Result).ToString();
        }

        /// <summary>
        /// Builds a second table to help with calculations.
        /// </summary>
        private static void BuildTable()
        {
            uint temp, i, j;
            uint[] CRCTable = new uint[256];
            // Reversed form of the CRC-32 polynomial 0x04C11DB7, matching the right-shifting loop
            // below.
            uint polynom = 0xEDB88320;
            for (i = 0; i < 256; i++)
            {
                temp = i;
                for (j = 8; j > 0; j--)
                {
                    if ((temp & 1) == 1)
                    {
                        temp = (temp >> 1) ^ polynom;
                    }
                    else
                    {
                        temp >>= 1;
                    }
                }
                // Entry i is the result of running byte value i through eight shift-and-XOR steps.
                CRCTable[i] = temp;
            }
            crc32Table = CRCTable;
            tableBuilt = true;
        }
    }
}
