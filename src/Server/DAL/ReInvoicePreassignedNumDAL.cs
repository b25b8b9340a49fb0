/*
 * Each method becomes exactly one WFPWS_DataSource request. A request names a server object and
 * passes 0, a parameter string and appConfiger.userName, with a DataSet for some calls. The method
 * prefix does not pick the request type. For tables 58, 60, 72, 74, 76 and 78, Get uses
 * WFP_SYS_ExeWTInsertSQL, Insert uses WFP_SYS_ExeWTSelectSQLOut, Update uses
 * WFP_SYS_ExeWTUpdateSQL and Delete uses WFP_SYS_ExeWTDeleteSQL. The T2014_34 and T2014_36 updates
 * build their own [##]'key','value' strings and add the local IP. Every call reads
 * appConfiger.userName, so the inherited appConfiger has to be non-null first.
 */
using System;
using System.Data;
using MeldeNix.Server.BLL;
using wfp.Server;
using System.Net;

namespace MeldeNix.Server.DAL
{
    public class ReInvoicePreassignedNumDAL : AbstarctPreassignedNumServerDAL
    {
        public override DataSet GetWT_USR_T2014_04(string param, DataSet orderSet, out string err)
        {

            // orderSet is sent with the request to the select-out call, and err is whatever the
            // service writes.
            DataSet ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2014_04", 0, param, appConfiger.userName, orderSet, out err);
            return ds;
        }

        public override DataSet UpdateWT_USR_T2014_06(string param, DataSet updateSet, out string err)
        {

            // Despite the Update name, this is a select-out call on WT_USR_T2014_06 with updateSet
            // attached, so the server returns a DataSet like any query.
            DataSet ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2014_06", 0, param, appConfiger.userName, updateSet,out err);

            return ds;

        }




        public override DataSet GetWT_USR_T2014_38(string param, DataSet orderSet, out string err)
        {
            DataSet ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2014_38", 0, param, appConfiger.userName, orderSet, out err);

            return ds;
        }

        public override DataSet UpdateWT_USR_T2014_36(DataSet updateSet, string expressType, string logicsType, string PayMethod, string express, string bz, string by001, string by002, out string err)
        {
            // The IP sent to the server is the first address the DNS lookup of the local host name
            // returns. It is looked up again on every call and never cached.
            IPAddress[] ipaddress = Dns.GetHostEntry(Dns.GetHostName()).AddressList;
            String ip = ipaddress[0].ToString();
            // The parameter string is built as [##]'key','value' segments in fixed order. For
            // example, expressType A and logicsType B start it as
            // [##]'expressType','A'[##]'logicsType','B'. A null argument becomes an empty value,
            // because string concatenation treats null as empty.
            string param = "[##]'expressType','" + expressType + "'";
            param += "[##]'logicsType','" + logicsType + "'";
            param += "[##]'PayMethod','" + PayMethod + "'";
            param += "[##]'IP','" + ip + "'";
            param += "[##]'express','" + express + "'";
            param += "[##]'bz','" + bz + "'";
            param += "[##]'by001','" + by001 + "'";
            param += "[##]'by002','" + by002 + "'";
            // isBackPrint is reduced to the text 1 or 0 so it fits the same quoted string format.
            param += "[##]'backprint','" + (appConfiger.isBackPrint ? "1" : "0") + "'";

            // The built parameters and updateSet go together in a single select-out request to
            // WT_USR_T2014_36.
            DataSet ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2014_36", 0, param, appConfiger.userName, updateSet, out err);
            return ds;

        }


        /// <summary>
        /// Row-driven overload: localNum and OrderNum are sent as empty values, and the rows in
        /// updateSet carry the data. The four keys appear in the same order as in the other
        /// overload.
        /// </summary>
        public override DataSet UpdateWT_USR_T2014_34(string lup_express, DataSet updateSet, out string err)
        {
            IPAddress[] ipaddress = Dns.GetHostEntry(Dns.GetHostName()).AddressList;
            String ip = ipaddress[0].ToString();
            string param = "[##]'lup_express','" + lup_express + "'";
            param += "[##]'localNum',''";
            param += "[##]'OrderNum',''";
            param += "[##]'IP','" + ip + "'";
            DataSet ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2014_34", 0, param, appConfiger.userName, updateSet, out err);
            return ds;

        }

