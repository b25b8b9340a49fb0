/*
 * Resolves the program's per-user folders and identity values through lazily computed static
 * properties, and copies them into instance fields when an AppConfiger is built. The static
 * getters chain: UserDir derives from RootDir, and LogsDir and SettingsDir combine UserDir with
 * DBUserName, UserName and the static Type, creating folders as they go. Version reads the wfp.exe
 * assembly version and records the result in Settings.ini, while LastVersion and ClientVersion
 * read that same file. Type must be set before construction or before any per-form path is read,
 * because paths and ini section names use Type.ToString(); until then it holds the enum's default
 * value.
 */
namespace MeldeNix
{
    using System;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;
    using wfp.classlibrary;
    using wfp.Server;

    public class AppConfiger
    {
        /// <summary>
        /// Set to true by RtsCsPreassignedNum.SetAppConfiger; RtsAdapterHelper.ParseRtsConfiger
        /// then picks RtsVersion.Version_3 regardless of version.
        /// </summary>
        public bool isBackPrint = false;
        /// <summary>
        /// Each private static field caches the value of its static property, and the public
        /// instance field beside it holds the copy taken by the constructor, so an instance can be
        /// overridden without touching the cache.
        /// </summary>
        private static string _RootDir = null;
        public string rootDir = null;
        private static string _UserDir = null;
        public string userDir = null;
        private static string _LogsDir = null;
        public string logsDir = null;
        private static string _SettingsDir = null;
        public string settingsDir = null;
        private static string _DBUserName = null;
        public string dBUserName = null;
        private static string _UserName = null;
        public string userName = null;
        private static FormType _FormType;
        public FormType formType;
        private static ConfigerType _Version;
        public ConfigerType version;
        private static string _LastVersion = null;
        public string lastVersion;
        private static string _ClientVersion = null;
        public string clientVersion;

        /// <summary>
        /// Reads every static property once, so construction may create folders, load wfp.exe and
        /// write Settings.ini; later changes to the statics are not reflected in these instance
        /// fields.
        /// </summary>
        public AppConfiger()
        {
            this.rootDir = RootDir;
            this.userDir = UserDir;
            this.logsDir = LogsDir;
            this.settingsDir = SettingsDir;
            this.dBUserName = DBUserName;
            this.userName = UserName;
            this.formType = Type;
            this.version = Version;
            this.lastVersion = LastVersion;
            this.clientVersion = ClientVersion;
        }

        public static string RootDir
        {
            get
            {
                // An empty cached value counts as unset, so a failure that stored "" is retried on
                // the next access.
                if (string.IsNullOrEmpty(_RootDir))
                {
                    try
                    {
                        _RootDir = Application.StartupPath;
                    }
                    catch
                    {
                        _RootDir = "";
                    }
                }
                return _RootDir;
            }
        }
        public static string UserDir
        {
            get
            {
                if (string.IsNullOrEmpty(_UserDir))
                {
                    try
                    {
                        // Drops the last path segment of RootDir and puts UserData_YFPDH beside
                        // it: for C:\App\bin the loop builds C:\App, giving C:\App\UserData_YFPDH.
                        string[] dirs = RootDir.Split(new char[] { '\\' });
                        string dir = "";
                        for (int i = 0; i < dirs.Length - 1; i++)
                        {
                            if (i == dirs.Length - 2)
                                dir += dirs[i];
                            else
                                dir += dirs[i] + "\\";
                        }
                        dir = dir + "\\UserData_YFPDH";
                        if (!Directory.Exists(dir))
                            Directory.CreateDirectory(dir);
                        _UserDir = dir;
                    }
                    catch
                    {
                        _UserDir = "";
                    }
                }
                return _UserDir;
            }
        }

        public static string LogsDir
        {
            get
            {
                // Not cached: each access rebuilds the path from the current DBUserName, UserName
                // and Type and creates the folder if missing, so changing Type sends later logs to
                // a different folder.
                string dir = UserDir + "\\" + DBUserName + "\\" + UserName + "\\" + Type.ToString();
                if (!Directory.Exists(dir))
                    Directory.CreateDirectory(dir);
                _LogsDir = dir;
                return _LogsDir;
            }
        }

