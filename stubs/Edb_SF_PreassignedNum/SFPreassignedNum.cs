// Stand-in for a courier module (Edb_<code>_PreassignedNum), the kind of assembly that
// ExpressFactory and CsPreassignedNumFactory load by name. The courier's own work is not held by
// this back end, so its two members have the plainest bodies.
using System.Data;
using Edb_PreassignedNum;
using MeldeNix;

namespace Edb_SF_PreassignedNum
{
    public class SFPreassignedNum : RtsCsPreassignedNum, IExpressPreassigned
    {
        public SFPreassignedNum() : base("SF", "顺丰速运")
        {
        }

        public bool IsValidateCaptcha(DataRow row, out string errMessage)
        {
            errMessage = "";
            return true;
        }

        public void ExecAssignedNum(DataTable dt, string expressType, string logicsType, string PayMethod, bool SelectLocalNum, string lup_express, out string errorMsg)
        {
            errorMsg = "";
        }
    }
}