        /// <summary>
        /// Value-driven overload: localNum and OrderNum carry real values, and the DataSet argument
        /// is null, so the server works from the string alone.
        /// </summary>
        public override DataSet UpdateWT_USR_T2014_34(string lup_express, string localNum, string OrderNum, out string err)
        {
            IPAddress[] ipaddress = Dns.GetHostEntry(Dns.GetHostName()).AddressList;
            String ip = ipaddress[0].ToString();
            string param = "[##]'lup_express','" + lup_express + "'";
            param += "[##]'localNum','" + localNum + "'";
            param += "[##]'OrderNum','" + OrderNum + "'";
            param += "[##]'IP','" + ip + "'";
            DataSet ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2014_34", 0, param, appConfiger.userName, null, out err);
            return ds;
        }

        /// <summary>
        /// Reads for this table go through the insert call, and the request carries only the
        /// parameter string and the user name.
        /// </summary>
        public override DataSet GetWT_USR_T2014_58(string param, DataSet orderSet, out string err)
        {

            DataSet ds = WFPWS_DataSource.WFP_SYS_ExeWTInsertSQL("WT_USR_T2014_58", 0, param, appConfiger.userName, out err);
            return ds;
        }

        /// <summary>
        /// Insert is the select-out call with orderSet attached, so the server gets the rows
        /// themselves.
        /// </summary>
        public override DataSet InsertWT_USR_T2014_58(string param, DataSet orderSet, out string err)
        {
            DataSet ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2014_58", 0, param, appConfiger.userName, orderSet, out err);

            return ds;
        }

        /// <summary>
        /// Update and Delete send only the parameter string; the service call itself marks which
        /// action is meant.
        /// </summary>
        public override DataSet UpdateWT_USR_T2014_58(string param, DataSet updateSet, out string err)
        {
            DataSet ds = WFPWS_DataSource.WFP_SYS_ExeWTUpdateSQL("WT_USR_T2014_58", 0, param, appConfiger.userName, out err);

            return ds;
        }

        public override DataSet DeleteWT_USR_T2014_58(string param, out string err)
        {
            DataSet ds = WFPWS_DataSource.WFP_SYS_ExeWTDeleteSQL("WT_USR_T2014_58", 0, param, appConfiger.userName, out err);


            return ds;
        }


        /// <summary>
        /// Same four-way mapping as the 58 group, aimed at WT_USR_T2014_60.
        /// </summary>
        public override DataSet GetWT_USR_T2014_60(string param, DataSet orderSet, out string err)
        {

            DataSet ds = WFPWS_DataSource.WFP_SYS_ExeWTInsertSQL("WT_USR_T2014_60", 0, param, appConfiger.userName, out err);
            return ds;
        }

        public override DataSet InsertWT_USR_T2014_60(string param, DataSet orderSet, out string err)
        {
            DataSet ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2014_60", 0, param, appConfiger.userName, orderSet,out err);

            return ds;
        }

        public override DataSet UpdateWT_USR_T2014_60(string param, DataSet updateSet, out string err)
        {
            DataSet ds = WFPWS_DataSource.WFP_SYS_ExeWTUpdateSQL("WT_USR_T2014_60", 0, param, appConfiger.userName, out err);

            return ds;
        }

        public override DataSet DeleteWT_USR_T2014_60(string param, out string err)
        {
            DataSet ds = WFPWS_DataSource.WFP_SYS_ExeWTDeleteSQL("WT_USR_T2014_60", 0, param, appConfiger.userName, out err);


            return ds;
        }


        /// <summary>
        /// Plain select with no DataSet; the service's result is returned as is.
        /// </summary>
        public override DataSet GetWT_USR_T2014_40(string param, out string err)
        {

            DataSet ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQL("WT_USR_T2014_40", 0, param, appConfiger.userName, out err);
            return ds;
        }

