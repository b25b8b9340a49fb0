using System;
using System.Data;
using wfp.Server;

namespace MeldeNix.Server.DAL
{
    /// <summary>
    /// 设置预约号DAL
    ///  功能INDEX：41
    /// </summary>
    public class PreassignedNumDAL : AbstarctPreassignedNumServerDAL
    {


        /// <summary>
        /// 查询科室预约数量设置信息
        /// </summary>
        /// <returns></returns>
        public override DataSet GetWT_USR_T2014_04(string param, DataSet orderSet, out string err)
        {
            DataSet ds = null;
            // This uses the Out variant, so orderSet travels with the request. The variant class
            // calls WFP_SYS_ExeWTSelectSQL here instead and sends no DataSet.
            ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2014_04", 0, param, this.appConfiger.userName, orderSet, out err);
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
            // Although named Get, this runs the insert call on WT_USR_T2014_58, as its summary
            // requires ("insert, not addnew"). orderSet is accepted but not sent, so only param
            // reaches the query.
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
            // This pairs with the Get method above: the insert call there sends only param, while
            // this Out call also sends orderSet for the same query.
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
            // updateSet is accepted but not forwarded. The update call gets only the query name,
            // param and user, so any row data must already be inside param.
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
            // The delete call takes param alone. Whatever identifies the rows to remove must be
            // encoded in it.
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
            // Same insert-through-Get shape as WT_USR_T2014_58: orderSet is ignored and the insert
            // call receives only param.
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
            // Out variant for WT_USR_T2014_60, the counterpart of the insert-only Get above.
            // orderSet is forwarded here.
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
            // updateSet is not passed on. Only param reaches WT_USR_T2014_60.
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
            ds = WFPWS_DataSource.WFP_SYS_ExeWTDeleteSQL("WT_USR_T2014_60", 0, param, this.appConfiger.userName, out err);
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
           // This queries WT_USR_T2014_40 through the plain select call with no DataSet. The
           // variant class maps the same method to WT_USR_T2014_46.
           ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQL("WT_USR_T2014_40", 0, param, this.appConfiger.userName, out err);
           
            return ds;    
        }

