/*
 * Maps each preassigned-number operation to a concrete work-table name and WFPWS_DataSource entry
 * point, taking the current user from the inherited appConfiger. Most methods are a single call
 * that returns the data source's DataSet and err unchanged. The work-table literal is not always
 * the one in the method name, so the string passed decides which table runs. Three methods build a
 * [##]'name','value' parameter string that includes the server's first resolved address. Two wrap
 * their call in try/catch, logging the exception and turning it into err instead of letting it
 * propagate.
 */
namespace MeldeNix.Server.DAL
{
    using System;
    using System.Data;
    using System.Net;
    using wfp.Server;
    /// <summary>
    /// 预定义服务器端DAL实现类
    /// </summary>

    public class HandlePreassignedNumDAL : AbstarctPreassignedNumServerDAL
    {


        #region 工作表WT_USR_T2014_04 邮政速递快件管理 [ OP_CHR_EXPRESS_ID ]

        /// <summary>
        /// Ignores orderSet and runs the plain select of work table WT_USR_T2014_16 rather than
        /// WT_USR_T2014_04.
        /// </summary>
        public override DataSet GetWT_USR_T2014_04(string param, DataSet orderSet, out string err)
        {
            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQL("WT_USR_T2014_16", 0, param, this.appConfiger.userName, out err);
            return set;
        }
        #endregion
        #region 增加WT_USR_T2014_58 列出渠道收入帐 [ OP_CHR_CLIENT_ID ] 
        /// <summary>
        /// Calls the insert entry point of WT_USR_T2014_58 with only param, so orderSet is unused;
        /// the caller receives whatever DataSet that entry point yields.
        /// </summary>
        public override DataSet GetWT_USR_T2014_58(string param, DataSet orderSet, out string err)
        {
            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTInsertSQL("WT_USR_T2014_58", 0, param, this.appConfiger.userName, out err);
            return set;
        }

        /// <summary>
        /// Sends orderSet with param to the select-with-DataSet entry point of the same work table.
        /// In the WT_USR_T2014_58 group, this is the only member that hands a DataSet to the data
        /// source.
        /// </summary>
        public override DataSet InsertWT_USR_T2014_58(string param, DataSet orderSet, out string err)
        {
            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2014_58", 0, param, this.appConfiger.userName, orderSet, out err);
            return set;
        }
        #endregion
        #region 修改 WT_USR_T2014_58 列出渠道收入帐 [ OP_CHR_CLIENT_ID ] 
        /// <summary>
        /// Only param reaches the update entry point; updateSet exists to match the abstract
        /// signature and is not passed on.
        /// </summary>
        public override DataSet UpdateWT_USR_T2014_58(string param, DataSet updateSet, out string err)
        {

            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTUpdateSQL("WT_USR_T2014_58", 0, param, this.appConfiger.userName, out err);
            return set;
        }
        #endregion
        #region 删除 WT_USR_T2014_58 列出渠道收入帐 [ OP_CHR_CLIENT_ID ] 

        /// <summary>
        /// The delete entry point receives only param and the user name; no DataSet is involved.
        /// </summary>
        public override DataSet DeleteWT_USR_T2014_58(string param, out string err)
        {

            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTDeleteSQL("WT_USR_T2014_58", 0, param, this.appConfiger.userName, out err);
            return set;
        }
        #endregion

        #region 工作表WT_USR_T2014_60 列出渠道收入明细帐 [ OP_ASH_CLIENT_ID_DETAIL ] 
        /// <summary>
        /// Repeats the WT_USR_T2014_58 mapping for WT_USR_T2014_60. Get runs the insert entry point
        /// with param only, Insert sends orderSet through select-with-DataSet, and Update and
        /// Delete take no DataSet.
        /// </summary>
        public override DataSet GetWT_USR_T2014_60(string param, DataSet orderSet, out string err)
        {
            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTInsertSQL("WT_USR_T2014_60", 0, param, this.appConfiger.userName, out err);
            return set;
        }
        #endregion
        #region 增加WT_USR_T2014_60 列出渠道收入明细帐 [ OP_ASH_CLIENT_ID_DETAIL ] 
        public override DataSet InsertWT_USR_T2014_60(string param, DataSet orderSet, out string err)
        {
            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2014_60", 0, param, this.appConfiger.userName, orderSet, out err);
            return set;
        }
        #endregion
        #region 修改 WT_USR_T2014_60 列出渠道收入明细帐 [ OP_ASH_CLIENT_ID_DETAIL ] 
        public override DataSet UpdateWT_USR_T2014_60(string param, DataSet updateSet, out string err)
        {

            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTUpdateSQL("WT_USR_T2014_60", 0, param, this.appConfiger.userName, out err);
            return set;
        }
        #endregion
        #region 删除 WT_USR_T2014_60 列出渠道收入明细帐 [ OP_ASH_CLIENT_ID_DETAIL ] 
        public override DataSet DeleteWT_USR_T2014_60(string param, out string err)
        {

            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTDeleteSQL("WT_USR_T2014_60", 0, param, this.appConfiger.userName, out err);
            return set;
        }
        #endregion

