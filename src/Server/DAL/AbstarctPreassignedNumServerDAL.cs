/*
 * Declares the common contract of the server-side data access layer for preassigned numbers. Each
 * operation takes a work-table name and a parameter string and passes them to a WFPWS_DataSource
 * entry point: plain select, select with an attached DataSet, insert, update or delete. The
 * DataSet from that entry point is returned, and its error text comes back through the out err
 * string. Operations that need no subclass choice are virtual methods here; the rest are abstract
 * and filled in by HandlePreassignedNumDAL. Every call sends a user name as the acting user, and
 * methods with several named values build their own "[##]'name','value'" parameter string.
 */
namespace MeldeNix.Server.DAL
{
    using System.Data;
    using wfp.Server;

    /// <summary>
    /// 预定义号码服务器端DAL抽象类
    /// </summary>
    public abstract class AbstarctPreassignedNumServerDAL : IPreassignedNumServerDAL
    {
        /// <summary>
        /// Runs the plain select registered as WT_USR_T2014_02 with the caller's param and
        /// appConfiger.userName. The 0 is passed through unchanged, as in every data-source call in
        /// this class. err and the returned DataSet are exactly what the data source reports.
        /// </summary>
        public virtual DataSet GetWT_USR_T2014_02(string param, out string err)
        {
            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQL("WT_USR_T2014_02", 0, param, this.appConfiger.userName, out err);
            return set;
        }

       

        /// <summary>
        /// Same single-call pattern as GetWT_USR_T2014_02, aimed at work table WT_USR_T2014_10;
        /// being virtual, a subclass can reroute it.
        /// </summary>
        public virtual DataSet GetWT_USR_T2014_10(string param, out string err)
        {
            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQL("WT_USR_T2014_10", 0, param, this.appConfiger.userName, out err);
            return set;
        }

        public virtual DataSet GetWT_USR_T2014_12(string param, out string err)
        {
            // The user name here is read from the static AppConfiger.UserName, whereas the other
            // methods in this class read the appConfiger instance field's userName.
            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQL("WT_USR_T2014_12", 0, param, AppConfiger.UserName, out err);
            return set;
        }

        /// <summary>
        /// The abstract members from here on are implemented by HandlePreassignedNumDAL. There
        /// several of them run a work table with another number than their own name, for example
        /// GetWT_USR_T2014_40 queries WT_USR_T2014_46.
        /// </summary>
        public abstract DataSet GetWT_USR_T2014_40(string param, out string err);

        /// <summary>
        /// Besides param it takes a DataSet; the shown implementation forwards it to the
        /// select-with-DataSet entry point of WT_USR_T2014_48.
        /// </summary>
        public abstract DataSet GetWT_USR_T2014_42(string param, DataSet result, out string err);

        public abstract DataSet GetVMWT_USR_T2014_42(string param, out string err);

        public abstract DataSet GetWT_USR_T2016_02(string param,out string err);

        public abstract DataSet GetMPSWT_USR_T2014_42(string param, out string err);

        #region 工作表WT_USR_T2014_58 列出渠道收入帐 [ OP_CHR_CLIENT_ID ] 
        /// <summary>
        /// The four WT_USR_T2014_58 members share one work-table name, and the implementation picks
        /// a different data-source entry point for each of get, insert, update and delete.
        /// </summary>
        public abstract DataSet GetWT_USR_T2014_58(string param, DataSet orderSet, out string err);
        #endregion

        #region 增加WT_USR_T2014_58 列出渠道收入帐 [ OP_CHR_CLIENT_ID ] 
        public abstract DataSet InsertWT_USR_T2014_58(string param, DataSet orderSet, out string err);
        #endregion
        #region 修改 WT_USR_T2014_58 列出渠道收入帐 [ OP_CHR_CLIENT_ID ] 
        public abstract DataSet UpdateWT_USR_T2014_58(string param, DataSet updateSet, out string err);

        #endregion
        #region 删除 WT_USR_T2014_58 列出渠道收入帐 [ OP_CHR_CLIENT_ID ] 

        public abstract DataSet DeleteWT_USR_T2014_58(string param, out string err);
        #endregion

        #region 工作表WT_USR_T2014_60 列出渠道收入明细帐 [ OP_ASH_CLIENT_ID_DETAIL ] 
        public abstract DataSet GetWT_USR_T2014_60(string param, DataSet orderSet, out string err);
        #endregion

