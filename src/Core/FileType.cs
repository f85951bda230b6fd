using System;
using System.IO;

namespace pridaLia.Duplicate_Eliminator.Core
{
    /// <summary>
    /// One file found by the search, with what the comparers and the results list need of it.
    /// Orders by size, so a sorted list has files of equal size next to one another.
    /// </summary>
    class FileType : IComparable<FileType>
    {
        private string _location;
        private long _size;
        private string _dateCreated;
        /// <summary>
        /// The checksum or hash text a comparer stores; empty until one is computed.
        /// </summary>
        private string _compareValue = "";
        private bool _marked = false;
        private int _duplicateGroup = 0;

        public FileType(FileInfo fileInfo)
        {
            _location = fileInfo.FullName;
            _size = fileInfo.Length;
            _dateCreated = fileInfo.CreationTime.ToString();
        }

        public string Location
        {
            get { return _location; }
        }

        public long Size
        {
            get { return _size; }
        }

        public string DateCreated
        {
            get { return _dateCreated; }
        }

        public string CompareValue
        {
            get { return _compareValue; }
            set { _compareValue = value; }
        }

        public bool Marked
        {
            get { return _marked; }
            set { _marked = value; }
        }

        public int DuplicateGroup
        {
            get { return _duplicateGroup; }
            set { _duplicateGroup = value; }
        }

        public int CompareTo(FileType other)
        {
            return _size.CompareTo(other._size);
        }
    }
}
