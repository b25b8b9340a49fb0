using System;
using System.Data;
using wfp.Server;

namespace MeldeNix.Server.DAL
{
    /// <summary>
    /// 设置预约号DAL
    ///  功能INDEX：41
    /// </summary>
    public class PreHandlePreassignedNumDAL : AbstarctPreassignedNumServerDAL
    {

        /// <summary>
        /// 查询科室预约数量设置信息
        /// </summary>
        /// <returns></returns>
        public override DataSet GetWT_USR_T2014_04(string param, DataSet orderSet, out string err)
        {
            DataSet ds = null;
            // Unlike the other class, this uses the plain select and does not forward orderSet, so
            // any rows the caller puts there are not sent.
            ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQL("WT_USR_T2014_04", 0, param, this.appConfiger.userName, out err);
            return ds;
        }
        /// <summary>
        /// 功能INDEX：41 插入预约号设置表2014-58  插入时用insert，不能用addnew
        /// </summary>
        /// <param name="param"></param>
        /// <param name="orderSet"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override DataSet GetWT_USR_T2014_58(string param, DataSet orderSet, out string err)
        {
            DataSet ds = null;
            // Insert-through-Get for WT_USR_T2014_58, the same mapping as the standard DAL.
            // orderSet is not sent.
            ds = WFPWS_DataSource.WFP_SYS_ExeWTInsertSQL("WT_USR_T2014_58", 0, param, this.appConfiger.userName, out err);
            return ds;
        }
        /// <summary>
        /// 功能INDEX：41
        /// </summary>
        /// <param name="param"></param>
        /// <param name="orderSet"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override DataSet InsertWT_USR_T2014_58(string param, DataSet orderSet, out string err)
        {
            DataSet ds = null;
            // Out call for WT_USR_T2014_58 with orderSet, unchanged from the standard DAL.
            ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2014_58", 0, param, this.appConfiger.userName, orderSet, out err);
            return ds;
        }
        /// <summary>
        /// 功能INDEX：41 更新预约号设置表2014-58
        /// </summary>
        /// <param name="param"></param>
        /// <param name="updateSet"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override DataSet UpdateWT_USR_T2014_58(string param, DataSet updateSet, out string err)
        {
            DataSet ds = null;
            // Update for WT_USR_T2014_58 that passes param only. updateSet is not sent.
            ds = WFPWS_DataSource.WFP_SYS_ExeWTUpdateSQL("WT_USR_T2014_58", 0, param, this.appConfiger.userName, out err);
            return ds;
        }

        /// <summary>
        /// 功能INDEX：41 删除预约号设置表2014-58
        /// </summary>
        /// <param name="param"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override DataSet DeleteWT_USR_T2014_58(string param, out string err)
        {
            DataSet ds = null;
            // Delete for WT_USR_T2014_58 keyed by param.
            ds = WFPWS_DataSource.WFP_SYS_ExeWTDeleteSQL("WT_USR_T2014_58", 0, param, this.appConfiger.userName, out err);
            return ds;
        }






        /// <summary>
        /// 功能INDEX：41 插入预约号设置表2014-60  插入时用insert，不能用addnew
        /// </summary>
        /// <param name="param"></param>
        /// <param name="orderSet"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override DataSet GetWT_USR_T2014_60(string param, DataSet orderSet, out string err)
        {
            DataSet ds = null;
            // Insert-through-Get for WT_USR_T2014_60. orderSet is dropped.
            ds = WFPWS_DataSource.WFP_SYS_ExeWTInsertSQL("WT_USR_T2014_60", 0, param, this.appConfiger.userName, out err);
            return ds;
        }
        /// <summary>
        /// 功能INDEX：41
        /// </summary>
        /// <param name="param"></param>
        /// <param name="orderSet"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override DataSet InsertWT_USR_T2014_60(string param, DataSet orderSet, out string err)
        {
            DataSet ds = null;
            // Out call for WT_USR_T2014_60 carrying orderSet.
            ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2014_60", 0, param, this.appConfiger.userName, orderSet, out err);
            return ds;
        }
        /// <summary>
        /// 功能INDEX：41 更新预约号设置表2014-60
        /// </summary>
        /// <param name="param"></param>
        /// <param name="updateSet"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override DataSet UpdateWT_USR_T2014_60(string param, DataSet updateSet, out string err)
        {
            DataSet ds = null;
            // Update for WT_USR_T2014_60 from param only.
            ds = WFPWS_DataSource.WFP_SYS_ExeWTUpdateSQL("WT_USR_T2014_60", 0, param, this.appConfiger.userName, out err);
            return ds;
        }

