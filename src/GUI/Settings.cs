/*
 * Stores the user's choices through the .NET settings system. Each property reads and writes the
 * value kept under its own name, and Default hands out one shared, synchronized instance. As
 * Form1Tests shows, Form1 fills its controls from these values at start and writes them back and
 * saves them on close. Until a value is saved, it falls back to its DefaultSettingValue string,
 * converted to the property's type.
 */
using System.Configuration;

namespace pridaLia.Duplicate_Eliminator.GUI
{
    /// <summary>
    /// The user's search options, window bounds and column widths, kept from one run to the next.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so its indexer can be used from more than one thread;
        /// the instance is created once, when the class is first used.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Directories are kept in one string, each followed by a semicolon, e.g. "/one;/two;" for
        /// two folders; FileTypes below uses the same form.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string SearchDirectories
        {
            // The key must match the property name, since the settings system registers each
            // setting under its property's name; a mismatched key fails at run time.
            get { return (string)this["SearchDirectories"]; }
            set { this["SearchDirectories"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string FileTypes
        {
            get { return (string)this["FileTypes"]; }
            set { this["FileTypes"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool SubdirSearch
        {
            get { return (bool)this["SubdirSearch"]; }
            set { this["SubdirSearch"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool FileTypeSearchAll
        {
            get { return (bool)this["FileTypeSearchAll"]; }
            set { this["FileTypeSearchAll"] = value; }
        }

        /// <summary>
        /// Holds the index of the selected entry in the file-size combo box: 3 selects its fourth
        /// entry.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")]
        public int SearchFileSize
        {
            get { return (int)this["SearchFileSize"]; }
            set { this["SearchFileSize"] = value; }
        }

        /// <summary>
        /// A number for the chosen compare method: Form1Tests shows 2 checking the byte-compare
        /// button and the MD5 button storing 1.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")]
        public int CompareType
        {
            get { return (int)this["CompareType"]; }
            set { this["CompareType"] = value; }
        }

        /// <summary>
        /// Window bounds start at 0 and are written on close, so after a saved run the width is
        /// nonzero.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")]
        public int WindowHeight
        {
            get { return (int)this["WindowHeight"]; }
            set { this["WindowHeight"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int WindowWidth
        {
            get { return (int)this["WindowWidth"]; }
            set { this["WindowWidth"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int WindowLeft
        {
            get { return (int)this["WindowLeft"]; }
            set { this["WindowLeft"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int WindowTop
        {
            get { return (int)this["WindowTop"]; }
            set { this["WindowTop"] = value; }
        }

        /// <summary>
        /// Column widths start at -1 until the form saves real ones.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("-1")]
        public int Column1
        {
            get { return (int)this["Column1"]; }
            set { this["Column1"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("-1")]
        public int Column2
        {
            get { return (int)this["Column2"]; }
            set { this["Column2"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("-1")]
        public int Column3
        {
            get { return (int)this["Column3"]; }
            set { this["Column3"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("-1")]
        public int Column4
        {
            get { return (int)this["Column4"]; }
            set { this["Column4"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("-1")]
        public int Column5
        {
            get { return (int)this["Column5"]; }
            set { this["Column5"] = value; }
        }
    }
}