        #region 增加WT_USR_T2014_60 列出渠道收入明细帐 [ OP_ASH_CLIENT_ID_DETAIL ] 
        public abstract DataSet InsertWT_USR_T2014_60(string param, DataSet orderSet, out string err);
        #endregion
        #region 修改 WT_USR_T2014_60 列出渠道收入明细帐 [ OP_ASH_CLIENT_ID_DETAIL ] 
        public abstract DataSet UpdateWT_USR_T2014_60(string param, DataSet updateSet, out string err);
        #endregion
        #region 删除 WT_USR_T2014_60 列出渠道收入明细帐 [ OP_ASH_CLIENT_ID_DETAIL ] 
        public abstract DataSet DeleteWT_USR_T2014_60(string param, out string err);
        #endregion

        /// <summary>
        /// Plain select on WT_USR_T2014_20; WT_USR_T2014_14 below follows the same argument pattern
        /// as GetWT_USR_T2014_02.
        /// </summary>
        public virtual DataSet GetWT_USR_T2014_20(string param, out string err)
        {
            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQL("WT_USR_T2014_20", 0, param, this.appConfiger.userName, out err);
            return set;
        }

        public virtual DataSet GetWT_USR_T2014_14(string param, out string err)
        {
            
            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQL("WT_USR_T2014_14", 0, param, this.appConfiger.userName, out err);
            return set;
        }

        public abstract DataSet GetWT_USR_T2014_04(string param, DataSet orderSet, out string err);

        public abstract DataSet UpdateWT_USR_T2014_06(string param, DataSet updateSet, out string err);

        /// <summary>
        /// Builds a parameter string from the caller's values plus this server's own address. It
        /// sends that string together with updateSet to the select-with-DataSet entry point of
        /// WT_USR_T2014_30. The address is looked up on every call from the local host name, so it
        /// is the server's address, not a client's.
        /// </summary>
        public virtual DataSet UpdateWT_USR_T2014_30(DataSet updateSet, string expressType, string logicsType, string PayMethod, string bz,string lup_express, out string err)
        {
            // Uses the first entry that DNS returns for the local host name, whichever address
            // family the resolver lists first. An empty list makes [0] throw
            // IndexOutOfRangeException, and lookup failures from Dns propagate; nothing here
            // catches either.
            string hostName = System.Net.Dns.GetHostName();
            System.Net.IPAddress[] addressList = System.Net.Dns.GetHostEntry(hostName).AddressList;
            string IPAddress = addressList[0].ToString();
            // Each value is placed verbatim between single quotes after a [##] marker. For
            // example, expressType "E" then logicsType "L" give
            // [##]'expressType','E'[##]'logicsType','L'. A null argument concatenates as an empty
            // string, giving [##]'bz',''.
            string param = "[##]'expressType','" + expressType + "'";
            param = param + "[##]'logicsType','" + logicsType + "'";
            param = param + "[##]'PayMethod','" + PayMethod + "'";
            param = param + "[##]'IP','" + IPAddress + "'";
            param = param + "[##]'bz','" + bz + "'";
            param = param + "[##]'lup_express','" + lup_express + "'";
            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2014_30", 0, param, this.appConfiger.userName, updateSet, out err);
            return set;
        }

        /// <summary>
        /// Same address lookup and parameter format as UpdateWT_USR_T2014_30, with express and
        /// numberSum in place of bz and lup_express, sent to WT_USR_T2014_32.
        /// </summary>
        public virtual DataSet UpdateWT_USR_T2014_32(DataSet updateSet, string expressType, string logicsType, string PayMethod, string express, string numberSum, out string err)
        {
            string hostName = System.Net.Dns.GetHostName();
            System.Net.IPAddress[] addressList = System.Net.Dns.GetHostEntry(hostName).AddressList;
            string IPAddress = addressList[0].ToString();
            string param = "[##]'expressType','" + expressType + "'";
            param = param + "[##]'logicsType','" + logicsType + "'";
            param = param + "[##]'PayMethod','" + PayMethod + "'";
            param = param + "[##]'IP','" + IPAddress + "'";
            param = param + "[##]'express','" + express + "'";
            param = param + "[##]'numberSum','" + numberSum + "'";
            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2014_32", 0, param, this.appConfiger.userName, updateSet, out err);
            return set;
        }

