using System;
using System.Collections.Generic;
using System.IO;

namespace pridaLia.Duplicate_Eliminator.Core
{
    /// <summary>
    /// Collects files that match the patterns and the minimum size from the given folders into one
    /// list.
    /// </summary>
    class FileList
    {
        /// <summary>
        /// The list of files found.
        /// </summary>
        private List<FileType> _fileList;
        /// <summary>
        /// Full paths of the files in _fileList, so a file reached twice is listed once.
        /// </summary>
        private HashSet<string> _filesListed;
        private bool _recursive;
        /// <summary>
        /// Never reset, so a second CompileFileList call on the same instance adds to the earlier
        /// total.
        /// </summary>
        private int _dirCount;
        private string[] _fileTypes;
        /// <summary>
        /// Minimum size in bytes, inclusive: with 1024 a 1024-byte file is kept, and 0 keeps every
        /// file.
        /// </summary>
        private int _fileSizeRestr;

        /// <summary>
        /// Represents a list of files in the given
        /// directories.
        /// </summary>
        /// <param name="recursive"> Whether subdirectories are searched. </param>
        /// <param name="fileTypes"> The file patterns to search for. </param>
        /// <param name="fileSizeRestriction"> The minimum file size. </param>
        public FileList(bool recursive, string[] fileTypes, int fileSizeRestriction)
        {
            _recursive = recursive;
            _fileTypes = fileTypes;
            _fileList = new List<FileType>();
            _filesListed = new HashSet<string>();
            _fileSizeRestr = fileSizeRestriction;
        }

        /// <summary>
        /// Gets the file list contructed by the CompileFileList method.
        /// </summary>
        public List<FileType> ListFilesFound
        {
            get
            {
                return _fileList;
            }
        }
        
        /// <summary>
        /// Controlling method for the file list class.
        /// </summary>
        /// <param name="directories"> A string[] of the directroies to search. </param>
        public int CompileFileList(string[] directories)
        {

            //Check each directory for files
            foreach (string dir in directories)
            {
                //Keep track of how many dirs we search
                _dirCount++;

                //Get the files in the base directory
                GetDirectoryFiles(dir);

                //If the recursve flag is set, call this function again
                //to check for more dirs
                if (_recursive)
                {
                    // dir is a string, so this calls the private overload that walks subfolders.
                    // Top-level folders are read outside any try, so an unreadable one throws to
                    // the caller.
                    CompileFileList(dir);
                }
            }

            //Return the number of dirs searched, used for logging file.
            return _dirCount;
        }

        /// <summary>
        /// Performs a recursive search to scan each level
        /// under the base dirs.
        /// </summary>
        /// <param name="directory"> The directory to search under. </param>
        private void CompileFileList(string directory)
        {
            // An exception anywhere below is logged and ends the walk of the remaining folders at
            // this level.
            try
            {
                //look at each lvl under the given directory
                foreach (string dir in Directory.GetDirectories(directory))
                {
                    //Calc how many dirs we search
                    _dirCount++;

                    //Get the files at the current level
                    GetDirectoryFiles(dir);

                    //Keep searching
                    CompileFileList(dir);
                }
            }
            catch (Exception ex)
            {
                // The text goes in as an argument, not as the format, because exception text may
                // contain braces.
                LogFile.Write("{0}", ex.ToString());
            }
        }


        /// <summary>
        /// Method for geting a file[] of the files in a given directory and then adding
        /// each file to the _fileList.  Called once per directory.
        /// </summary>
        /// <param name="directory"> The directory to read. </param>
        public void GetDirectoryFiles(string directory)
        {
            FileInfo fileInfo;

            // A file matching more than one pattern, or found again under another of the given
            // folders, is added only the first time.
            foreach (string fileType in _fileTypes)
            {
                foreach (string file in Directory.GetFiles(directory, fileType))
                {
                    //Lookup file details
                    fileInfo = new FileInfo(file);

                    //Check and only add if the file size is greater than min set above
                    if (fileInfo.Length >= _fileSizeRestr && _filesListed.Add(fileInfo.FullName))
                    {
                        _fileList.Add(new FileType(fileInfo));
                    }
                }
            }
        } 
    }
}
