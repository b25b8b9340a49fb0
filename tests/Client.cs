/*
 * Login state and helpers shared by every test class in the Client collection. The constructor
 * runs once per run: it makes a fresh temporary folder, points WFPWS_DATA at it and sets the login
 * statics. The static helpers write work-table XML files there and read back calls.log and log
 * files. Parallel test runs are switched off for the whole assembly because all of this is
 * process-wide static state.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using MeldeNix;
using wfp.classlibrary;
using wfp.Server;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MeldeNix.Tests
{
    /// <summary>
    /// What the client sets at login, once for the whole run, since AppConfiger caches it; work
    /// tables live in a temporary folder named by WFPWS_DATA.
    /// </summary>
    public class Client
    {
        /// <summary>
        /// A GUID in N format (32 hex digits) gives each run its own empty folder.
        /// </summary>
        public static readonly string Data = Path.Combine(Path.GetTempPath(), "wfpws-" + Guid.NewGuid().ToString("N"));
        public readonly string OnePartDBUser;

        public Client()
        {
            Directory.CreateDirectory(Data);
            // The client starts from the folder that holds wfp.exe; the test host does not.
            typeof(AppConfiger).GetField("_RootDir", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, AppDomain.CurrentDomain.BaseDirectory);
            // WFPWS_DataSource reads this variable on every call, so all work tables and calls.log
            // go to Data.
            Environment.SetEnvironmentVariable("WFPWS_DATA", Data);
            // The capital T checks that AppConfiger lower-cases the user, since the tests expect
            // tester.
            WFPConfig.Login_Usr = "Tester";
            AppConfiger.Type = FormType.ZENDAZO2_Print;
            WFPWS_DataSource.DBSwitch = "shop01";
            // Captured while the switch has one unquoted part, then the switch is changed to the
            // two-part form that the other tests rely on.
            OnePartDBUser = AppConfiger.DBUserName;
            WFPWS_DataSource.DBSwitch = "'srv','shop01.'";
        }

        public static string Ip
        {
            // The first address of this host. Tests compare it with the IP that the BLL and DAL
            // send, so it depends on the machine.
            get { return Dns.GetHostEntry(Dns.GetHostName()).AddressList[0].ToString(); }
        }

        /// <summary>
        /// Columns get the default string type, and each string array becomes one row's values in
        /// column order.
        /// </summary>
        public static DataTable Table(string[] columns, params string[][] rows)
        {
            DataTable table = new DataTable();
            foreach (string column in columns)
                table.Columns.Add(column);
            foreach (string[] row in rows)
                table.Rows.Add(row);
            return table;
        }

        public static DataRow Row(DataTable table)
        {
            return Assert.Single(table.Rows.Cast<DataRow>());
        }

        public static void WorkTable(string name, params DataTable[] tables)
        {
            DataSet set = new DataSet();
            foreach (DataTable table in tables)
                set.Tables.Add(table);
            // Written with its schema, so the tables keep their columns even when they have no
            // rows.
            set.WriteXml(Path.Combine(Data, name + ".xml"), XmlWriteMode.WriteSchema);
        }

        public static string LastCall()
        {
            // The newest line of calls.log, in the form call, work table, user and parameters
            // separated by tabs.
            return File.ReadAllLines(Path.Combine(Data, "calls.log")).Last();
        }

        public static string Logs(string dir)
        {
            return string.Join("\n", Directory.GetFiles(dir).Select(File.ReadAllText));
        }
    }

    /// <summary>
    /// Binds the Client collection to one shared Client instance, which xUnit passes to the test
    /// class constructors that ask for it.
    /// </summary>
    [CollectionDefinition("Client")]
    public class ClientCollection : ICollectionFixture<Client>
    {
    }
}