        #region 工作表WT_USR_T2014_06 邮政速递确认号码释放 [ OP_CHR_EXPRESS_ID ]

        /// <summary>
        /// Sends updateSet with param to the select-with-DataSet entry point of WT_USR_T2014_18.
        /// </summary>
        public override DataSet UpdateWT_USR_T2014_06(string param, DataSet updateSet, out string err)
        {
            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2014_18", 0, param, this.appConfiger.userName, updateSet, out err);
            return set;
        }
        #endregion

        #region 工作表WT_USR_T2014_38 邮政速递快件明细(订单号查看) [ OP_CHR_EXPRESS_ID ]

        /// <summary>
        /// Routes to work table WT_USR_T2014_44 through select-with-DataSet, with orderSet
        /// attached.
        /// </summary>
        public override DataSet GetWT_USR_T2014_38(string param, DataSet orderSet, out string err)
        {
            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2014_44", 0, param, this.appConfiger.userName, orderSet, out err);
            return set;
        }
        #endregion

        #region 工作表WT_USR_T2014_34 客户端迁移数据事务 [ PH_CLI_NO ]

        /// <summary>
        /// The parameter string for WT_USR_T2014_40 carries lup_express, empty localNum and
        /// OrderNum, and this server's address, with updateSet sent alongside. For lup_express "X"
        /// it reads [##]'lup_express','X'[##]'localNum',''[##]'OrderNum',''[##]'IP','ip', where ip
        /// is the resolved address.
        /// </summary>
        public override DataSet UpdateWT_USR_T2014_34(string lup_express, DataSet updateSet, out string err)
        {
            // Same lookup as in the base class: the first DNS entry for the local host name. An
            // empty list or a failed lookup throws, and nothing here catches it.
            string hostName = System.Net.Dns.GetHostName();
            System.Net.IPAddress[] addressList = System.Net.Dns.GetHostEntry(hostName).AddressList;
            string IPAddress = addressList[0].ToString();

            string param = "[##]'lup_express','" + lup_express + "'";
            param = param + "[##]'localNum','" + "" + "'";
            param = param + "[##]'OrderNum','" + "" + "'";
            param = param + "[##]'IP','" + IPAddress + "'";
            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2014_40", 0, param, this.appConfiger.userName, updateSet, out err);
            return set;
        }



        /// <summary>
        /// Sends the same four keys, in the same order, to the same work table WT_USR_T2014_40.
        /// Here localNum and OrderNum come from the caller and null is passed instead of a DataSet.
        /// The two overloads differ only in those values and the attached set.
        /// </summary>
        public override DataSet UpdateWT_USR_T2014_34(string lup_express, string localNum, string OrderNum, out string err)
        {
            string hostName = System.Net.Dns.GetHostName();
            System.Net.IPAddress[] addressList = System.Net.Dns.GetHostEntry(hostName).AddressList;
            string IPAddress = addressList[0].ToString();

            string param = "[##]'lup_express','" + lup_express + "'";
            param = param + "[##]'localNum','" + localNum + "'";
            param = param + "[##]'OrderNum','" + OrderNum + "'";
          
            param = param + "[##]'IP','" + IPAddress + "'";
            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2014_40", 0, param, this.appConfiger.userName,null, out err);
            return set;
        }
        #endregion

        #region 工作表WT_USR_T2014_36 邮政速递送收件店确认数据事务 [ PH_CLI_NO ]

