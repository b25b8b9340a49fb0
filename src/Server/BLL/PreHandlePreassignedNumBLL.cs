/*
 * Each public method passes its arguments straight to one IPreassignedNumServerDAL and returns
 * that DAL's DataSet and error text unchanged. FormTypeFactory picks the DAL from AppConfiger.Type
 * when the object is built. Nothing here adds checks, retries or error handling, so the chosen DAL
 * alone decides what happens on null, empty or failing input. Settings such as the user name live
 * on the DAL and are read back through the AppConfiger property. A configuration given to the
 * constructor therefore applies to every later call on this instance.
 */
using MeldeNix.Server.DAL;
using System.Data;

namespace MeldeNix.Server.BLL
{
    public class PreHandlePreassignedNumBLL
    {
        /// <summary>
        /// Only the two constructors assign this field, so every method on one instance talks to
        /// the same DAL implementation for the object's whole life.
        /// </summary>
        IPreassignedNumServerDAL preDal = null;
        /// <summary>
        /// Leaves the DAL with whatever configuration it starts with; nothing is attached
        /// afterwards, so calls use that default user name.
        /// </summary>
        public PreHandlePreassignedNumBLL()
        {
            preDal = FormTypeFactory.GetServerBLL(AppConfiger.Type);
        }

        /// <summary>
        /// The factory runs first and the supplied configuration is attached second, because the
        /// DAL must exist before it can be assigned. From then on every request it sends carries
        /// appConfiger's user name. The cast needs the factory's result to derive from
        /// AbstarctPreassignedNumServerDAL; otherwise it throws InvalidCastException.
        /// </summary>
        public PreHandlePreassignedNumBLL(AppConfiger appConfiger)
        {
            preDal = FormTypeFactory.GetServerBLL(AppConfiger.Type);
            ((AbstarctPreassignedNumServerDAL)preDal).appConfiger = appConfiger;
        }

        /// <summary>
        /// Nothing is stored here. The value is read back from the DAL each time, so it always
        /// matches the configuration the DAL will actually send, and it needs the same cast as the
        /// constructor.
        /// </summary>
        public AppConfiger AppConfiger
        {
            get
            {
                return ((AbstarctPreassignedNumServerDAL)preDal).appConfiger;
            }
        }
        /// <summary>
        /// 手工录入订单作废WT_USR_T2014_02表
        /// </summary>
        /// <param name="param"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public DataSet GetWT_USR_T2014_02(string param, out string err)
        {
            // The param string is passed through as given; its format is set by the DAL and the
            // server object, and err is whatever the DAL reports.
            DataSet ds = preDal.GetWT_USR_T2014_02(param, out err);
            return ds;
        }
        /// <summary>
        /// 拆分订单作废WT_USR_T2014_10表
        /// </summary>
        /// <param name="param"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public DataSet GetWT_USR_T2014_10(string param, out string err)
        {
            DataSet ds = preDal.GetWT_USR_T2014_10(param, out err);
            return ds;
        }

        /// <summary>
        /// 合并订单作废 WT_USR_T2014_12表
        /// </summary>
        /// <param name="param"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public DataSet GetWT_USR_T2014_12(string param, out string err)
        {
            DataSet ds = preDal.GetWT_USR_T2014_12(param, out err);
            return ds;
        }

        /// <summary>
        /// 获取物流渠道总表
        /// </summary>
        /// <param name="param"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public DataSet GetWT_USR_T2014_40(string param, out string err)
        {
            DataSet ds = preDal.GetWT_USR_T2014_40(param, out err);
            return ds;
        }

        /// <summary>
        /// result goes down with the request. The DataSet handed back is the DAL's return value, so
        /// callers should use that rather than assume result was filled in place.
        /// </summary>
        public DataSet GetWT_USR_T2014_42(string param, DataSet result, out string err)
        {
            DataSet ds = preDal.GetWT_USR_T2014_42(param, result, out err);
            return ds;
        }

        /// <summary>
        /// In ReInvoicePreassignedNumDAL this and GetMPSWT_USR_T2014_42 reach the same server
        /// object as GetWT_USR_T2014_42, each through a different service call, so the prefix picks
        /// the call, not the table.
        /// </summary>
        public DataSet GetVMWT_USR_T2014_42(string param, out string err)
        {
            DataSet ds = preDal.GetVMWT_USR_T2014_42(param, out err);
            return ds;
        }

