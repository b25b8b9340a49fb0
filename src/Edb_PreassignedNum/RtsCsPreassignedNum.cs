/*
 * Provides the shared base for carrier-specific pre-assigned tracking-number handlers, holding
 * configuration, order tables, lookup results and an error table that subclasses fill and the
 * front end reads. The constructor derives an RtsConfiger from a fresh AppConfiger; the front end
 * may then override those values with SetAppConfiger and pass cargo data and form switches through
 * SetCargoTable and SetFormConfig. Helper methods split order tables into batches, drop orders
 * already uploaded, separate parent-child rows from normal ones, and fetch interface settings and
 * switches through preBll. Errors tied to an order go both to a log folder named after the carrier
 * code and to errorTable.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using MeldeNix_RTS.RtsClass;
using MeldeNix_RTS.RtsDomain;
using wfp.Server;
using System.Windows.Forms;
using MeldeNix;
using MeldeNix.Server.BLL;
using System.Security.Cryptography;

namespace Edb_PreassignedNum
{
    /// <summary>
    /// Subclasses pass their carrier code and name to the constructor and must set preBll before
    /// calling GetOrderList, which uses it without a null check.
    /// </summary>
    public abstract class RtsCsPreassignedNum
    {
        #region 全局综合 + 全局对象
        protected Edb_rts_waybill_common rtsCommon; // 丰密通用性数据类
        /// <summary>
        /// Built anew on each read from the three form switches in the order cover, local,
        /// error-return, so writes into the returned array are lost.
        /// </summary>
        protected bool[] configs { get { return new bool[] { configIsCoverMailNo, configIsLocalMailNo, configIsErrorReturn }; } }
        /// <summary>
        /// The instance from this initializer is replaced in the constructor.
        /// </summary>
        protected AppConfiger appConfiger = new AppConfiger(); // 全局变量对象
        protected RtsConfiger rtsConfiger = null;
        protected PreHandlePreassignedNumBLL preBll = null; // 全局BLL对象
        protected DataTable cargoDt = null; //订单货品表中的条目，在下边配置文件。
        #endregion
        #region 订单相关

        protected Dictionary<int, List<DataRow>> datas = new Dictionary<int, List<DataRow>>();
        // 订单查询的结果集
        protected Dictionary<int, List<KeyValuePair<string, Edb_rts_waybill_get>>> RtsGets = new Dictionary<int, List<KeyValuePair<string, Edb_rts_waybill_get>>>();
        //查询出来没有问题的TblItems
        protected List<KeyValuePair<string, Edb_rts_waybill_get>> subRtsGets = new List<KeyValuePair<string, Edb_rts_waybill_get>>();
        // 当前所在的下标
        protected int currentIndex = -1;

        //总订单表
        protected DataTable orderTable = null;
        protected DataTable orderTableTemplate = null;
        #endregion

        #region 用户自定义开关
        // 是否覆盖单号
        protected bool configIsCoverMailNo = false;
        // 本地单号标记GenerateTag
        protected bool configIsLocalMailNo = false;
        // 失败退回单
        protected bool configIsErrorReturn = false;
        #endregion

        #region 错误表————用于显示
        //错误表
        protected DataTable errorTable = null;
        #endregion

        /// <summary>
        /// Set once by the constructor; used as the log subfolder name and as the express parameter
        /// of interface lookups.
        /// </summary>
        protected readonly string CP_CODE = string.Empty;
        protected readonly string CP_NAME = string.Empty;

        protected string FormNameExpress = string.Empty;
        protected string FormNameLogicsType = string.Empty;
        protected string FormNameExpressType = string.Empty;
        protected string FormNamePayMethod = string.Empty;

        /// <summary>
        /// Builds the error table with the two columns AddErrorTable writes to; the Contains check
        /// keeps a repeated name from throwing a duplicate-column error.
        /// </summary>
        public RtsCsPreassignedNum(string cpCode, string cpName)
        {
            CP_CODE = cpCode;
            CP_NAME = cpName;

            appConfiger = new AppConfiger();
            // Parsed from a freshly built AppConfiger, so AppConfiger.Type should be set before a
            // subclass is constructed; SetAppConfiger rebuilds it later.
            rtsConfiger = RtsAdapterHelper.ParseRtsConfiger(appConfiger);
            errorTable = new DataTable();
            List<string> columns = new List<string>();
            columns.Add("订单编号");
            columns.Add("错误信息");
            foreach (string column in columns)
            {
                if (!errorTable.Columns.Contains(column))
                {
                    errorTable.Columns.Add(column);
                }
            }
        }
        /// <summary>
        /// 需要根据不同的快递，重构特定快递的PreassignedNumManager，覆盖此方法，实现接口设定
        /// 当然也可以在BLL中处理，不覆盖此方法
        /// </summary>
        /// <param name="list"></param>
        public virtual void SetPreassignedNumConfig(List<DataRow> list)
        {
            ;
        }

        #region 通用核心方法

        /// <summary>
        /// SplitDataTable 拆分表
        /// </summary>
        /// <param name="dt">原始表</param>
        /// <param name="splitCount">拆分数量</param>
        /// <returns>拆分过后的集合</returns>
        protected Dictionary<int, DataTable> SplitDataTable(DataTable dt, int splitCount)
        {
            Dictionary<int, DataTable> dict = new Dictionary<int, DataTable>();
            // Rounds up: 5 rows with splitCount 2 gives 3 tables holding rows 0-1, 2-3 and 4,
            // while an empty table gives an empty dictionary.
            int tblCount = (int)Math.Ceiling(dt.Rows.Count / (double)splitCount);
            for (int i = 0; i < tblCount; i++)
            {
                // Clone copies only the schema, so each batch is a separate table with the same
                // columns, stored under keys 0 upward.
                DataTable splitTbl = dt.Clone();
                for (int j = i * splitCount; j < (i + 1) * (splitCount); j++)
                {
                    // 防止拆分的过程中，j大于该表行数
                    if (j < dt.Rows.Count)
                        splitTbl.Rows.Add(dt.Rows[j].ItemArray);
                    else
                        break;
                }
                dict[i] = splitTbl;
            }
            return dict;
        }

        /// <summary>
        /// GetOrderList
        /// </summary>
        /// <returns>返回的是之前没有上传过的</returns>
        protected DataTable GetOrderList(DataTable dt)
        {
            // 会体现在本地，一定要订单编号
            string mess = string.Empty;
            // 得到订单List
            DataTable list = new DataTable();
            // Only the order numbers are sent to the server lookup, so dt must have a 订单编号 column.
            list.Columns.Add("订单编号");
            foreach (DataRow r in dt.Rows)
            {
                DataRow newRow = list.NewRow();
                newRow["订单编号"] = r["订单编号"];
                list.Rows.Add(newRow.ItemArray);
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(list);
            // Server parameters are [##]'name','value' segments; here the lookup is scoped to the
            // current RTS user.
            string param = "[##]'WFPUSER','" + rtsConfiger.UserName + "'";
            // 查询订单是否已上传到本地
            DataSet dso = preBll.GetWT_USR_T2016_80(param, ds, out mess);
            // 返回结果集
            DataTable tbl = dt.Clone();
            // A failed lookup can't tell which orders were uploaded, so each order gets the error
            // and none is returned.
            if (!string.IsNullOrEmpty(mess))
            {
                foreach (DataRow dtrow in dt.Rows)
                    WriteErrorLog(CP_NAME + "查询订单是否已上传", mess, dtrow["订单编号"].ToString());
                return tbl;
            }

            // 循环比较把结果存在新表中————主要是为了保证结果和之前的表的结构是相同的
            if (dso != null && dso.Tables.Count > 1)
            {
                // The second result table lists orders already present; rows of dt whose number
                // appears there are dropped, and the rest keep dt's schema.
                List<string> orders = new List<string>();
                foreach (DataRow item in dso.Tables[1].Rows)
                {
                    orders.Add(item["订单编号"].ToString());
                }
                foreach (DataRow dtrow in dt.Rows)
                {
                    if (!orders.Contains(dtrow["订单编号"].ToString()))
                        // 添加行
                        tbl.Rows.Add(dtrow.ItemArray);
                }
            }
            else
            {
                // 这样不会共用一个DataTable可以把Dict中的tbl都添加进去
                tbl = dt.Copy();
            }
            // When the lookup returned fewer than two tables, every order counts as new and a full
            // copy of dt is returned.
            return tbl;
        }
        /// <summary>
        /// 获得当前快递公司编码格式的接口信息
        /// </summary>
        /// <returns>接口信息表</returns>
        protected DataTable GetInterfaceTable()
        {
            DataSet ds = new DataSet();
            string message = string.Empty;
            // Without preBll no query runs and ds stays empty, so the method returns null.
            if (preBll != null)
            {
                string param = "[##]'express','" + CP_CODE + "'";
                param += "[##]'WFPUSER','" + appConfiger.userName + "'";
                param += "[##]'DBSwitch','" + appConfiger.dBUserName + ".'";
                ds = preBll.GetWT_USR_T2014_14(param, out message);
                if (!string.IsNullOrEmpty(message))
                {
                    RtsLogManager.WriteErrLog(string.Format("{0}\\{1}", appConfiger.logsDir, CP_CODE), CP_NAME + "获取接口信息", message);
                }
            }
            // Interface rows come from the second result table; callers must handle null when it
            // is absent.
            if (ds.Tables.Count > 1)
                return ds.Tables[1];
            return null;
        }

        /// <summary>
        /// WriteErrorLog
        /// </summary>
        /// <param name="title">错误日志标题</param>
        /// <param name="content">错误日志内容</param>
        /// <param name="orderno">订单号</param>
        /// <param name="cpcode">快递公司编码</param>
        protected void WriteErrorLog(string title, string content, string orderno="", string cpcode="")
        {
            // An empty cpcode falls back to this handler's carrier, so logs land in
            // logsDir\CP_CODE.
            if (string.IsNullOrEmpty(cpcode))
                cpcode = CP_CODE;
            if (string.IsNullOrEmpty(orderno))
            {
                RtsLogManager.WriteErrLog(string.Format("{0}\\{1}", appConfiger.logsDir, cpcode), title, content);
            }
            else
            {
                // Only order-related errors reach errorTable, with title and content joined
                // without a separator; general errors are only logged.
                AddErrorTable(orderno, title + content);
                RtsLogManager.WriteErrLog(string.Format("{0}\\{1}", appConfiger.logsDir, cpcode), "订单编号为【" + orderno + "】," + title, content);
            }
        }

        /// <summary>
        /// AddErrorTable 用于预下单显示
        /// </summary>
        /// <param name="orderNo"></param>
        /// <param name="errMessage"></param>
        protected void AddErrorTable(string orderNo, string errMessage)
        {
            DataRow row = errorTable.NewRow();
            row["订单编号"] = orderNo;
            row["错误信息"] = errMessage;
            errorTable.Rows.Add(row);
        }
        /// <summary>
        /// 分理出以子母单来提取的表   不包含我司子母单的情况。
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        protected DataTable FilterZmdTable(DataTable dt)
        {
            // Clone keeps the schema so both filters return tables that can be processed alike;
            // when the 子母单 column exists, the two filters split dt's rows between them with no
            // overlap.
            DataTable zmdTable = dt.Clone();
            // 若无子母单列则不提取
            if (dt.Columns.Contains("子母单"))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // A DBNull cell converts to an empty string, so null and empty 子母单 values both
                    // count as normal rows.
                    if (!string.IsNullOrEmpty(dr["子母单"].ToString()))
                        zmdTable.Rows.Add(dr.ItemArray);
                }
            }
            return zmdTable;
        }

        /// <summary>
        /// 分离出没有子母单的表
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        protected DataTable FilterNormalTable(DataTable dt)
        {
            DataTable normalTable = dt.Clone();
            if (dt.Columns.Contains("子母单"))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    if (string.IsNullOrEmpty(dr["子母单"].ToString()))
                        normalTable.Rows.Add(dr.ItemArray);
                }
            }
            else  //若本来就无子母单，即直接将本来表返回
            {
                // Without the column every row is normal, matching FilterZmdTable's empty result.
                normalTable = dt.Copy();
            }
            return normalTable;
        }

        /// <summary>
        /// 用于查询检查时可能没有这列
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        protected string NullSafe(object o)
        {
            // A DBNull value is not null here, so it goes through ToString() and becomes an empty
            // string.
            return o == null ? "" : o.ToString();
        }

        /// <summary>
        /// 获取开关
        /// </summary>
        /// <param name="onoffName"></param>
        /// <returns></returns>
        protected bool GetOnOff(string onoffName)
        {
            string message = string.Empty;
            string param = "[##]'onoff_name','" + onoffName + "'";
            // 兼容澳邮，偷个懒
            if (preBll == null)
                preBll = new PreHandlePreassignedNumBLL(appConfiger);
            // preBll is created on demand just above, which also leaves it set for later calls
            // such as GetOrderList.
            DataSet ds = preBll.GetWT_USR_T2016_72(param, new DataSet(), out message);
            if (!string.IsNullOrEmpty(message))
            {
                // Logs under rtsConfiger.LogsDir, which SetAppConfiger refreshes, rather than
                // appConfiger.logsDir.
                RtsLogManager.WriteErrLog(string.Format("{0}\\{1}", rtsConfiger.LogsDir, CP_CODE), onoffName, message);
            }
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                return ds.Tables[0].Rows[0]["开关"].ToString().Equals("1");
            return false;
        }

        #endregion
        #region 对外接口

        /// <summary>
        /// 前台传入全局全局数据
        /// </summary>
        /// <param name="rootDir"></param>
        /// <param name="userDir"></param>
        /// <param name="logsDir"></param>
        /// <param name="settingsDir"></param>
        /// <param name="dbUserName"></param>
        /// <param name="userName"></param>
        /// <param name="formType"></param>
        /// <param name="configerType"></param>
        /// <param name="lastVersion"></param>
        /// <param name="clientVersion"></param>
        public void SetAppConfiger(string rootDir, string userDir, string logsDir, string settingsDir, string dbUserName, string userName, FormType? formType, ConfigerType? configerType,
            string lastVersion, string clientVersion)
        {
            // Marking back-print makes ParseRtsConfiger choose RtsVersion.Version_3 regardless of
            // the configured version.
            appConfiger.isBackPrint = true;
            // Null or empty arguments leave the values from construction in place, so callers can
            // pass only what differs.
            if (!String.IsNullOrEmpty(userName)) appConfiger.userName = userName;
            if (!String.IsNullOrEmpty(rootDir)) appConfiger.rootDir = rootDir;
            if (!String.IsNullOrEmpty(userDir)) appConfiger.userDir = userDir;
            if (!String.IsNullOrEmpty(logsDir)) appConfiger.logsDir = logsDir;
            if (!String.IsNullOrEmpty(settingsDir)) appConfiger.settingsDir = settingsDir;
            if (!String.IsNullOrEmpty(dbUserName)) appConfiger.dBUserName = dbUserName;
            if (formType != null)
                appConfiger.formType = (FormType)formType;
            if (configerType != null)
                appConfiger.version = (ConfigerType)configerType;
            if (!string.IsNullOrEmpty(lastVersion))
                appConfiger.lastVersion = lastVersion;
            if (!string.IsNullOrEmpty(clientVersion))
                appConfiger.clientVersion = clientVersion;
            // Rebuilt last so the RTS settings reflect every override above; without it
            // rtsConfiger would keep the constructor's values.
            rtsConfiger = RtsAdapterHelper.ParseRtsConfiger(appConfiger);
        }
        /// <summary>
        /// 前台将网点的货品配置传入
        /// </summary>
        /// <param name="cargoTable"></param>
        public void SetCargoTable(DataTable cargoTable)
        {
            // Copied so later edits to the caller's table don't change this handler's cargo data.
            cargoDt = cargoTable.Copy();
        }
        /// <summary>
        /// 获取错误列表 表格显示
        /// </summary>
        /// <returns>获取错误信息表</returns>
        public DataTable GetErrorTable()
        {
            // Returns the live table, not a copy, so it keeps growing as later errors are added.
            return errorTable;
        }
        /// <summary>
        /// 前台将页面配置传入
        /// </summary>
        /// <param name="configs"></param>
        public void SetFormConfig(params string[] configs)
        {
            // Positional: indexes 0-2 are switches parsed with bool.Parse, which accepts only True
            // or False in any letter case and throws otherwise; indexes 3-6 are form names.
            // Missing trailing entries default to false or empty, e.g. passing true,false sets
            // only the first two switches.
            configIsCoverMailNo = configs.Length > 0 ? bool.Parse(configs[0]) : false;
            configIsLocalMailNo = configs.Length > 1 ? bool.Parse(configs[1]) : false;
            configIsErrorReturn = configs.Length > 2 ? bool.Parse(configs[2]) : false;
            FormNameExpress = configs.Length > 3 ? configs[3].ToString() : "";
            FormNameLogicsType = configs.Length > 4 ? configs[4].ToString() : "";
            FormNameExpressType = configs.Length > 5 ? configs[5].ToString() : "";
            FormNamePayMethod = configs.Length > 6 ? configs[6].ToString() : "";
        }
        #endregion
    }
}
