/*
 * Sends a named select-out request whose parameters come from a dictionary. The configured user
 * name and the local IP are stamped into a [##]'key','value' string before the call.
 */
using MeldeNix.Server.BLL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using wfp.Server;

namespace MeldeNix.Server.DAL
{
    public class ServerDAL
    {
        /// <summary>
        /// Each ServerDAL starts with its own newly built AppConfiger, and its userName is what
        /// gets sent.
        /// </summary>
        public AppConfiger appConfiger = new AppConfiger();
        /// <summary>
        /// 提交订单执行查询表服务端
        /// </summary>
        /// <param name="Objname">表名</param>
        /// <param name="parm">条件</param>
        /// <param name="updata">更新表</param>
        /// <param name="err">返回错误值</param>
        public DataSet WFP_SYS_ExeWTSelectSQLOut(string Objname, Dictionary<string, string> parm, DataSet updata, out string err)
        {

            err = "";
            string WFPUser = appConfiger.userName;
            // Writes into the caller's dictionary, overwriting any WFPUSER value the caller set.
            parm["WFPUSER"] = WFPUser;
            return WFPWS_DataSource.WFP_SYS_ExeWTSelectSQLOut(Objname, 0, GetParam(parm), WFPUser, updata, out err);
        }
        /// <summary>
        /// 通用函数读取xml参数用[##]连接
        /// </summary>
        /// <param name="parm"></param>
        /// <returns></returns>
        private string GetParam(Dictionary<string, string> parm)
        {

            string strGetxmlPara = "";
            // Keys follow Dictionary enumeration order; for example, {A:1} gives [##]'A','1'.
            foreach (string key in parm.Keys)
            {
                strGetxmlPara = strGetxmlPara + "[##]'" + key + "',";
                strGetxmlPara = strGetxmlPara + "'" + parm[key] + "'";
            }

            IPAddress[] ipaddress = Dns.GetHostEntry(Dns.GetHostName()).AddressList;
            // WFPIP is appended only when the caller did not supply one.
            if (strGetxmlPara.Contains("[##]'WFPIP'")==false)
            {
                strGetxmlPara = strGetxmlPara + "[##]'WFPIP','" + ipaddress[0].ToString() + "'";
            }


            return strGetxmlPara;

        }
    }
}