        /// <summary>
        /// Sends seven caller values, the server address and a backprint flag with updateSet to
        /// WT_USR_T2014_42 through select-with-DataSet. Keys appear in the order they are appended.
        /// </summary>
        public override DataSet UpdateWT_USR_T2014_36(DataSet updateSet, string expressType, string logicsType, string PayMethod, string express, string bz, string by001, string by002, out string err)
        {
            string hostName = System.Net.Dns.GetHostName();
            System.Net.IPAddress[] addressList = System.Net.Dns.GetHostEntry(hostName).AddressList;
            string IPAddress = addressList[0].ToString();

            string param = "[##]'expressType','" + expressType + "'";
            param = param + "[##]'logicsType','" + logicsType + "'";
            param = param + "[##]'PayMethod','" + PayMethod + "'";
            param = param + "[##]'IP','" + IPAddress + "'";
            param = param + "[##]'express','" + express + "'";
            param = param + "[##]'bz','" + bz + "'";
            param = param + "[##]'by001','" + by001 + "'";
            param = param + "[##]'by002','" + by002 + "'";
            // backprint becomes "1" when appConfiger.isBackPrint is true and "0" otherwise, read
            // from the instance at the moment of the call.
            param = param + "[##]'backprint','" + (appConfiger.isBackPrint ? "1" : "0") + "'";
            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2014_42", 0, param, this.appConfiger.userName, updateSet, out err);
            return set;
        }

        #endregion
        #region 工作表WT_USR_T2014_40 EMS发快件上传 [ OP_ASH_PH_INIT ]

        /// <summary>
        /// Plain select on WT_USR_T2014_46 with the caller's param.
        /// </summary>
        public override DataSet GetWT_USR_T2014_40(string param, out string err)
        {
            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQL("WT_USR_T2014_46", 0, param, this.appConfiger.userName, out err);
            return set;
        }
        #endregion

        #region 工作表WT_USR_T2014_42 邮政速递客户端上传数据(VML效率超出后使NULL)(发件人手机)
        /// <summary>
        /// Passes result as the DataSet argument to the select-with-DataSet entry point of
        /// WT_USR_T2014_48. GetVMWT_USR_T2014_42 and GetMPSWT_USR_T2014_42 reach the same work
        /// table through insert and update.
        /// </summary>
        public override DataSet GetWT_USR_T2014_42(string param, DataSet result, out string err)
        {
            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2014_48", 0, param, this.appConfiger.userName, result, out err);
            return set;
        }
        #endregion

        #region 邮政速递客户端上传数据(VM)(效率超出后使本身)
        /// <summary>
        /// Insert on WT_USR_T2014_48 wrapped in try/catch. On success the set and err come from the
        /// data source. On any exception set stays null, the full exception text goes to the error
        /// log under AppConfiger.LogsDir with category "WFPSYS", and err receives only ex.Message.
        /// </summary>
        public override DataSet GetVMWT_USR_T2014_42(string param, out string err)
        {
            DataSet set = null;
            // err starts as an empty string; on success the data source's out value replaces it,
            // and on an exception the catch does.
            err = "";
            try
            {
              set = WFPWS_DataSource.WFP_SYS_ExeWTInsertSQL("WT_USR_T2014_48", 0, param, this.appConfiger.userName, out err);
            }
            catch (Exception ex)
            {
                // The log entry starts with a backslash and a tag naming WT_USR_T2014_48, followed
                // by ex.ToString(), which includes the stack trace.
                LogManager.WriteErrLog(AppConfiger.LogsDir, "WFPSYS", "\\GetVMWT_USR_T2014_48-WFP_SYS_ExeWTInsertSQL" + ex.ToString());
                err = ex.Message;
            }
            return set;
        }
        #endregion

        /// <summary>
        /// Same guarded pattern as GetVMWT_USR_T2014_42, using the plain select of WT_USR_T2016_02.
        /// A null return paired with a non-empty err means the call threw and was logged.
        /// </summary>
        public override DataSet GetWT_USR_T2016_02(string param, out string err)
        {
            DataSet set = null;
            err = "";
            try
            {
                set = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQL("WT_USR_T2016_02", 0, param, this.appConfiger.userName, out err);
            }
            catch (Exception ex)
            {
                // The tag in this log line reads GetVMWT_USR_T2016_02 even though the method is
                // GetWT_USR_T2016_02; search the log for that text.
                LogManager.WriteErrLog(AppConfiger.LogsDir, "WFPSYS", "\\GetVMWT_USR_T2016_02-WFP_SYS_ExeWTSelectSQL" + ex.ToString());
                err = ex.Message;
            }
            return set;
        }



