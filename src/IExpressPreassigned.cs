using System.Data;
namespace MeldeNix
{
    /// <summary>
    /// Errors come back through out strings. IsValidateCaptcha also returns false on failure, but
    /// ExecAssignedNum returns nothing, so callers must check errorMsg.
    /// </summary>
    public interface IExpressPreassigned
    {
        /// <summary>
        /// 验证码验证
        /// </summary>
        /// <param name="row">当前grid行</param>
        /// <param name="errMessage">错误信息</param>
        /// <returns>true:验证通过 false:验证失败</returns>
        bool IsValidateCaptcha(DataRow row, out string errMessage);

        /// <summary>
        /// handle
        /// </summary>
        /// <param name="dt">主table</param>
        /// <param name="expressType">渠道类型</param>
        /// <param name="logicsType">渠道</param>
        /// <param name="PayMethod">支付类型</param>
        /// <param name="SelectLocalNum">是否是取号 选择Local_number的为true 正常取号为false</param>
        /// <param name="errorMsg">错误信息</param>
        void ExecAssignedNum(DataTable dt, string expressType, string logicsType, string PayMethod, bool SelectLocalNum, string lup_express, out string errorMsg);
    }
}