        /// <summary>
        /// Takes no DataSet, so only the parameter string reaches the DAL.
        /// </summary>
        public DataSet GetWT_USR_T2016_02(string param, out string err)
        {
            DataSet ds = preDal.GetWT_USR_T2016_02(param, out err);
            return ds;
        }

        public DataSet GetMPSWT_USR_T2014_42(string param, out string err)
        {
            DataSet ds = preDal.GetMPSWT_USR_T2014_42(param, out err);
            return ds;
        }

        /// <summary>
        /// The 58 methods follow one shape: Get and Insert take a DataSet, Update takes updateSet,
        /// Delete takes only the param string. The verb in each name maps to a service call chosen
        /// inside the DAL, not here.
        /// </summary>
        public DataSet GetWT_USR_T2014_58(string param, DataSet orderSet, out string err)
        {
            DataSet ds = preDal.GetWT_USR_T2014_58(param, orderSet, out err);
            return ds;
        }

        public DataSet InsertWT_USR_T2014_58(string param, DataSet orderSet, out string err)
        {
            DataSet ds = preDal.InsertWT_USR_T2014_58(param, orderSet, out err);
            return ds;
        }

        public DataSet UpdateWT_USR_T2014_58(string param, DataSet updateSet, out string err)
        {
            DataSet ds = preDal.UpdateWT_USR_T2014_58(param, updateSet, out err);
            return ds;
        }

        /// <summary>
        /// Delete carries no DataSet, so the rows to remove must be identified entirely through
        /// param.
        /// </summary>
        public DataSet DeleteWT_USR_T2014_58(string param, out string err)
        {
            DataSet ds = preDal.DeleteWT_USR_T2014_58(param, out err);
            return ds;
        }

        /// <summary>
        /// Same four-method shape as the 58 group, aimed at WT_USR_T2014_60.
        /// </summary>
        public DataSet GetWT_USR_T2014_60(string param, DataSet orderSet, out string err)
        {
            DataSet ds = preDal.GetWT_USR_T2014_60(param, orderSet, out err);
            return ds;
        }

        public DataSet InsertWT_USR_T2014_60(string param, DataSet orderSet, out string err)
        {
            DataSet ds = preDal.InsertWT_USR_T2014_60(param, orderSet, out err);
            return ds;
        }

        public DataSet UpdateWT_USR_T2014_60(string param, DataSet updateSet, out string err)
        {
            DataSet ds = preDal.UpdateWT_USR_T2014_60(param, updateSet, out err);
            return ds;
        }

        public DataSet DeleteWT_USR_T2014_60(string param, out string err)
        {
            DataSet ds = preDal.DeleteWT_USR_T2014_60(param, out err);
            return ds;
        }

        /// <summary>
        /// 获取渠道地址等信息
        /// </summary>
        /// <param name="param"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public DataSet GetWT_USR_T2014_20(string param, out string err)
        {
            // Plain lookup with no DataSet attached; the result comes back from the DAL unchanged.
            DataSet ds = preDal.GetWT_USR_T2014_20(param, out err);
            return ds;
        }
        /// <summary>
        /// 颜色清单
        /// </summary>
        /// <param name="param"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public DataSet GetWT_USR_T2014_14(string param, out string err)
        {
            DataSet ds = preDal.GetWT_USR_T2014_14(param, out err);
            return ds;
        }
        /// <summary>
        /// 获取主档信息 普通订单 和自配送 
        /// </summary>
        /// <param name="param"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public DataSet GetWT_USR_T2014_04(string param, DataSet orderSet, out string err)
        {
            // orderSet travels with param to the DAL, which sends both in one request.
            DataSet ds = preDal.GetWT_USR_T2014_04(param, orderSet, out err);
            return ds;
        }
        /// <summary>
        /// 修改主档信息 普通订单 和自配送 
        /// </summary>
        /// <param name="param"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public DataSet UpdateWT_USR_T2014_06(string param, DataSet updateSet, out string err)
        {
            // Pass-through like the others; in ReInvoicePreassignedNumDAL this runs as a
            // select-out call with updateSet attached.
            DataSet ds = preDal.UpdateWT_USR_T2014_06(param, updateSet, out err);
            return ds;
        }
        /// <summary>
        /// 合并订单的子订单修改
        /// </summary>
        /// <param name="updateSet"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public DataSet UpdateWT_USR_T2014_30(DataSet updateSet, string expressType, string logicsType, string PayMethod, string bz, string lup_express, out string err)
        {
            // The five strings keep their order all the way down, so swapping expressType and
            // logicsType here would swap them in what the server receives.
            DataSet ds = preDal.UpdateWT_USR_T2014_30(updateSet, expressType, logicsType, PayMethod, bz, lup_express, out err);
            return ds;
        }

