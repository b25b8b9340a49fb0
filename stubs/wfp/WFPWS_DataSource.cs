// Stand-in for the client program (wfp.exe) that loads this back end: its link to the data
// service. Each work table is a DataSet file <folder>/<work table name>.xml (saved with its schema),
// <folder> being the environment variable WFPWS_DATA or else the current folder; every call is
// appended to <folder>/calls.log.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace wfp.Server
{
    public class WFPWS_DataSource
    {
        /// <summary>The database switch, set by the client at login, e.g. 'srv','shop01.'.</summary>
        public static string DBSwitch;

        public static DataSet WFP_SYS_ExeWTSelectSQL(string workTable, int index, string param, string user, out string err)
        {
            DataSet ds = Open("Select", workTable, param, user, out err);
            return Select(ds, Pairs(param));
        }

        public static DataSet WFP_SYS_ExeWTSelectSQLOut(string workTable, int index, string param, string user, DataSet dataSet, out string err)
        {
            DataSet ds = Open("SelectOut", workTable, param, user, out err);
            if (err == "" && dataSet != null)
            {
                ds.Merge(dataSet);
                Save(ds, workTable);
            }
            return Select(ds, Pairs(param));
        }

        public static DataSet WFP_SYS_ExeWTInsertSQL(string workTable, int index, string param, string user, out string err)
        {
            DataSet ds = Open("Insert", workTable, param, user, out err);
            List<KeyValuePair<string, string>> pairs = Pairs(param);
            if (err == "" && ds.Tables.Count > 0)
            {
                DataTable table = ds.Tables[0];
                bool found = false;
                foreach (DataRow row in table.Rows)
                    found = found || Matches(row, pairs);
                if (!found)
                {
                    DataRow row = table.NewRow();
                    Assign(row, pairs);
                    table.Rows.Add(row);
                    Save(ds, workTable);
                }
            }
            return Select(ds, pairs);
        }

        public static DataSet WFP_SYS_ExeWTUpdateSQL(string workTable, int index, string param, string user, out string err)
        {
            DataSet ds = Open("Update", workTable, param, user, out err);
            List<KeyValuePair<string, string>> pairs = Pairs(param);
            List<KeyValuePair<string, string>> key = pairs.GetRange(0, Math.Min(1, pairs.Count));
            if (err == "")
            {
                foreach (DataTable table in ds.Tables)
                    foreach (DataRow row in table.Rows)
                        if (Matches(row, key))
                            Assign(row, pairs.GetRange(key.Count, pairs.Count - key.Count));
                Save(ds, workTable);
            }
            return Select(ds, key);
        }

        public static DataSet WFP_SYS_ExeWTDeleteSQL(string workTable, int index, string param, string user, out string err)
        {
            DataSet ds = Open("Delete", workTable, param, user, out err);
            List<KeyValuePair<string, string>> pairs = Pairs(param);
            if (err == "")
            {
                foreach (DataTable table in ds.Tables)
                    foreach (DataRow row in table.Select())
                        if (Matches(row, pairs))
                            row.Delete();
                ds.AcceptChanges();
                Save(ds, workTable);
            }
            return Select(ds, pairs);
        }

        private static string Folder
        {
            get { return Environment.GetEnvironmentVariable("WFPWS_DATA") ?? Directory.GetCurrentDirectory(); }
        }

        private static DataSet Open(string call, string workTable, string param, string user, out string err)
        {
            File.AppendAllText(Path.Combine(Folder, "calls.log"), call + "\t" + workTable + "\t" + user + "\t" + param + Environment.NewLine);
            DataSet ds = new DataSet();
            string path = Path.Combine(Folder, workTable + ".xml");
            if (!File.Exists(path))
            {
                err = "work table " + workTable + " is missing: " + path;
                return ds;
            }
            ds.ReadXml(path);
            err = "";
            return ds;
        }

        private static void Save(DataSet ds, string workTable)
        {
            ds.WriteXml(Path.Combine(Folder, workTable + ".xml"), XmlWriteMode.WriteSchema);
        }

        /// <summary>Reads a run of [##]'name','value' pairs.</summary>
        private static List<KeyValuePair<string, string>> Pairs(string param)
        {
            List<KeyValuePair<string, string>> pairs = new List<KeyValuePair<string, string>>();
            foreach (string part in (param ?? "").Split(new string[] { "[##]" }, StringSplitOptions.RemoveEmptyEntries))
            {
                string pair = part.Trim();
                int comma = pair.IndexOf("','");
                if (pair.StartsWith("'") && pair.EndsWith("'") && comma > 0)
                    pairs.Add(new KeyValuePair<string, string>(pair.Substring(1, comma - 1), pair.Substring(comma + 3, pair.Length - comma - 4)));
            }
            return pairs;
        }

        /// <summary>A row equals the pairs when it holds the value of each pair that names one of its columns.</summary>
        private static bool Matches(DataRow row, List<KeyValuePair<string, string>> pairs)
        {
            foreach (KeyValuePair<string, string> pair in pairs)
                if (row.Table.Columns.Contains(pair.Key) && row[pair.Key].ToString() != pair.Value)
                    return false;
            return true;
        }

        private static void Assign(DataRow row, List<KeyValuePair<string, string>> pairs)
        {
            foreach (KeyValuePair<string, string> pair in pairs)
                if (row.Table.Columns.Contains(pair.Key))
                    row[pair.Key] = pair.Value;
        }

        /// <summary>A copy in which each table keeps the rows that equal the pairs.</summary>
        private static DataSet Select(DataSet ds, List<KeyValuePair<string, string>> pairs)
        {
            DataSet copy = ds.Copy();
            foreach (DataTable table in copy.Tables)
                foreach (DataRow row in table.Select())
                    if (!Matches(row, pairs))
                        row.Delete();
            copy.AcceptChanges();
            return copy;
        }
    }
}