        /// <summary>
        /// result goes out with the request, and the DataSet returned is the service's answer.
        /// </summary>
        public override DataSet GetWT_USR_T2014_42(string param, DataSet result, out string err)
        {
            DataSet ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2014_42", 0, param, appConfiger.userName, result, out err);

            return ds;
        }
        /// <summary>
        /// Reaches WT_USR_T2014_42 through the insert call. GetWT_USR_T2014_42 uses select-out and
        /// GetMPSWT_USR_T2014_42 uses update, so the three differ only in the service call.
        /// </summary>
        public override DataSet GetVMWT_USR_T2014_42(string param, out string err)
        {
            DataSet ds = null;
            err = "";
            try
            {
                // Only this method and GetWT_USR_T2016_02 catch exceptions; every other method
                // here lets them reach the caller.
                ds = WFPWS_DataSource.WFP_SYS_ExeWTInsertSQL("WT_USR_T2014_42", 0, param, appConfiger.userName, out err);
            }
            catch (Exception e)
            {
                // The full exception text is logged under AppConfiger.LogsDir with the WFPSYS tag.
                // err gets only the message, and ds stays null, so callers must check both.
                LogManager.WriteErrLog(AppConfiger.LogsDir, "WFPSYS", "\\GetVMWT_USR_T2014_42-WFP_SYS_ExeWTInsertSQL" + e.ToString());
                err = e.Message;
            }

            return ds;
        }

        public override DataSet GetWT_USR_T2016_02(string param, out string err)
        {
            DataSet ds = null;
            err = "";
            try
            {
                // Same catch-log-return-null handling as GetVMWT_USR_T2014_42, with its own tag in
                // the log line.
                ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQL("WT_USR_T2016_02", 0, param, appConfiger.userName, out err);
            }
            catch (Exception e)
            {
                LogManager.WriteErrLog(AppConfiger.LogsDir, "WFPSYS", "\\GetWT_USR_T2016_02-WFP_SYS_ExeWTSelectSQL" + e.ToString());
                err = e.Message;
            }

            return ds;
        }
        public override DataSet GetMPSWT_USR_T2014_42(string param, out string err)
        {
            // Third route to WT_USR_T2014_42, through the update call, with no DataSet sent.
            DataSet ds = WFPWS_DataSource.WFP_SYS_ExeWTUpdateSQL("WT_USR_T2014_42", 0, param, appConfiger.userName, out err);

            return ds;
        }

        public override DataSet GetWT_USR_T2016_70(DataSet updateSet, string param, out string err)
        {
            // The DataSet is the first argument here but still goes out alongside param in a
            // select-out call.
            DataSet ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2016_70", 0, param, appConfiger.userName, updateSet, out err);

            return ds;
        }

        public override DataSet GetWT_USR_T2020_84(DataSet updateSet, string param, out string err)
        {
            // Same shape as GetWT_USR_T2016_70, aimed at WT_USR_T2020_84.
            DataSet ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2020_84", 0, param, appConfiger.userName, updateSet, out err);

            return ds;
        }


        public override DataSet GetWT_USR_T2016_72(string param, DataSet orderSet, out string err)
        {

            // The 72, 74, 76 and 78 groups repeat the 58 mapping: Get uses insert, Insert uses
            // select-out with rows, Update uses update and Delete uses delete.
            DataSet ds = WFPWS_DataSource.WFP_SYS_ExeWTInsertSQL("WT_USR_T2016_72", 0, param, appConfiger.userName, out err);
            return ds;
        }

        public override DataSet InsertWT_USR_T2016_72(string param, DataSet orderSet, out string err)
        {
            DataSet ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2016_72", 0, param, appConfiger.userName, orderSet, out err);

            return ds;
        }

        public override DataSet UpdateWT_USR_T2016_72(string param, DataSet updateSet, out string err)
        {
            DataSet ds = WFPWS_DataSource.WFP_SYS_ExeWTUpdateSQL("WT_USR_T2016_72", 0, param, appConfiger.userName, out err);

            return ds;
        }

        public override DataSet DeleteWT_USR_T2016_72(string param, out string err)
        {
            DataSet ds = WFPWS_DataSource.WFP_SYS_ExeWTDeleteSQL("WT_USR_T2016_72", 0, param, appConfiger.userName, out err);


            return ds;
        }