        /// <summary>
        /// 功能INDEX：41 
        /// </summary>
        /// <param name="param"></param>
        /// <param name="result"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override DataSet GetWT_USR_T2014_42(string param, DataSet result, out string err)
        {
            DataSet ds = null;
            // The result DataSet goes to WT_USR_T2014_42. The variant class sends this method to
            // WT_USR_T2014_48, so callers get different queries depending on which DAL is created.
            ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2014_42", 0, param, this.appConfiger.userName, result,out err);
            return ds;
        }
        /// <summary>
        /// 人工获取预约号精灵模式，预约单号从后台获取
        /// </summary>
        /// <param name="param"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override DataSet GetVMWT_USR_T2014_42(string param, out string err)
        {
            DataSet ds = null;
            #region 人工获取预约号精灵模式
            // err must be assigned before the try because it is an out parameter. If the call
            // throws, err takes the exception's message and the method returns null.
            err = "";
            try
            {
                // The manual number is taken through an insert on WT_USR_T2014_42. The summary
                // says the order number comes from the back end, so param does not carry it.
                ds = WFPWS_DataSource.WFP_SYS_ExeWTInsertSQL("WT_USR_T2014_42", 0, param, this.appConfiger.userName,out err);
            }
            catch (Exception ex)
            {
                // Exceptions are logged and their message is returned in err.
                LogManager.WriteErrLog(AppConfiger.LogsDir, "WFPSYS", "\\GetVMWT_USR_T2014_42-WFP_SYS_ExeWTInsertSQL" + ex.ToString());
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
            // err is preset so that it is assigned even when the select below throws.
            err = "";
            try
            {
                ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQL("WT_USR_T2016_02", 0, param, this.appConfiger.userName, out err);
            }
            catch (Exception ex)
            {
                // As in GetVMWT_USR_T2014_42, a thrown exception leaves ds null, is written to the
                // log under the "WFPSYS" tag and its message is returned in err.
                LogManager.WriteErrLog(AppConfiger.LogsDir, "WFPSYS", "\\GetWT_USR_T2016_02-WFP_SYS_ExeWTSelectSQL" + ex.ToString());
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
        public override DataSet GetMPSWT_USR_T2014_42(string param,out string err)
        {
            DataSet ds = null;
            // Despite the Get prefix, this runs an update on WT_USR_T2014_42. The variant class
            // updates WT_USR_T2014_48 instead.
            ds = WFPWS_DataSource.WFP_SYS_ExeWTUpdateSQL("WT_USR_T2014_42", 0, param, this.appConfiger.userName,out err);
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
            // The summary calls this an update, but it goes through the Out select call with
            // updateSet attached. The stored query is left to decide what changes.
            ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2014_06", 0, param, this.appConfiger.userName, updateSet, out err);
            return ds;
        }

        /// <summary>
        /// GetWT_USR_T2014_38
        /// </summary>
        /// <returns></returns>
        public override DataSet GetWT_USR_T2014_38(string param, DataSet orderSet, out string err)
        {
            DataSet ds = null;
            // WT_USR_T2014_38 is mapped identically in both DAL classes.
            ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2014_38", 0, param, this.appConfiger.userName, orderSet, out err);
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
            // The local host's DNS entry is resolved on every call, so each delivery update costs
            // a name lookup.
            System.Net.IPAddress[] addressList = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName()).AddressList;
            // Only the first address in the list is sent. Which one comes first depends on the
            // order the resolver returns them in.
            string ipstr = addressList[0].ToString();
            #endregion
            // Each field is appended as [##]'name','value' with no escaping. For expressType "1"
            // and logicsType "2" the string starts "[##]'expressType','1'[##]'logicsType','2'". A
            // value containing a quote or "[##]" changes how the string splits into fields.
            string parm = "[##]'expressType','" + expressType + "'";
            parm += "[##]'logicsType','" + logicsType + "'";
            parm += "[##]'PayMethod','" + PayMethod + "'";
            // IP sits between PayMethod and express. The query receives named pairs, but keep the
            // same order in both DAL classes so the strings stay identical.
            parm += "[##]'IP','" + ipstr + "'";
            parm += "[##]'express','" + express + "'";
            parm += "[##]'bz','" + bz + "'";
            parm += "[##]'by001','" + by001 + "'";
            parm += "[##]'by002','" + by002 + "'";

            // backprint is always sent as "1" or "0", taken from appConfiger.isBackPrint at call
            // time rather than from the caller.
            parm += "[##]'backprint','" + (this.appConfiger.isBackPrint ? "1" : "0") + "'";
            // The prescription rows go in updateSet through the Out select call, together with the
            // built parameter string rather than a caller-supplied one.
            DataSet ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2014_36", 0, parm, this.appConfiger.userName, updateSet, out err);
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
            // The first resolved address is sent as IP, as in UpdateWT_USR_T2014_36.
            string ipstr = addressList[0].ToString();

            //地址
            string parm = "[##]'lup_express','" + lup_express + "'";
            // This overload always sends localNum and OrderNum as empty values ('',''), so the
            // query sees both keys present but blank. The other overload fills them.
            parm += "[##]'localNum','" + "" + "'";
            parm += "[##]'OrderNum','" + "" + "'";


            parm += "[##]'IP','" + ipstr + "'";

            // updateSet carries the rows to update. The three-string overload sends null in this
            // position instead.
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
            // Same host address lookup as the other delivery methods, first entry only.
            string ipstr = addressList[0].ToString();

            //地址
            string parm = string.Format("[##]'lup_express','{0}'",lup_express);
            parm+=string.Format("[##]'localNum','{0}'",localNum);
            parm+=string.Format("[##]'OrderNum','{0}'",OrderNum);
            parm+=string.Format("[##]'IP','{0}'",ipstr);

            // No DataSet is sent here. Every value the query needs is in parm.
            DataSet ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2014_34", 0, parm, this.appConfiger.userName, null, out err);
            return ds;
        }

        /// <summary>
        /// WT_USR_T2016_70
        /// </summary>
        /// <returns></returns>
        public override DataSet GetWT_USR_T2016_70(DataSet updateSet, string param, out string err)
        {
            DataSet ds = null;
            // The argument order here is (updateSet, param), the reverse of most methods in this
            // class. Both are forwarded to WT_USR_T2016_70 unchanged.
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
            // Same reversed argument order as GetWT_USR_T2016_70. This forwards to
            // WT_USR_T2020_84.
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
            // Insert through a Get-named method for WT_USR_T2016_72. orderSet is dropped.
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
            // Out variant for WT_USR_T2016_72 that forwards orderSet.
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
            // updateSet is dropped. Only param reaches WT_USR_T2016_72.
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
            // The delete for WT_USR_T2016_72 is keyed by param alone.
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
            // Insert-through-Get for WT_USR_T2016_74. orderSet is not sent.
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
            // Out call for WT_USR_T2016_74 with orderSet attached.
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
            // Update for WT_USR_T2016_74 without the updateSet rows.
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
            // Delete for WT_USR_T2016_74, keyed by param.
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
            // Out call for WT_USR_T2016_76 carrying orderSet.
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
            // Update for WT_USR_T2016_76. updateSet is not forwarded.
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
            // Delete for WT_USR_T2016_76 from param only.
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
            // Out call for WT_USR_T2016_78 carrying orderSet.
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
            // Update for WT_USR_T2016_78 that passes only param.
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
            // Insert-through-Get for WT_USR_T2016_80. This class has no Insert or Delete override
            // for WT_USR_T2016_80, only this method and the update below.
            ds = WFPWS_DataSource.WFP_SYS_ExeWTInsertSQL("WT_USR_T2016_80", 0, param, this.appConfiger.userName, out err);
            return ds;
        }
        
        /// <summary>
        /// 功能INDEX：41 更新预约号设置表2016_80
        /// </summary>
        /// <param name="param"></param>
        /// <param name="updateSet"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override DataSet UpdateWT_USR_T2016_80(string param, DataSet updateSet, out string err)
        {
            DataSet ds = null;
            // This class overrides UpdateWT_USR_T2016_80. The variant class does not, so there the
            // base implementation applies.
            ds = WFPWS_DataSource.WFP_SYS_ExeWTUpdateSQL("WT_USR_T2016_80", 0, param, this.appConfiger.userName, out err);
            return ds;
        }

        public override DataSet GetWT_USR_T2016_82(string param, DataSet orderSet, out string err)
        {
            DataSet ds = null;
            // WT_USR_T2016_82 is sent through the Out call with orderSet. Both classes map it the
            // same way.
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
            // Per its summary this returns a total amount after the select. orderSet is forwarded
            // to WT_USR_T2020_86.
            ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2020_86", 0, param, this.appConfiger.userName, orderSet, out err);
            return ds;
        }

    }
}