        public abstract DataSet UpdateWT_USR_T2014_36(DataSet updateSet, string expressType, string logicsType, string PayMethod, string express, string bz, string by001, string by002, out string err);

        public abstract DataSet GetWT_USR_T2014_38(string param, DataSet orderSet, out string err);

        public abstract DataSet UpdateWT_USR_T2014_34(string lup_express, DataSet updateSet, out string err);

        public abstract DataSet UpdateWT_USR_T2014_34(string lup_express, string localNum, string OrderNum, out string err);

        /// <summary>
        /// Generic pass-through where the caller names the work table. Any table can reach the
        /// select-with-DataSet entry point this way with the configured user name.
        /// </summary>
        public virtual DataSet GetSYS_ExeWTSelectSQLOut(string WorkTableName, string param, DataSet updateSet, out string err)
        {
            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut(WorkTableName, 0, param, this.appConfiger.userName, updateSet, out err);
            return set;
        }

        /// <summary>
        /// One AppConfiger is created for each DAL instance when it is constructed. Every
        /// data-source call in this class and its subclass reads userName from it, except
        /// GetWT_USR_T2014_12. Being a public field, it can be replaced from outside.
        /// </summary>
        public AppConfiger appConfiger = new AppConfiger();


        public abstract DataSet GetWT_USR_T2016_70(DataSet updateSet, string param, out string err);

        public abstract DataSet GetWT_USR_T2020_84(DataSet updateSet, string param, out string err);

        public abstract DataSet GetWT_USR_T2016_72(string param, DataSet orderSet, out string err);

        /// <summary>
        /// This base version sends only param to the plain select of WT_USR_T2016_72 and ignores
        /// orderSet. HandlePreassignedNumDAL overrides it to pass orderSet to the
        /// select-with-DataSet entry point.
        /// </summary>
        public virtual DataSet InsertWT_USR_T2016_72(string param, DataSet orderSet, out string err)
        {
            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQL("WT_USR_T2016_72", 0, param, this.appConfiger.userName, out err);
            return set;
        }


        public abstract DataSet UpdateWT_USR_T2016_72(string param, DataSet updateSet, out string err);

        public abstract DataSet DeleteWT_USR_T2016_72(string param, out string err);

        public abstract DataSet GetWT_USR_T2016_74(string param, DataSet orderSet, out string err);

        public abstract DataSet InsertWT_USR_T2016_74(string param, DataSet orderSet, out string err);


        public abstract DataSet UpdateWT_USR_T2016_74(string param, DataSet updateSet, out string err);

        public abstract DataSet DeleteWT_USR_T2016_74(string param, out string err);

        public abstract DataSet GetWT_USR_T2016_76(string param, DataSet orderSet, out string err);

        public abstract DataSet InsertWT_USR_T2016_76(string param, DataSet orderSet, out string err);


        public abstract DataSet UpdateWT_USR_T2016_76(string param, DataSet updateSet, out string err);

        public abstract DataSet DeleteWT_USR_T2016_76(string param, out string err);

        public abstract DataSet GetWT_USR_T2016_78(string param, DataSet orderSet, out string err);

        public abstract DataSet InsertWT_USR_T2016_78(string param, DataSet orderSet, out string err);


        public abstract DataSet UpdateWT_USR_T2016_78(string param, DataSet updateSet, out string err);


        public abstract DataSet DeleteWT_USR_T2016_78(string param, out string err);

        public abstract DataSet GetWT_USR_T2016_80(string param, DataSet orderSet, out string err);

        /// <summary>
        /// Runs the update entry point of WT_USR_T2016_80 with only param; updateSet is accepted
        /// but not forwarded. The shown subclass does not override this method.
        /// </summary>
        public virtual DataSet UpdateWT_USR_T2016_80(string param, DataSet updateSet, out string err)
        {
            DataSet set = WFPWS_DataSource.WFP_SYS_ExeWTUpdateSQL("WT_USR_T2016_80", 0, param, this.appConfiger.userName, out err);
            return set;
        }


        public abstract DataSet GetWT_USR_T2016_82(string param, DataSet orderSet, out string err);




        /// <summary>
        /// Implemented as a select-with-DataSet on WT_USR_T2020_86 that forwards orderSet.
        /// </summary>
        public abstract DataSet GetWT_USR_T2020_86(string param, DataSet orderSet, out string err);
    }
}
