// The client's part, as wfp.exe: sets what the client sets at login, then asks the back end for
// its settings, a courier module and one work-table call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using MeldeNix;
using MeldeNix.Server.BLL;
using MeldeNix_RTS.RtsEnum;
using wfp.classlibrary;
using wfp.Server;

namespace wfp
{
    public class Program
    {
        /// <summary>
        /// Expects five fixed arguments, followed by one argument per non-out parameter of the
        /// chosen BLL method. It returns 1 when there are too few arguments or no method fits, and
        /// otherwise returns 0 after printing the result.
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length < 5)
            {
                Console.WriteLine("usage: mono wfp.exe <login user> <DB switch> <form type> <courier code> <BLL method> [arguments...]");
                return 1;
            }
            // These statics are set before the AppConfiger below is built, because the tests show
            // it deriving its user name (lower-cased) and its DB user from them.
            WFPConfig.Login_Usr = args[0];
            WFPWS_DataSource.DBSwitch = args[1];
            // Enum.Parse is case-sensitive and throws on a name that FormType lacks.
            AppConfiger.Type = (FormType)Enum.Parse(typeof(FormType), args[2]);

            AppConfiger appConfiger = new AppConfiger();
            Console.WriteLine("user: " + appConfiger.userName);
            Console.WriteLine("logs folder: " + appConfiger.logsDir);
            Console.WriteLine("settings folder: " + appConfiger.settingsDir);
            Console.WriteLine("DB user: " + appConfiger.dBUserName);
            Console.WriteLine("form type: " + appConfiger.formType);
            Console.WriteLine("version: " + appConfiger.version);
            Console.WriteLine("last version: " + appConfiger.lastVersion);
            Console.WriteLine("client version: " + appConfiger.clientVersion);

            ExpressType expressType;
            RtsExpressCode expressCode;
            // The same code is tried against both courier enums, and text that neither enum parses
            // prints none found. For example, SF parses in both.
            object express = Enum.TryParse(args[3], out expressType) ? ExpressFactory.GetTrackingNums(expressType) : null;
            object preassigned = Enum.TryParse(args[3], out expressCode) ? CsPreassignedNumFactory.GetTrackingPreassignedNum(expressCode) : null;
            Console.WriteLine("ExpressFactory: " + (express == null ? "none found" : express.GetType().FullName));
            Console.WriteLine("CsPreassignedNumFactory: " + (preassigned == null ? "none found" : preassigned.GetType().FullName));

            PreHandlePreassignedNumBLL bll = new PreHandlePreassignedNumBLL(appConfiger);
            List<string> arguments = args.Skip(5).ToList();
            // Picks the first public method whose name matches and whose count of non-out
            // parameters equals the number of extra arguments. For GetWT_USR_T2014_40(string, out
            // string), that count is one.
            MethodInfo method = typeof(PreHandlePreassignedNumBLL).GetMethods().FirstOrDefault(m => m.Name == args[4]
                && m.GetParameters().Count(p => !p.IsOut) == arguments.Count);
            if (method == null)
            {
                Console.WriteLine("no method " + args[4] + " with " + arguments.Count + " arguments");
                return 1;
            }
            ParameterInfo[] parameters = method.GetParameters();
            object[] values = new object[parameters.Length];
            // next walks the argument list while i walks the parameters, so out slots are skipped
            // and left null for Invoke to fill. A DataSet parameter reads its argument as the path
            // of an XML file.
            for (int i = 0, next = 0; i < parameters.Length; i++)
            {
                if (parameters[i].IsOut)
                    continue;
                if (parameters[i].ParameterType == typeof(DataSet))
                {
                    DataSet set = new DataSet();
                    set.ReadXml(arguments[next++]);
                    values[i] = set;
                }
                else
                    values[i] = arguments[next++];
            }
            DataSet result = (DataSet)method.Invoke(bll, values);
            Console.WriteLine(result == null ? "no DataSet" : result.GetXml());
            // Invoke copies out values back into this array, so the last slot holds the error text
            // when the out string comes last.
            Console.WriteLine("err: " + values[parameters.Length - 1]);
            return 0;
        }
    }
}
