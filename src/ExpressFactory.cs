/*
 * Creates the carrier-specific IExpressPreassigned for an ExpressType by building its full class
 * name for reflection, logging failures and returning null.
 */
using MeldeNix;
using Edb_PreassignedNum;
using System;

namespace MeldeNix
{
    public class ExpressFactory
    {
        public static IExpressPreassigned GetTrackingNums(ExpressType expressType)
        {
            IExpressPreassigned expressPreassigned = null;
            try
            {
                string classFullName = "Edb_" + expressType.ToString() + "_PreassignedNum." + expressType.ToString() + "PreassignedNum";
                expressPreassigned = (IExpressPreassigned)ReflectObject.CreateOrThrow(classFullName, true);
            }
            catch (Exception ex)
            {
                // Logs under LogsDir\<type>\, and reading LogsDir creates any missing folders;
                // null is returned after any exception.
                LogManager.WriteErrLog(AppConfiger.LogsDir + "\\" + expressType.ToString() + "\\", "异常", ex.Message);
            }
            return expressPreassigned;
        }
    }
}