        /// <summary>
        /// 合并得到最终订单号，和拆分中
        /// </summary>
        /// <param name="updateSet"></param>
        /// <param name="expressType"></param>
        /// <param name="logicsType"></param>
        /// <param name="PayMethod"></param>
        /// <param name="express"></param>
        /// <param name="numberSum"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public DataSet UpdateWT_USR_T2014_32(DataSet updateSet, string expressType, string logicsType, string PayMethod, string express, string numberSum, out string err)
        {
            // numberSum and express are handed on as strings; any parsing or checking of them
            // happens below this layer.
            DataSet ds = preDal.UpdateWT_USR_T2014_32(updateSet, expressType, logicsType, PayMethod, express, numberSum, out err);
            return ds;
        }

        /// <summary>
        /// 合并 拆分 普通订单 得到正式订单
        /// </summary>
        /// <param name="lup_express"></param>
        /// <param name="localNum"></param>
        /// <param name="OrderNum"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public DataSet UpdateWT_USR_T2014_34(string lup_express, string localNum, string OrderNum, out string err)
        {
            // Value-driven overload. In ReInvoicePreassignedNumDAL it fills localNum and OrderNum
            // into the parameter string and attaches no DataSet.
            DataSet ds = preDal.UpdateWT_USR_T2014_34(lup_express, localNum, OrderNum, out err);
            return ds;
        }

        /// <summary>
        /// 主档更新app
        /// </summary>
        /// <param name="updateSet"></param>
        /// <param name="expressType"></param>
        /// <param name="logicsType"></param>
        /// <param name="PayMethod"></param>
        /// <param name="express"></param>
        /// <param name="bz"></param>
        /// <param name="by001"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public DataSet UpdateWT_USR_T2014_36(DataSet updateSet, string expressType, string logicsType, string PayMethod, string express, string bz, string by001, string by002, out string err)
        {
            // Eight strings go down in this fixed order. by001 and by002 are forwarded without
            // change, so the DAL decides how each is labelled.
            DataSet ds = preDal.UpdateWT_USR_T2014_36(updateSet, expressType, logicsType, PayMethod, express, bz, by001, by002, out err);
            return ds;
        }
        /// <summary>
        /// 获取退件补单
        /// </summary>
        /// <param name="param"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public DataSet GetWT_USR_T2014_38(string param, DataSet orderSet, out string err)
        {
            // orderSet goes down with the query, as in GetWT_USR_T2014_04.
            DataSet ds = preDal.GetWT_USR_T2014_38(param, orderSet, out err);
            return ds;
        }

        /// <summary>
        /// Row-driven overload of UpdateWT_USR_T2014_34. In ReInvoicePreassignedNumDAL it sends
        /// empty localNum and OrderNum and lets updateSet carry the rows.
        /// </summary>
        public DataSet UpdateWT_USR_T2014_34(string lup_express, DataSet updateSet, out string err)
        {
            return preDal.UpdateWT_USR_T2014_34(lup_express, updateSet, out err);
        }

        /// <summary>
        /// Unlike the Get methods above, this one and GetWT_USR_T2020_84 take the DataSet first and
        /// param second, so callers must not swap them.
        /// </summary>
        public DataSet GetWT_USR_T2016_70(DataSet updateSet, string param, out string err)
        {
            return preDal.GetWT_USR_T2016_70(updateSet, param, out err);
        }

        public DataSet GetWT_USR_T2020_84(DataSet updateSet, string param, out string err)
        {
            return preDal.GetWT_USR_T2020_84(updateSet, param, out err);
        }

        /// <summary>
        /// The 72, 74, 76 and 78 groups repeat the four-method Get, Insert, Update and Delete shape
        /// of the 58 group, each for its own table.
        /// </summary>
        public DataSet GetWT_USR_T2016_72(string param, DataSet orderSet, out string err)
        {
            DataSet ds = preDal.GetWT_USR_T2016_72(param, orderSet, out err);
            return ds;
        }

        public DataSet InsertWT_USR_T2016_72(string param, DataSet orderSet, out string err)
        {
            DataSet ds = preDal.InsertWT_USR_T2016_72(param, orderSet, out err);
            return ds;
        }