        /// <summary>
        /// 功能INDEX：41 删除预约号设置表2014-60
        /// </summary>
        /// <param name="param"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override DataSet DeleteWT_USR_T2014_60(string param, out string err)
        {
            DataSet ds = null;
            // Delete for WT_USR_T2014_60 from param.
            ds = WFPWS_DataSource.WFP_SYS_ExeWTDeleteSQL("WT_USR_T2014_60", 0, param, this.appConfiger.userName, out err);
            return ds;
        }
        /// <summary>
        /// GetWT_USR_T2014_38
        /// </summary>
        /// <returns></returns>
        public override DataSet GetWT_USR_T2014_38(string param, DataSet orderSet, out string err)
        {
            DataSet ds = null;
            // WT_USR_T2014_38 is identical in both DAL classes.
            ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2014_38", 0, param, this.appConfiger.userName, orderSet, out err);
            return ds;
        }
        /// <summary>
        /// 通过获取HttpWebRequestHelper的yuyuehao来获取当天的预约
        /// </summary>
        /// <param name="err"></param>
        /// <returns></returns>
        public override DataSet GetWT_USR_T2014_40(string param,out string err)
        {
            DataSet ds = null;
            // Pre-processed appointments read WT_USR_T2014_46 here, where the standard DAL reads
            // WT_USR_T2014_40. The method name is kept so callers need not know which class they
            // hold.
            ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQL("WT_USR_T2014_46", 0, param, this.appConfiger.userName, out err);
            return ds;    
        }

        /// <summary>
        /// 功能INDEX：41 
        ///  select后取得总挂号数                     2010-09-26
        /// </summary>
        /// <param name="param"></param>
        /// <param name="result"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override DataSet GetWT_USR_T2014_42(string param, DataSet result, out string err)
        {
            DataSet ds = null;
            // This is redirected to WT_USR_T2014_48. GetVMWT_USR_T2014_42 and
            // GetMPSWT_USR_T2014_42 use the same query, so all three stay on one query set.
            ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2014_48", 0, param, this.appConfiger.userName, result, out err);
            return ds;
        }
        /// <summary>
        /// 功能INDEX：41 
        /// </summary>
        /// <param name="param"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override DataSet GetVMWT_USR_T2014_42(string param, out string err)
        {
            DataSet ds = null;
            #region 人工获取预约号精灵模式
            // err is preset so the out parameter is assigned before the insert. If it throws,
            // null is returned with the exception's message in err.
            err = "";
            try
            {
                // Manual number retrieval inserts through WT_USR_T2014_48 rather than
                // WT_USR_T2014_42.
                ds = WFPWS_DataSource.WFP_SYS_ExeWTInsertSQL("WT_USR_T2014_48", 0, param, this.appConfiger.userName, out err);
            }
            catch (Exception ex)
            {
                // The log text names WT_USR_T2014_48, matching the query actually used.
                LogManager.WriteErrLog(AppConfiger.LogsDir, "WFPSYS", "\\GetVMWT_USR_T2014_48-WFP_SYS_ExeWTInsertSQL" + ex.ToString());
                err = ex.Message;
            }
            #endregion

            return ds;
        }
        /// <summary>
        /// 医保标识
        /// </summary>
        /// <param name="param"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override DataSet GetWT_USR_T2016_02(string param, out string err)
        {
            DataSet ds = null;
            #region 医保标识
            // err is preset before the try to satisfy the out rule if the select throws.
            err = "";
            try
            {
                // The insurance flag query is the same in both classes. Only the log label
                // differs.
                ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQL("WT_USR_T2016_02", 0, param, this.appConfiger.userName, out err);
            }
            catch (Exception ex)
            {
                // On an exception, ds stays null and the error goes to the log and to err.
                LogManager.WriteErrLog(AppConfiger.LogsDir, "WFPSYS", "\\GetVMWT_USR_T2016_02-WFP_SYS_ExeWTSelectSQL" + ex.ToString());
                err = ex.Message;
            }
            #endregion
            return ds;
        }

