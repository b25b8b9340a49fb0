/*
 * Holds the RTS copy of the settings as plain properties, which the tests show RtsAdapterHelper
 * filling from an AppConfiger. RtsLogManager hands its error logging straight on to
 * LogManager.WriteErrLog, so RTS errors land in the same daily files.
 */
using MeldeNix;
using MeldeNix_RTS.RtsEnum;

namespace MeldeNix_RTS.RtsClass
{
    /// <summary>
    /// RTS全局配置，由RtsAdapterHelper从AppConfiger转换而来
    /// </summary>
    public class RtsConfiger
    {
        public RtsConfigerType ConfigerType { get; set; }
        public string DBUserName { get; set; }
        public RtsFormType FormType { get; set; }
        public string LogsDir { get; set; }
        public RtsVersion RtsVersion { get; set; }
        public string UserName { get; set; }
    }

    public class RtsLogManager
    {
        public static void WriteErrLog(string dir, string title, string content)
        {
            LogManager.WriteErrLog(dir, title, content);
        }
    }
}