        public DataSet UpdateWT_USR_T2016_72(string param, DataSet updateSet, out string err)
        {
            DataSet ds = preDal.UpdateWT_USR_T2016_72(param, updateSet, out err);
            return ds;
        }

        public DataSet DeleteWT_USR_T2016_72(string param, out string err)
        {
            DataSet ds = preDal.DeleteWT_USR_T2016_72(param, out err);
            return ds;
        }

        /// <summary>
        /// Same shape for WT_USR_T2016_74.
        /// </summary>
        public DataSet GetWT_USR_T2016_74(string param, DataSet orderSet, out string err)
        {
            DataSet ds = preDal.GetWT_USR_T2016_74(param, orderSet, out err);
            return ds;
        }

        public DataSet InsertWT_USR_T2016_74(string param, DataSet orderSet, out string err)
        {
            DataSet ds = preDal.InsertWT_USR_T2016_74(param, orderSet, out err);
            return ds;
        }

        public DataSet UpdateWT_USR_T2016_74(string param, DataSet updateSet, out string err)
        {
            DataSet ds = preDal.UpdateWT_USR_T2016_74(param, updateSet, out err);
            return ds;
        }

        public DataSet DeleteWT_USR_T2016_74(string param, out string err)
        {
            DataSet ds = preDal.DeleteWT_USR_T2016_74(param, out err);
            return ds;
        }

        /// <summary>
        /// Same shape for WT_USR_T2016_76.
        /// </summary>
        public DataSet GetWT_USR_T2016_76(string param, DataSet orderSet, out string err)
        {
            DataSet ds = preDal.GetWT_USR_T2016_76(param, orderSet, out err);
            return ds;
        }

        public DataSet InsertWT_USR_T2016_76(string param, DataSet orderSet, out string err)
        {
            DataSet ds = preDal.InsertWT_USR_T2016_76(param, orderSet, out err);
            return ds;
        }

        public DataSet UpdateWT_USR_T2016_76(string param, DataSet updateSet, out string err)
        {
            DataSet ds = preDal.UpdateWT_USR_T2016_76(param, updateSet, out err);
            return ds;
        }

        public DataSet DeleteWT_USR_T2016_76(string param, out string err)
        {
            DataSet ds = preDal.DeleteWT_USR_T2016_76(param, out err);
            return ds;
        }

        /// <summary>
        /// Same shape for WT_USR_T2016_78.
        /// </summary>
        public DataSet GetWT_USR_T2016_78(string param, DataSet orderSet, out string err)
        {
            DataSet ds = preDal.GetWT_USR_T2016_78(param, orderSet, out err);
            return ds;
        }

        public DataSet InsertWT_USR_T2016_78(string param, DataSet orderSet, out string err)
        {
            DataSet ds = preDal.InsertWT_USR_T2016_78(param, orderSet, out err);
            return ds;
        }

        public DataSet UpdateWT_USR_T2016_78(string param, DataSet updateSet, out string err)
        {
            DataSet ds = preDal.UpdateWT_USR_T2016_78(param, updateSet, out err);
            return ds;
        }

        public DataSet DeleteWT_USR_T2016_78(string param, out string err)
        {
            DataSet ds = preDal.DeleteWT_USR_T2016_78(param, out err);
            return ds;
        }

        /// <summary>
        /// The 80 group offers only Get and Update; there is no Insert or Delete for this object
        /// here.
        /// </summary>
        public DataSet GetWT_USR_T2016_80(string param, DataSet orderSet, out string err)
        {
            return preDal.GetWT_USR_T2016_80(param, orderSet, out err);
        }

        public DataSet UpdateWT_USR_T2016_80(string param, DataSet updateSet, out string err)
        {
            DataSet ds = preDal.UpdateWT_USR_T2016_80(param, updateSet, out err);
            return ds;
        }

        /// <summary>
        /// Get only; the DataSet goes through with param.
        /// </summary>
        public DataSet GetWT_USR_T2016_82(string param, DataSet orderSet, out string err)
        {
            return preDal.GetWT_USR_T2016_82(param, orderSet, out err);
        }


        /// <summary>
        /// Last pass-through, and it follows the same DataSet-then-error pattern as
        /// GetWT_USR_T2016_82.
        /// </summary>
        public DataSet GetWT_USR_T2020_86(string param, DataSet orderSet, out string err)
        {
            return preDal.GetWT_USR_T2020_86(param, orderSet, out err);
        }
    }
}