        /// <summary>
        /// 使用预约号更新挂号表中的预约号
        /// </summary>
        /// <param name="param"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override DataSet GetMPSWT_USR_T2014_42(string param, out string err)
        {
            DataSet ds = null;
            // This updates the registration record through WT_USR_T2014_48, keeping the
            // pre-processed path on the same query as its selects and inserts.
            ds = WFPWS_DataSource.WFP_SYS_ExeWTUpdateSQL("WT_USR_T2014_48", 0, param, this.appConfiger.userName, out err);
            return ds;
        }


        /// <summary>
        /// 每日根据预约号控制数量表更新信息  更新时用update，不能用edit
        /// </summary>
        /// <param name="param"></param>
        /// <param name="updateSet"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override DataSet UpdateWT_USR_T2014_06(string param, DataSet updateSet, out string err)
        {
            DataSet ds = null;
            // Despite the update wording, this runs the Out select with updateSet attached, the
            // same as the standard DAL.
            ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2014_06", 0, param, this.appConfiger.userName, updateSet, out err);
            return ds;
        }
        /// <summary>
        /// 更新物流信息--取药
        /// </summary>
        /// <param name="param"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override DataSet UpdateWT_USR_T2014_34(string lup_express, DataSet updateSet, out string err)
        {
            //取得本地IP地址
            System.Net.IPAddress[] addressList = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName()).AddressList;
            // The first address from the local DNS lookup is sent as IP.
            string ipstr = addressList[0].ToString();

            //地址
            string parm = "[##]'lup_express','" + lup_express + "'";
            // This overload always sends localNum and OrderNum as empty strings. The four-argument
            // overload fills them.
            parm += "[##]'localNum','" + "" + "'";
            parm += "[##]'OrderNum','" + "" + "'";


            parm += "[##]'IP','" + ipstr + "'";

            // The rows travel in updateSet. The other overload sends null here.
            DataSet ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2014_34", 0, parm, this.appConfiger.userName, updateSet, out err);
            return ds;
        }

        /// <summary>
        /// 更新物流信息--取药
        /// </summary>
        /// <param name="param"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override DataSet UpdateWT_USR_T2014_34(string lup_express, string localNum, string OrderNum, out string err)
        {
            //取得本地IP地址
            System.Net.IPAddress[] addressList = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName()).AddressList;
            // Same first-address rule as the other delivery methods.
            string ipstr = addressList[0].ToString();

            //地址
            string parm = "[##]'lup_express','" + lup_express + "'";
            parm += "[##]'localNum','" + localNum + "'";
            parm += "[##]'OrderNum','" + OrderNum + "'";
            parm += "[##]'IP','" + ipstr + "'";

