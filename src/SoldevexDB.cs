/*
 * Keeps users and their picture paths in two tables of one DataSet, loaded once by a lazily made
 * single instance and rewritten whole, with its schema, after each change. Users are only ever
 * marked inactive, never removed.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;

namespace MiraTra
{
    // The users and their face pictures, kept in a DataSet written to an XML file beside the pictures.
    public class SoldevexDB
    {
        /// <summary>
        /// Relative, so it resolves against the working directory; WriteXml does not create the
        /// Data folder.
        /// </summary>
        private static readonly string DB_FILE = Path.Combine("Data", "SoldevexDB.xml");

        private static SoldevexDB db;
        private DataSet data = new DataSet("SoldevexDB");
        private DataTable users;
        private DataTable files;

        private SoldevexDB()
        {
            users = data.Tables.Add("users");
            users.Columns.Add("id", typeof(long));
            users.Columns.Add("name", typeof(string));
            users.Columns.Add("active", typeof(bool));
            files = data.Tables.Add("files");
            files.Columns.Add("id", typeof(long));
            files.Columns.Add("user_id", typeof(long));
            files.Columns.Add("path", typeof(string));
            if (File.Exists(DB_FILE))
            {
                data.ReadXml(DB_FILE);
            }
        }

        /// <summary>
        /// The first call reads the file; later calls return the same instance, so all forms share
        /// one copy.
        /// </summary>
        public static SoldevexDB getDB()
        {
            if (db == null)
            {
                db = new SoldevexDB();
            }
            return db;
        }

        // the id of the active user of that name, added when there is none
        public long addUser(string name)
        {
            foreach (DataRow row in users.Rows)
            {
                if ((string)row["name"] == name && (bool)row["active"])
                {
                    return (long)row["id"];
                }
            }
            // Rows are never deleted, so with three users the next id is 4 and ids stay unique.
            long id = users.Rows.Count + 1;
            users.Rows.Add(id, name, true);
            save();
            return id;
        }

        public void addFileData(long userId, string path)
        {
            files.Rows.Add(files.Rows.Count + 1, userId, path);
            save();
        }

        // the user's reference picture: the one recorded last
        public string getFileData(long userId)
        {
            string path = null;
            // The last match wins: pictures in file rows 2 and 5 give row 5's path; none gives
            // null.
            foreach (DataRow row in files.Rows)
            {
                if ((long)row["user_id"] == userId)
                {
                    path = (string)row["path"];
                }
            }
            return path;
        }

        // id -> name of the active users that have a face picture
        public Hashtable getUsers()
        {
            Hashtable result = new Hashtable();
            foreach (DataRow row in users.Rows)
            {
                long id = (long)row["id"];
                // A user added but not yet given a picture is left out of the list.
                if ((bool)row["active"] && getFileData(id) != null)
                {
                    result[id] = row["name"];
                }
            }
            return result;
        }

        public void desactivateUser(long userId)
        {
            foreach (DataRow row in users.Rows)
            {
                if ((long)row["id"] == userId)
                {
                    // The row stays, so its id is never reused.
                    row["active"] = false;
                }
            }
            save();
        }

        private void save()
        {
            // WriteSchema keeps the column types, so a reload reads id as long and active as bool.
            data.WriteXml(DB_FILE, XmlWriteMode.WriteSchema);
        }
    }
}