        /// <summary>
        /// Update entry point on WT_USR_T2014_48 with only param. There is no try/catch here, so
        /// exceptions reach the caller, unlike GetVMWT_USR_T2014_42 on the same table.
        /// </summary>
        public override DataSet GetMPSWT_USR_T2014_42(string param, out string err)
        {
            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTUpdateSQL("WT_USR_T2014_48", 0, param, this.appConfiger.userName, out err);
            return set;
        }



        #region 工作表WT_USR_T2016_70 邮政速递打印标签数据事务 [ OP_CHR_SENDEXPRESSNO ]

        /// <summary>
        /// This method and GetWT_USR_T2020_84 take the DataSet first and param second, the reverse
        /// of most members here. Each forwards both to select-with-DataSet on its own-named work
        /// table.
        /// </summary>
        public override DataSet GetWT_USR_T2016_70(DataSet updateSet, string param, out string err)
        {
            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2016_70", 0, param, this.appConfiger.userName, updateSet, out err);
            return set;
        }
        #endregion


        #region 工作表WT_USR_T2020_84 邮政速递标签补打事务 [ OP_CHR_SENDEXPRESSNO ]

        public override DataSet GetWT_USR_T2020_84(DataSet updateSet, string param, out string err)
        {
            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2020_84", 0, param, this.appConfiger.userName, updateSet, out err);
            return set;
        }
        #endregion


        #region 增加WT_USR_T2016_72 列出逻辑区域表t_sys_logicscode
        /// <summary>
        /// For WT_USR_T2016_72, 74, 76 and 78 the same four-way mapping repeats. Get runs the
        /// insert entry point with param only, and Insert runs select-with-DataSet with orderSet.
        /// Update and Delete run their own entry points with param only.
        /// </summary>
        public override DataSet GetWT_USR_T2016_72(string param, DataSet orderSet, out string err)
        {
           
            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTInsertSQL("WT_USR_T2016_72", 0, param, this.appConfiger.userName,out err);
            return set;
        }

       /// <summary>
       /// Replaces the base version, which ran the plain select and dropped orderSet; here orderSet
       /// is forwarded.
       /// </summary>
       public override DataSet InsertWT_USR_T2016_72(string param, DataSet orderSet, out string err)
        {
            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2016_72", 0, param, this.appConfiger.userName, orderSet,out err);
            return set;
        }
        #endregion

        #region 修改 WT_USR_T2016_72 修改打印模板并查询
        /// <summary>
        /// updateSet is not forwarded; the update entry point receives only param and the user
        /// name.
        /// </summary>
        public override DataSet UpdateWT_USR_T2016_72(string param, DataSet updateSet, out string err)
        {

            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTUpdateSQL("WT_USR_T2016_72", 0, param, this.appConfiger.userName, out err);
            return set;
        }
        #endregion

        #region 删除 WT_USR_T2016_72 修改打印模板并查询

        public override DataSet DeleteWT_USR_T2016_72(string param, out string err)
        {

            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTDeleteSQL("WT_USR_T2016_72", 0, param, this.appConfiger.userName, out err);
            return set;
        }
        #endregion


        #region 增加WT_USR_T2016_74 列出打印模板表t_sys_printcodetemplate
        /// <summary>
        /// Insert entry point on WT_USR_T2016_74 with param only; orderSet is unused.
        /// </summary>
        public override DataSet GetWT_USR_T2016_74(string param, DataSet orderSet, out string err)
        {

            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTInsertSQL("WT_USR_T2016_74", 0, param, this.appConfiger.userName, out err);
            return set;
        }

        /// <summary>
        /// Sends orderSet with param to select-with-DataSet on WT_USR_T2016_74.
        /// </summary>
        public override DataSet InsertWT_USR_T2016_74(string param, DataSet orderSet, out string err)
        {
            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2016_74", 0, param, this.appConfiger.userName, orderSet, out err);
            return set;
        }
        #endregion

        #region 修改 WT_USR_T2016_74 修改打印模板并查询
        public override DataSet UpdateWT_USR_T2016_74(string param, DataSet updateSet, out string err)
        {

            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTUpdateSQL("WT_USR_T2016_74", 0, param, this.appConfiger.userName, out err);
            return set;
        }
        #endregion

        #region 删除 WT_USR_T2016_74 修改打印模板并查询

        /// <summary>
        /// Delete on WT_USR_T2016_74 receives only param and the user name.
        /// </summary>
        public override DataSet DeleteWT_USR_T2016_74(string param, out string err)
        {

            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTDeleteSQL("WT_USR_T2016_74", 0, param, this.appConfiger.userName, out err);
            return set;
        }
        #endregion