        public override DataSet GetWT_USR_T2016_74(string param, DataSet orderSet, out string err)
        {

            // Same mapping for WT_USR_T2016_74.
            DataSet ds = WFPWS_DataSource.WFP_SYS_ExeWTInsertSQL("WT_USR_T2016_74", 0, param, appConfiger.userName, out err);
            return ds;
        }

        public override DataSet InsertWT_USR_T2016_74(string param, DataSet orderSet, out string err)
        {
            DataSet ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2016_74", 0, param, appConfiger.userName, orderSet, out err);

            return ds;
        }

        public override DataSet UpdateWT_USR_T2016_74(string param, DataSet updateSet, out string err)
        {
            DataSet ds = WFPWS_DataSource.WFP_SYS_ExeWTUpdateSQL("WT_USR_T2016_74", 0, param, appConfiger.userName, out err);

            return ds;
        }

        public override DataSet DeleteWT_USR_T2016_74(string param, out string err)
        {
            DataSet ds = WFPWS_DataSource.WFP_SYS_ExeWTDeleteSQL("WT_USR_T2016_74", 0, param, appConfiger.userName, out err);


            return ds;
        }

        public override DataSet GetWT_USR_T2016_76(string param, DataSet orderSet, out string err)
        {

            // Same mapping for WT_USR_T2016_76.
            DataSet ds = WFPWS_DataSource.WFP_SYS_ExeWTInsertSQL("WT_USR_T2016_76", 0, param, appConfiger.userName, out err);
            return ds;
        }

        public override DataSet InsertWT_USR_T2016_76(string param, DataSet orderSet, out string err)
        {
            DataSet ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2016_76", 0, param, appConfiger.userName, orderSet, out err);

            return ds;
        }

        public override DataSet UpdateWT_USR_T2016_76(string param, DataSet updateSet, out string err)
        {
            DataSet ds = WFPWS_DataSource.WFP_SYS_ExeWTUpdateSQL("WT_USR_T2016_76", 0, param, appConfiger.userName, out err);

            return ds;
        }

        public override DataSet DeleteWT_USR_T2016_76(string param, out string err)
        {
            DataSet ds = WFPWS_DataSource.WFP_SYS_ExeWTDeleteSQL("WT_USR_T2016_76", 0, param, appConfiger.userName, out err);


            return ds;
        }

        public override DataSet GetWT_USR_T2016_78(string param, DataSet orderSet, out string err)
        {

            // Same mapping for WT_USR_T2016_78.
            DataSet ds = WFPWS_DataSource.WFP_SYS_ExeWTInsertSQL("WT_USR_T2016_78", 0, param, appConfiger.userName, out err);
            return ds;
        }

        public override DataSet InsertWT_USR_T2016_78(string param, DataSet orderSet, out string err)
        {
            DataSet ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2016_78", 0, param, appConfiger.userName, orderSet, out err);

            return ds;
        }

        public override DataSet UpdateWT_USR_T2016_78(string param, DataSet updateSet, out string err)
        {
            DataSet ds = WFPWS_DataSource.WFP_SYS_ExeWTUpdateSQL("WT_USR_T2016_78", 0, param, appConfiger.userName, out err);

            return ds;
        }

        public override DataSet DeleteWT_USR_T2016_78(string param, out string err)
        {
            DataSet ds = WFPWS_DataSource.WFP_SYS_ExeWTDeleteSQL("WT_USR_T2016_78", 0, param, appConfiger.userName, out err);


            return ds;
        }

        public override DataSet GetWT_USR_T2016_80(string param, DataSet orderSet, out string err)
        {
            // Unlike the grouped tables, Get here is a select-out call that carries orderSet.
            DataSet ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2016_80", 0, param, appConfiger.userName, orderSet, out err);

            return ds;
        }


        public override DataSet GetWT_USR_T2016_82(string param, DataSet orderSet, out string err)
        {

            // Select-out with orderSet, like GetWT_USR_T2016_80.
            DataSet ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2016_82", 0, param, appConfiger.userName, orderSet, out err);

            return ds;

        }

        public override DataSet GetWT_USR_T2020_86(string param, DataSet orderSet, out string err)
        {
            // Select-out with orderSet for WT_USR_T2020_86.
            DataSet ds = WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut("WT_USR_T2020_86", 0, param, appConfiger.userName, orderSet, out err);

            return ds;

        }
    }
}
