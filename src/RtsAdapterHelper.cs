/*
 * Converts an AppConfiger instance into the RTS library's RtsConfiger, matching enum values across
 * the two libraries by name.
 */
using MeldeNix_RTS.RtsClass;
using MeldeNix_RTS.RtsEnum;
using MeldeNix_RTS.RtsDomain;
using System;

namespace MeldeNix
{
    public class RtsAdapterHelper
    {
        public static RtsConfiger ParseRtsConfiger(AppConfiger appConfig)
        {
            RtsConfiger rtsConfiger = new RtsConfiger();
            // Enum.Parse matches by member name, so ConfigerType and RtsConfigerType, like
            // FormType and RtsFormType, must share names; a mismatch throws ArgumentException to
            // the caller.
            rtsConfiger.ConfigerType = (RtsConfigerType)Enum.Parse(typeof(RtsConfigerType), appConfig.version.ToString());
            rtsConfiger.DBUserName = appConfig.dBUserName;
            rtsConfiger.FormType = (RtsFormType)Enum.Parse(typeof(RtsFormType),appConfig.formType.ToString());
            rtsConfiger.LogsDir = appConfig.logsDir;
            // isBackPrint overrides the version choice; otherwise ZENDAZO_ONE maps to Version_1 and
            // anything else to Version_2.
            rtsConfiger.RtsVersion = appConfig.isBackPrint ? RtsVersion.Version_3 : (appConfig.version == ConfigerType.ZENDAZO_ONE ? RtsVersion.Version_1 : RtsVersion.Version_2);
            rtsConfiger.UserName = appConfig.userName;
            return rtsConfiger;
        }
    }
}