        #region 增加WT_USR_T2016_76 维护打印模板类型表
        /// <summary>
        /// Insert entry point on WT_USR_T2016_76 with param only; orderSet is unused.
        /// </summary>
        public override DataSet GetWT_USR_T2016_76(string param, DataSet orderSet, out string err)
        {

            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTInsertSQL("WT_USR_T2016_76", 0, param, this.appConfiger.userName, out err);
            return set;
        }

        public override DataSet InsertWT_USR_T2016_76(string param, DataSet orderSet, out string err)
        {
            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2016_76", 0, param, this.appConfiger.userName, orderSet, out err);
            return set;
        }
        #endregion

        #region 修改 WT_USR_T2016_76 维护打印模板类型表t_sys_printdatatype
        /// <summary>
        /// updateSet is accepted but only param reaches the update entry point of WT_USR_T2016_76.
        /// </summary>
        public override DataSet UpdateWT_USR_T2016_76(string param, DataSet updateSet, out string err)
        {

            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTUpdateSQL("WT_USR_T2016_76", 0, param, this.appConfiger.userName, out err);
            return set;
        }
        #endregion

        #region 删除 WT_USR_T2016_76 维护打印模板类型表t_sys_printdatatype

        public override DataSet DeleteWT_USR_T2016_76(string param, out string err)
        {

            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTDeleteSQL("WT_USR_T2016_76", 0, param, this.appConfiger.userName, out err);
            return set;
        }
        #endregion


        #region 增加WT_USR_T2016_78 打印模板明细维护
        /// <summary>
        /// Insert entry point on WT_USR_T2016_78 with param only, as for tables 72, 74 and 76.
        /// </summary>
        public override DataSet GetWT_USR_T2016_78(string param, DataSet orderSet, out string err)
        {

            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTInsertSQL("WT_USR_T2016_78", 0, param, this.appConfiger.userName, out err);
            return set;
        }

        public override DataSet InsertWT_USR_T2016_78(string param, DataSet orderSet, out string err)
        {
            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2016_78", 0, param, this.appConfiger.userName, orderSet, out err);
            return set;
        }
        #endregion

        #region 修改 WT_USR_T2016_78 打印模板明细维护
        public override DataSet UpdateWT_USR_T2016_78(string param, DataSet updateSet, out string err)
        {

            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTUpdateSQL("WT_USR_T2016_78", 0, param, this.appConfiger.userName, out err);
            return set;
        }
        #endregion

        #region 删除 WT_USR_T2016_78 打印模板明细维护

        /// <summary>
        /// Delete on WT_USR_T2016_78 receives only param and the user name.
        /// </summary>
        public override DataSet DeleteWT_USR_T2016_78(string param, out string err)
        {

            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTDeleteSQL("WT_USR_T2016_78", 0, param, this.appConfiger.userName, out err);
            return set;
        }
        #endregion




        #region 增加WT_USR_T2016_80 WT_USR_T2016_80
        /// <summary>
        /// Insert entry point on WT_USR_T2016_80 with param only. Updates on this table use the
        /// inherited UpdateWT_USR_T2016_80, which this class does not override.
        /// </summary>
        public override DataSet GetWT_USR_T2016_80(string param, DataSet orderSet, out string err)
        {

            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTInsertSQL("WT_USR_T2016_80", 0, param, this.appConfiger.userName, out err);
            return set;
        }

        #endregion

        #region 增加 WT_USR_T2016_82 客户端打印时检索模板类型

        /// <summary>
        /// Select-with-DataSet on WT_USR_T2016_82 with orderSet attached.
        /// </summary>
        public override DataSet GetWT_USR_T2016_82(string param, DataSet orderSet, out string err)
        {

            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2016_82", 0, param, this.appConfiger.userName, orderSet, out err);
            return set;
        }
       
        #endregion



        #region 工作表WT_USR_T2020_86 邮政速递正常发送快件 [ OP_CHR_EXPRESS_ID ]

        /// <summary>
        /// Select-with-DataSet on WT_USR_T2020_86 with orderSet attached, the same call shape as
        /// GetWT_USR_T2016_82.
        /// </summary>
        public override DataSet GetWT_USR_T2020_86(string param, DataSet orderSet, out string err)
        {
            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2020_86", 0, param, this.appConfiger.userName, orderSet, out err);
            return set;
        }
        #endregion


    }
}
