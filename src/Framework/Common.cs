/*
 * Gathers the import messages and DataSet names as const strings, so their values are fixed into
 * each caller when it is compiled, and changing one means rebuilding the callers.
 */
namespace Framework
{
    /// <summary>
    /// Messages and the layout of the shortcut group (.sog) file that ImportForm reads: a DataSet
    /// in XML with a Group table and a Shortcut table joined on the group's ID.
    /// </summary>
    public static class Common
    {
        public const string kIMPORT_SHORTCUT_GROUP_FILE_EXTENSION = ".sog";
        /// <summary>
        /// Aliases the group extension, so a check against either constant accepts exactly the same
        /// files.
        /// </summary>
        public const string kIMPORT_SETTINGS_FILE_EXTENSION = kIMPORT_SHORTCUT_GROUP_FILE_EXTENSION;

        /// <summary>
        /// The {0} placeholder must be filled through string.Format with one argument before the
        /// text is shown.
        /// </summary>
        public const string kIMPORT_SETTINGS_NOT_ALLOWED_IN_DEMO = "Importing shortcut group files ({0}) is not available in demo mode.";
        public const string kIMPORT_CURRENTLY_IN_PROGRESS = "An import is already in progress.";
        public const string kCANCEL_IMPORT = "An import is in progress. Do you want to cancel it?";
        public const string kIMPORT_FILE_LOCATION_NOT_SUPPLIED = "Please select the file to import.";
        public const string kIMPORT_FILE_DOES_NOT_EXIST = "The selected file does not exist.";
        /// <summary>
        /// Joining constants keeps this a compile-time constant, giving "The selected file is not a
        /// shortcut group file (.sog)."
        /// </summary>
        public const string kIMPORTED_FILE_EXTENSION_WRONG = "The selected file is not a shortcut group file (" + kIMPORT_SHORTCUT_GROUP_FILE_EXTENSION + ").";
        public const string kIMPORT_FILE_NOT_IN_CORRECT_FORMAT = "The selected file is not in the correct format.";
        public const string kIMPORT_COMPLETE = "The import is complete.";

        public const string kIMPORTED_DATA_SET_GROUP_DATA_TABLE_NAME = "Group";
        public const string kIMPORTED_DATA_SET_SHORTCUT_DATA_TABLE_NAME = "Shortcut";
        public const string kIMPORTED_DATA_RELATION_NAME = "GroupShortcut";
        public const string kIMPORTED_DATA_SET_GROUP_ID_COLUMN_NAME = "ID";
        public const string kIMPORTED_DATA_SET_GROUP_NAME_COLUMN_NAME = "Name";
        public const string kIMPORTED_DATA_SET_GROUP_COLOUR_CODE_COLUMN_NAME = "ColourCode";
        /// <summary>
        /// Holds the ID of the owning Group row; the GroupShortcut relation pairs it with the Group
        /// table's ID column.
        /// </summary>
        public const string kIMPORTED_DATA_SET_SHORTCUT_GROUP_ID_COLUMN_NAME = "GroupID";
        public const string kIMPORTED_DATA_SET_SHORTCUT_NAME_COLUMN_NAME = "Name";
        public const string kIMPORTED_DATA_SET_SHORTCUT_PATH_COLUMN_NAME = "Path";
        public const string kIMPORTED_DATA_SET_SHORTCUT_TYPE_ID_COLUMN_NAME = "TypeID";
    }
}
