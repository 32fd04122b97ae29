using System;
using System.Data;
using System.IO;
using Framework;

namespace ShortcutOrganiser.Layer.Business
{
    /// <summary>
    /// The user's groups and shortcuts: one DataSet kept in an XML file in the data folder. The
    /// managers read and write it under Sync, since imports run on a worker thread.
    /// </summary>
    internal static class DataStore
    {
        internal static readonly object Sync = new object();
        private static DataSet dataSet;

        internal static DataTable Groups
        {
            get { return Data.Tables[Framework.Common.kIMPORTED_DATA_SET_GROUP_DATA_TABLE_NAME]; }
        }

        internal static DataTable Shortcuts
        {
            get { return Data.Tables[Framework.Common.kIMPORTED_DATA_SET_SHORTCUT_DATA_TABLE_NAME]; }
        }

        private static DataSet Data
        {
            get
            {
                if (dataSet == null)
                {
                    Load();
                }
                return dataSet;
            }
        }

        /// <summary>
        /// Reads the file again, or starts empty when there is none.
        /// </summary>
        internal static void Load()
        {
            lock (Sync)
            {
                DataSet data = new DataSet("Organiser");
                DataTable groups = data.Tables.Add(Framework.Common.kIMPORTED_DATA_SET_GROUP_DATA_TABLE_NAME);
                groups.Columns.Add("ID");
                groups.Columns.Add("UserID");
                groups.Columns.Add(Framework.Common.kIMPORTED_DATA_SET_GROUP_NAME_COLUMN_NAME);
                groups.Columns.Add(Framework.Common.kIMPORTED_DATA_SET_GROUP_COLOUR_CODE_COLUMN_NAME);
                groups.PrimaryKey = new DataColumn[] { groups.Columns["ID"] };
                DataTable shortcuts = data.Tables.Add(Framework.Common.kIMPORTED_DATA_SET_SHORTCUT_DATA_TABLE_NAME);
                shortcuts.Columns.Add("ID");
                shortcuts.Columns.Add(Framework.Common.kIMPORTED_DATA_SET_SHORTCUT_GROUP_ID_COLUMN_NAME);
                shortcuts.Columns.Add(Framework.Common.kIMPORTED_DATA_SET_SHORTCUT_NAME_COLUMN_NAME);
                shortcuts.Columns.Add(Framework.Common.kIMPORTED_DATA_SET_SHORTCUT_PATH_COLUMN_NAME);
                shortcuts.Columns.Add(Framework.Common.kIMPORTED_DATA_SET_SHORTCUT_TYPE_ID_COLUMN_NAME);
                shortcuts.PrimaryKey = new DataColumn[] { shortcuts.Columns["ID"] };

                string path = GetPath();
                if (File.Exists(path))
                {
                    data.ReadXml(path, XmlReadMode.IgnoreSchema);
                }
                data.AcceptChanges();
                dataSet = data;
            }
        }

        /// <summary>
        /// Applies change to the tables and saves the file; on a failure the change is traced,
        /// the file read again and false returned.
        /// </summary>
        internal static bool Change(Action change)
        {
            try
            {
                lock (Sync)
                {
                    change();
                    Data.AcceptChanges();
                    Data.WriteXml(GetPath(), XmlWriteMode.WriteSchema);
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrorReporter.Trace(ex);
                Load();
                return false;
            }
        }

        private static string GetPath()
        {
            return DataFolder.GetFilePath("Organiser.xml");
        }
    }
}
