using System.Collections.Generic;
using System.Threading;

namespace pridaLia.Duplicate_Eliminator.Core.File_Comparer
{
    /// <summary>
    /// Groups identical files by checking each file against the run of equal-size files that
    /// follows it, so the input list is expected in ascending size order.
    /// </summary>
    class FileCompare
    {
        #region Private Fields

        /// <summary>
        /// Defines the types of compare.
        /// </summary>
        private CompareTypeEnum _compareType;
   
        /// <summary>
        /// List of FileType objects.  Contains duplicates.
        /// </summary>
        private List<FileType> _duplicates;
        #endregion
 
        #region Constructors

        /// <summary>
        /// Constructor for the FileCompare class.
        /// </summary>
        /// <param name="compareType"> The compare method to use. </param>
        /// <param name="duplicates"> The list that receives the duplicates found. </param>
        public FileCompare(CompareTypeEnum compareType, List<FileType> duplicates)
        {
            _compareType = compareType;
            _duplicates = duplicates;
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Scans for duplicates contining in the passed list of FileType objects.
        /// </summary>
        /// <param name="fileList"> A list of file types. </param>
        public void ScanForDuplicates(List<FileType> fileList)
        {
            // Number given to the next group found; starts at 1 and rises only when a new group is
            // recorded.
            int counter = 1;

            int fileListCount = fileList.Count;
            for (int i = 0; i < fileListCount; i++)
            {
                //FileList is sorted by file size
                //Files smaller than one being tested, skip
                //Files equal to one being tested, compare
                //Files great than one being tested, skip section

                //Get file to compare with other files
                FileType fileA = fileList[i];

                int startCompareLoc = i + 1;
                bool foundDup = false;

                // Stops at the first file of a different size, so only files of exactly fileA's
                // size are compared; with sizes 10, 10, 10, 12 and i = 0, only indexes 1 and 2 are
                // checked.
                while(startCompareLoc < fileListCount && fileList[startCompareLoc].Size == fileA.Size)
                {
                    FileType fileB = fileList[startCompareLoc];

                    // Files already in a group are not compared again, which keeps each file in at
                    // most one group.
                    if (!fileB.Marked && CompareFiles(fileA, fileB))
                    {
                        fileB.Marked = true;
                        fileB.DuplicateGroup = counter;
                        AddFileToDuplicateList(fileB);
                        foundDup = true;
                    }

                    startCompareLoc++;
                }
                
                // fileA joins a group only after at least one match, and only if no earlier group
                // already holds it.
                if(!fileA.Marked)
                {
                
                    if(foundDup)
                    {
                        fileA.Marked = true;
                        fileA.DuplicateGroup = counter;
                        AddFileToDuplicateList(fileA);
                        counter++;
                    }
                }

                DetermineDelay();
            }
        }
        #endregion
        #region Private Methods

        /// <summary>
        /// Adds the passed FileType object to _duplicates in a thread safe manner.
        /// </summary>
        /// <param name="fileToAdd">An object of FileType</param>
        private void AddFileToDuplicateList(FileType fileToAdd)
        {
            // Locks on the list passed to the constructor; other code reading that list must lock
            // on the same object for this lock to help.
            lock (_duplicates)
            {
                _duplicates.Add(fileToAdd);
            }
        }

        /// <summary>
        /// Method to determine the delay between file comparing based on
        /// the number of duplicate located.  
        /// </summary>
        private void DetermineDelay()
        {
            int numDups = 0;

            lock (_duplicates)
            {
                numDups = _duplicates.Count;
            }
         
            if (numDups > 100 && numDups <= 200)
            {
                Thread.Sleep(10);
            }
            else if (numDups > 200 && numDups <= 300)
            {
                Thread.Sleep(50);
            }
            else if (numDups > 300 && numDups <= 400)
            {
                Thread.Sleep(200);
            }
            else if (numDups > 400 && numDups <= 600)
            {
                Thread.Sleep(500);
            }
            else if (numDups > 1000)
            {
                Thread.Sleep(1000);
            }
           
        }

        /// <summary>
        /// Method to compare two files.  Will run one compare method based on _compareType.
        /// </summary>
        /// <param name="fileA">A FileType object.</param>
        /// <param name="fileB">A FileType object.</param>
        /// <returns>TRUE if compare is successful, else FALSE.</returns>
        private bool CompareFiles(FileType fileA, FileType fileB)
        {
            bool result = false;

            switch (_compareType)
            {
                case CompareTypeEnum.BYTE:
                    result = ByteCompare.Compare(fileA, fileB);
                    break;

                case CompareTypeEnum.CRC32:
                    result = CRC32Compare.Compare(fileA, fileB);
                    break;

                case CompareTypeEnum.MD5:
                    result = MD5Compare.Compare(fileA, fileB);
                    break;

                // An unknown compare type never reports a match.
                default:
                    result = false;
                    break;
            }

            return result;
        }
        #endregion
    }
}