        public static string SettingsDir
        {
            get
            {
                // Recomputed and created on each access like LogsDir, but without Type, so it is
                // shared by all form types of one user.
                string dir = UserDir + "\\" + DBUserName + "\\" + UserName + "\\Settings";
                if (!Directory.Exists(dir))
                    Directory.CreateDirectory(dir);
                _SettingsDir = dir;
                return _SettingsDir;
            }
        }

        public static string DBUserName
        {
            get
            {
                if (string.IsNullOrEmpty(_DBUserName))
                {
                    try
                    {
                        // Strips every dot and apostrophe from DBSwitch, then splits on commas;
                        // only an exactly two-part result is used, e.g. 'a','b'. becomes a,b and
                        // yields b, while one or three parts give an empty name.
                        string[] dbArray = WFPWS_DataSource.DBSwitch.Replace(".", "").Replace("'", "").Split(new char[] { ',' });
                        if (dbArray.Length == 2)
                        {
                            _DBUserName = dbArray[1];
                        }
                        else
                        {
                            _DBUserName = "";
                        }
                    }
                    catch
                    {
                        _DBUserName = "";
                    }
                }
                return _DBUserName;
            }
        }

        public static string UserName
        {
            get
            {
                if (string.IsNullOrEmpty(_UserName))
                {
                    try
                    {
                        // Stored in lower case, so the user's folder path is the same whatever
                        // case the login holds.
                        _UserName = WFPConfig.Login_Usr.ToLower();
                    }
                    catch
                    {
                        _UserName = "";
                    }
                }
                return _UserName;
            }
        }

        /// <summary>
        /// Plain static setter with no validation; every per-form path and ini section in this
        /// class reads it.
        /// </summary>
        public static FormType Type
        {
            get
            {
                return _FormType;
            }
            set
            {
                _FormType = value;
            }
        }

        public static ConfigerType Version
        {
            get
            {
                try
                {
                    if (!Directory.Exists(SettingsDir))
                        Directory.CreateDirectory(SettingsDir);
                    string path = SettingsDir + "\\Settings.ini";

                    if (!File.Exists(path))
                    {
                        // Creates an empty Settings.ini and closes the stream at once so the file
                        // handle is released before IniUtility opens it.
                        File.Create(path).Close();
                    }
                    // Loads wfp.exe from the startup folder only to read its assembly version.
                    Version wfpVersion = Assembly.LoadFrom(Path.Combine(RootDir, "wfp.exe")).GetName().Version;
                    string clientVersion = wfpVersion.ToString();
                    clientVersion = clientVersion.Substring(0, clientVersion.IndexOf(".", 2));
                    // Any version other than 2.0 or 2.1 leaves _Version and the ini file
                    // unchanged, so the previous or default value is returned.
                    if (clientVersion.Equals("2.0"))
                    {
                        _Version = ConfigerType.ZENDAZO_ONE;
                        // Records the detected version under the current Type's section of
                        // Settings.ini on every read.
                        IniUtility.Write(Type.ToString(), "Version", _Version.ToString(), path);
                    }
                    else if (clientVersion.Equals("2.1"))
                    {
                        _Version = ConfigerType.ZENDAZO_TWO;
                        IniUtility.Write(Type.ToString(), "Version", _Version.ToString(), path);
                    }
                }
                catch { }
                return _Version;
            }
        }

        public static string LastVersion
        {
            get
            {
                try
                {
                    // On a read failure the previously cached value is returned instead.
                    _LastVersion = IniUtility.Read(Type.ToString(), "LastVersion", SettingsDir + "\\Settings.ini");
                }
                catch { }
                return _LastVersion;
            }
        }

        public static string ClientVersion
        {
            get
            {
                try
                {
                    // As with LastVersion, a failed read keeps the earlier cached value.
                    _ClientVersion = IniUtility.Read(Type.ToString(), "ClientVersion", SettingsDir + "\\Settings.ini");
                }
                catch { }
                return _ClientVersion;
            }
        }
    }
}
