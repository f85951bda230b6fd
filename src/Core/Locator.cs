/*
 * Runs a duplicate-file search on a background worker thread and exposes its progress and results
 * to the caller. SearchForDuplicates packs its arguments into a ThreadData and starts
 * searchThread. searchThread builds a sorted file list with FileList and hands it, together with
 * the shared _duplicates list, to FileCompare. The caller polls IsRunning and drains matches
 * through Duplicates, which copies and clears the shared list under its lock. TerminateThread
 * aborts the worker, waits for it and clears anything left.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace pridaLia.Duplicate_Eliminator.Core
{
	/// <summary>
	/// One instance drives one worker at a time through _workerThread.
	/// </summary>
	class Locator
	{
		#region Private Variables
		private Thread _workerThread = null;
        private string _status = "Searching...";
        /// <summary>
        /// Shared between the worker, which passes it to FileCompare, and readers of Duplicates. It
        /// is guarded by locking the list itself and is created once in the constructor, so every
        /// lock uses the same object.
        /// </summary>
        private List<FileType> _duplicates;
        /// <summary>
        /// Written by the worker once the file list is compiled, before comparison starts. Until
        /// then it holds the previous search's count, or 0 before the first search.
        /// </summary>
        private int _dirCount = 0;
        /// <summary>
        /// Set at the end of searchThread on every exit path, including abort and logged errors. It
        /// stays zero until a search first finishes.
        /// </summary>
        private TimeSpan _searchTime;
        private File_Comparer.FileCompare _compare = null;
		#endregion

        #region Properties
        public string Status
        {
            get
            {
                lock (_status)
                    return _status;
            }
        }

        /// <summary>
        /// False both before the first search and after the worker exits, so "never started" and
        /// "finished" read the same.
        /// </summary>
        public bool IsRunning
        {
            get
            {
                if ((_workerThread != null) && (_workerThread.IsAlive == true))
                    return true;
                else
                    return false;
            }
        }

        public TimeSpan SearchTime
        {
            get
            {
                return _searchTime;
            }
        }

        public List<FileType> Duplicates
        {
            get
            {
                List<FileType> ret;
                // Drains rather than snapshots, so each match is handed out once. For example, if
                // three matches are read twice with none added in between, the reads return 3 and
                // then 0.
                lock (_duplicates)
                {
                    ret = new List<FileType>(_duplicates);
                    _duplicates.Clear();
                }
                return ret;
            }
        }

        public int DirectoryCount
        {
            get
            {
                return _dirCount;
            }
        }
        #endregion

        #region Private Methods
        private void searchThread(object data)
		{
			DateTime start = DateTime.Now;
			try
			{
				ThreadData threadData = data as ThreadData;

				FileList files = new FileList(threadData.recursiveSearch, threadData.fileTypes, threadData.fileSizeRestriction);
				_dirCount = files.CompileFileList(threadData.dirsToSearch);

				List<FileType> list = files.ListFilesFound;
				// Sorts with FileType's own ordering via List.Sort, and ScanForDuplicates receives
				// the list in that order.
				list.Sort();

                _compare = new File_Comparer.FileCompare(threadData.compare, _duplicates);
                _compare.ScanForDuplicates(list);
            }
            catch (ThreadAbortException)
            {
                // ResetAbort cancels the automatic rethrow at the end of this catch. That lets the
                // lines after the try still run, so SearchTime is recorded for an aborted search
                // too.
                Thread.ResetAbort();
            }
			catch (Exception error)
            {
                // Any other failure is only logged. The thread then ends normally, and SearchTime
                // covers the time up to the failure.
                LogFile.Write("Exception in search thread- {0}", error.ToString());
            }
            _compare = null;
            _searchTime = DateTime.Now - start;
        }
        #endregion

        #region Public Methods
        public Locator()
        {
            _duplicates = new List<FileType>();
        }

        public void TerminateThread()
        {
            try
            {
                if ((_workerThread != null) && (_workerThread.IsAlive == true))
                {
                    // Abort raises ThreadAbortException in the worker, which searchThread swallows
                    // before recording the search time; Join waits for that, since Abort returns
                    // before the worker has stopped.
                    _workerThread.Abort();
                    _workerThread.Join();
                }
            }
            catch (Exception)
            {
            }
            // Cleared after the worker has ended so matches from a stopped search are not
            // reported by the next read of Duplicates.
            lock (_duplicates)
                _duplicates.Clear();
        }
        
        public void SearchForDuplicates(string[] dirsToSearch, bool recursiveSearch, CompareTypeEnum compare, string[] fileTypes, int fileSizeRestriction)
		{
            // Each call makes a new thread and overwrites _workerThread, so IsRunning and
            // TerminateThread see only the newest worker.
            _workerThread = new Thread(new ParameterizedThreadStart(searchThread));
			// A background thread does not keep the process alive at exit, and lowest priority
			// yields CPU to other threads.
			_workerThread.IsBackground = true;
            _workerThread.Priority = ThreadPriority.Lowest;

			_workerThread.Start(new ThreadData(dirsToSearch, recursiveSearch, compare, fileTypes, fileSizeRestriction));
        }
        #endregion
    }

	#region ThreadData class
	/// <summary>
	/// Carries the search arguments as one object, since ParameterizedThreadStart passes a single
	/// object parameter. searchThread casts it back with as.
	/// </summary>
	class ThreadData
	{
		public string[] dirsToSearch;
		public bool recursiveSearch;
        public CompareTypeEnum compare;
        public string[] fileTypes;
        public int fileSizeRestriction;

        public ThreadData(string[] dts, bool rec, CompareTypeEnum comp, string[] fts, int fsr)
		{
			dirsToSearch = dts;
			recursiveSearch = rec;
            compare = comp;
            fileTypes = fts;
            fileSizeRestriction = fsr;
        }
    }
	#endregion
}