            // No DataSet is attached. All values are inside parm.
            DataSet ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2014_34", 0, parm, this.appConfiger.userName, null, out err);
            return ds;
        }
        /// <summary>
        /// 处方中更新物流信息
        /// </summary>
        /// <param name="updateSet"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override DataSet UpdateWT_USR_T2014_36(DataSet updateSet, string expressType, string logicsType, string PayMethod, string express, string bz, string by001, string by002, out string err)
        {
            #region 获取本地IP
            System.Net.IPAddress[] addressList = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName()).AddressList;
            // Only the first resolved address is used as IP.
            string ipstr = addressList[0].ToString();
            #endregion
            // The field order and the [##]'name','value' format match the standard DAL exactly, so
            // the query sees the same string from either class. Values are inserted without
            // escaping.
            string parm = "[##]'expressType','" + expressType + "'";
            parm += "[##]'logicsType','" + logicsType + "'";
            parm += "[##]'PayMethod','" + PayMethod + "'";
            parm += "[##]'IP','" + ipstr + "'";
            parm += "[##]'express','" + express + "'";
            parm += "[##]'bz','" + bz + "'";
            parm += "[##]'by001','" + by001 + "'";
            parm += "[##]'by002','" + by002 + "'";

            // backprint comes from configuration and is always "1" or "0".
            parm += "[##]'backprint','" + (this.appConfiger.isBackPrint ? "1" : "0") + "'";
            // updateSet carries the prescription rows to WT_USR_T2014_36.
            DataSet ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2014_36", 0, parm, this.appConfiger.userName, updateSet, out err);
            return ds;
        }
        /// <summary>
        /// WT_USR_T2016_70
        /// </summary>
        /// <returns></returns>
        public override DataSet GetWT_USR_T2016_70(DataSet updateSet, string param, out string err)
        {
            DataSet ds = null;
            // The argument order is (updateSet, param). This forwards to WT_USR_T2016_70
            // unchanged.
            ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2016_70", 0, param, this.appConfiger.userName, updateSet, out err);
            return ds;
        }

        /// <summary>
        /// WT_USR_T2020_84
        /// </summary>
        /// <returns></returns>
        public override DataSet GetWT_USR_T2020_84(DataSet updateSet, string param, out string err)
        {
            DataSet ds = null;
            // The argument order is (updateSet, param). This forwards to WT_USR_T2020_84.
            ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2020_84", 0, param, this.appConfiger.userName, updateSet, out err);
            return ds;
        }

        /// <summary>
        /// 功能INDEX：41 插入预约号设置表2016_72  插入时用insert，不能用addnew
        /// </summary>
        /// <param name="param"></param>
        /// <param name="orderSet"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override DataSet GetWT_USR_T2016_72(string param, DataSet orderSet, out string err)
        {
            DataSet ds = null;
            // Insert-through-Get for WT_USR_T2016_72. orderSet is ignored.
            ds = WFPWS_DataSource.WFP_SYS_ExeWTInsertSQL("WT_USR_T2016_72", 0, param, this.appConfiger.userName, out err);
            return ds;
        }
        /// <summary>
        /// 功能INDEX：41
        /// </summary>
        /// <param name="param"></param>
        /// <param name="orderSet"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override DataSet InsertWT_USR_T2016_72(string param, DataSet orderSet, out string err)
        {
            DataSet ds = null;
            // Out call for WT_USR_T2016_72 with orderSet.
            ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2016_72", 0, param, this.appConfiger.userName, orderSet, out err);
            return ds;
        }
        /// <summary>
        /// 功能INDEX：41 更新预约号设置表2016_72
        /// </summary>
        /// <param name="param"></param>
        /// <param name="updateSet"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override DataSet UpdateWT_USR_T2016_72(string param, DataSet updateSet, out string err)
        {
            DataSet ds = null;
            // Update for WT_USR_T2016_72 without updateSet.
            ds = WFPWS_DataSource.WFP_SYS_ExeWTUpdateSQL("WT_USR_T2016_72", 0, param, this.appConfiger.userName, out err);
            return ds;
        }

        /// <summary>
        /// 功能INDEX：41 删除预约号设置表2016_72
        /// </summary>
        /// <param name="param"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override DataSet DeleteWT_USR_T2016_72(string param, out string err)
        {
            DataSet ds = null;
            // Delete for WT_USR_T2016_72 keyed by param.
            ds = WFPWS_DataSource.WFP_SYS_ExeWTDeleteSQL("WT_USR_T2016_72", 0, param, this.appConfiger.userName, out err);
            return ds;
        }






        /// <summary>
        /// 功能INDEX：41 插入预约号设置表2016_74  插入时用insert，不能用addnew
        /// </summary>
        /// <param name="param"></param>
        /// <param name="orderSet"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override DataSet GetWT_USR_T2016_74(string param, DataSet orderSet, out string err)
        {
            DataSet ds = null;
            // Insert-through-Get for WT_USR_T2016_74. orderSet is ignored.
            ds = WFPWS_DataSource.WFP_SYS_ExeWTInsertSQL("WT_USR_T2016_74", 0, param, this.appConfiger.userName, out err);
            return ds;
        }
        /// <summary>
        /// 功能INDEX：41
        /// </summary>
        /// <param name="param"></param>
        /// <param name="orderSet"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override DataSet InsertWT_USR_T2016_74(string param, DataSet orderSet, out string err)
        {
            DataSet ds = null;
            // Out call for WT_USR_T2016_74 with orderSet.
            ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2016_74", 0, param, this.appConfiger.userName, orderSet, out err);
            return ds;
        }
        /// <summary>
        /// 功能INDEX：41 更新预约号设置表2016_74
        /// </summary>
        /// <param name="param"></param>
        /// <param name="updateSet"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override DataSet UpdateWT_USR_T2016_74(string param, DataSet updateSet, out string err)
        {
            DataSet ds = null;
            // Update for WT_USR_T2016_74 from param only.
            ds = WFPWS_DataSource.WFP_SYS_ExeWTUpdateSQL("WT_USR_T2016_74", 0, param, this.appConfiger.userName, out err);
            return ds;
        }

        /// <summary>
        /// 功能INDEX：41 删除预约号设置表2016_74
        /// </summary>
        /// <param name="param"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override DataSet DeleteWT_USR_T2016_74(string param, out string err)
        {
            DataSet ds = null;
            // Delete for WT_USR_T2016_74 from param.
            ds = WFPWS_DataSource.WFP_SYS_ExeWTDeleteSQL("WT_USR_T2016_74", 0, param, this.appConfiger.userName, out err);
            return ds;
        }





        /// <summary>
        /// 功能INDEX：41 插入预约号设置表2016_76  插入时用insert，不能用addnew
        /// </summary>
        /// <param name="param"></param>
        /// <param name="orderSet"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override DataSet GetWT_USR_T2016_76(string param, DataSet orderSet, out string err)
        {
            DataSet ds = null;
            // Insert-through-Get for WT_USR_T2016_76. orderSet is ignored.
            ds = WFPWS_DataSource.WFP_SYS_ExeWTInsertSQL("WT_USR_T2016_76", 0, param, this.appConfiger.userName, out err);
            return ds;
        }
        /// <summary>
        /// 功能INDEX：41
        /// </summary>
        /// <param name="param"></param>
        /// <param name="orderSet"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override DataSet InsertWT_USR_T2016_76(string param, DataSet orderSet, out string err)
        {
            DataSet ds = null;
            // Out call for WT_USR_T2016_76 with orderSet.
            ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2016_76", 0, param, this.appConfiger.userName, orderSet, out err);
            return ds;
        }
        /// <summary>
        /// 功能INDEX：41 更新预约号设置表2016_76
        /// </summary>
        /// <param name="param"></param>
        /// <param name="updateSet"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override DataSet UpdateWT_USR_T2016_76(string param, DataSet updateSet, out string err)
        {
            DataSet ds = null;
            // Update for WT_USR_T2016_76 from param only.
            ds = WFPWS_DataSource.WFP_SYS_ExeWTUpdateSQL("WT_USR_T2016_76", 0, param, this.appConfiger.userName, out err);
            return ds;
        }

        /// <summary>
        /// 功能INDEX：41 删除预约号设置表2016_76
        /// </summary>
        /// <param name="param"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override DataSet DeleteWT_USR_T2016_76(string param, out string err)
        {
            DataSet ds = null;
            // Delete for WT_USR_T2016_76 from param.
            ds = WFPWS_DataSource.WFP_SYS_ExeWTDeleteSQL("WT_USR_T2016_76", 0, param, this.appConfiger.userName, out err);
            return ds;
        }







        /// <summary>
        /// 功能INDEX：41 插入预约号设置表2016_78  插入时用insert，不能用addnew
        /// </summary>
        /// <param name="param"></param>
        /// <param name="orderSet"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override DataSet GetWT_USR_T2016_78(string param, DataSet orderSet, out string err)
        {
            DataSet ds = null;
            // Insert-through-Get for WT_USR_T2016_78. orderSet is ignored.
            ds = WFPWS_DataSource.WFP_SYS_ExeWTInsertSQL("WT_USR_T2016_78", 0, param, this.appConfiger.userName, out err);
            return ds;
        }
        /// <summary>
        /// 功能INDEX：41
        /// </summary>
        /// <param name="param"></param>
        /// <param name="orderSet"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override DataSet InsertWT_USR_T2016_78(string param, DataSet orderSet, out string err)
        {
            DataSet ds = null;
            // Out call for WT_USR_T2016_78 with orderSet.
            ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2016_78", 0, param, this.appConfiger.userName, orderSet, out err);
            return ds;
        }
        /// <summary>
        /// 功能INDEX：41 更新预约号设置表2016_78
        /// </summary>
        /// <param name="param"></param>
        /// <param name="updateSet"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override DataSet UpdateWT_USR_T2016_78(string param, DataSet updateSet, out string err)
        {
            DataSet ds = null;
            // Update for WT_USR_T2016_78 from param only.
            ds = WFPWS_DataSource.WFP_SYS_ExeWTUpdateSQL("WT_USR_T2016_78", 0, param, this.appConfiger.userName, out err);
            return ds;
        }

        /// <summary>
        /// 功能INDEX：41 删除预约号设置表2016_78
        /// </summary>
        /// <param name="param"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override DataSet DeleteWT_USR_T2016_78(string param, out string err)
        {
            DataSet ds = null;
            // Delete for WT_USR_T2016_78 from param.
            ds = WFPWS_DataSource.WFP_SYS_ExeWTDeleteSQL("WT_USR_T2016_78", 0, param, this.appConfiger.userName, out err);
            return ds;
        }









        /// <summary>
        /// 功能INDEX：41 插入预约号设置表2016_80  插入时用insert，不能用addnew
        /// </summary>
        /// <param name="param"></param>
        /// <param name="orderSet"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override DataSet GetWT_USR_T2016_80(string param, DataSet orderSet, out string err)
        {
            DataSet ds = null;
            // Insert-through-Get for WT_USR_T2016_80. This class does not override
            // UpdateWT_USR_T2016_80, so that call falls to the base class.
            ds = WFPWS_DataSource.WFP_SYS_ExeWTInsertSQL("WT_USR_T2016_80", 0, param, this.appConfiger.userName, out err);
            return ds;
        }
       
        public override DataSet GetWT_USR_T2016_82(string param, DataSet orderSet, out string err)
        {
            DataSet ds = null;
            // WT_USR_T2016_82 is mapped the same as in the standard DAL, with orderSet forwarded.
            ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2016_82", 0, param, this.appConfiger.userName, orderSet, out err);
            return ds;
        }

        /// <summary>
        /// 功能INDEX：41 
        ///  select后总金额                     2010-09-26
        /// </summary>
        /// <param name="param"></param>
        /// <param name="orderSet"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override DataSet GetWT_USR_T2020_86(string param, DataSet orderSet, out string err)
        {
            DataSet ds = null;
            // Per its summary this returns a total amount after the select. This is the same
            // mapping as the standard DAL.
            ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2020_86", 0, param, this.appConfiger.userName, orderSet, out err);
            return ds;
        }

    }
}
