/*
 * Declares the server-side data-access contract for reading and changing records grouped under
 * codes such as WT_USR_T2014_58 and WT_USR_T2016_72. Every member returns a DataSet and also hands
 * back a string through its out err parameter, so a caller receives both from one call. Several
 * codes have a full Get, Insert, Update and Delete set. Others have only a Get or only an Update.
 * Most members take a string param, and many also take a DataSet passed in beside it.
 */
namespace MeldeNix.Server.DAL
{
    using System.Data;

    /// <summary>
    /// Being an interface, it fixes only signatures; the format of param and what an empty or
    /// filled err means depend on the implementing class.
    /// </summary>
    public interface IPreassignedNumServerDAL
    {
        DataSet GetWT_USR_T2014_02(string param, out string err);
        DataSet GetWT_USR_T2014_10(string param, out string err);

        DataSet GetWT_USR_T2014_40(string param, out string err);

        /// <summary>
        /// Unlike the simpler Get members above it, this one also receives a DataSet named result
        /// alongside param.
        /// </summary>
        DataSet GetWT_USR_T2014_42(string param, DataSet result, out string err);

        DataSet GetVMWT_USR_T2014_42(string param, out string err);
        
        DataSet GetWT_USR_T2016_02(string param, out string err);

        DataSet GetMPSWT_USR_T2014_42(string param, out string err);

        DataSet GetWT_USR_T2014_12(string param, out string err);

        DataSet GetWT_USR_T2014_20(string param, out string err);
        DataSet GetWT_USR_T2014_14(string param, out string err);

        DataSet GetWT_USR_T2014_04(string param, DataSet orderSet, out string err);

        /// <summary>
        /// The T2014_58 members share one shape that the T2014_60 and T2016_72 to T2016_78 groups
        /// repeat: Get and Insert take param plus orderSet, Update takes param plus updateSet, and
        /// Delete takes param alone.
        /// </summary>
        DataSet GetWT_USR_T2014_58(string param, DataSet orderSet, out string err);
        DataSet InsertWT_USR_T2014_58(string param, DataSet orderSet, out string err);
        DataSet UpdateWT_USR_T2014_58(string param, DataSet updateSet, out string err);
        DataSet DeleteWT_USR_T2014_58(string param, out string err);

        DataSet GetWT_USR_T2014_60(string param, DataSet orderSet, out string err);
        DataSet InsertWT_USR_T2014_60(string param, DataSet orderSet, out string err);
        DataSet UpdateWT_USR_T2014_60(string param, DataSet updateSet, out string err);
        DataSet DeleteWT_USR_T2014_60(string param, out string err);

        DataSet UpdateWT_USR_T2014_06(string param, DataSet updateSet, out string err);
        /// <summary>
        /// These Update members take the DataSet first and then several plain strings rather than
        /// one param string, so each string must be passed in its declared position.
        /// </summary>
        DataSet UpdateWT_USR_T2014_30(DataSet updateSet, string expressType, string logicsType, string PayMethod, string bz, string lup_express, out string err);
        DataSet UpdateWT_USR_T2014_32(DataSet updateSet, string expressType, string logicsType, string PayMethod, string express, string numberSum, out string err);
        DataSet UpdateWT_USR_T2014_34(string lup_express, string localNum, string OrderNum, out string err);
        DataSet UpdateWT_USR_T2014_36(DataSet updateSet, string expressType, string logicsType, string PayMethod, string express, string bz, string by001, string by002, out string err);
        DataSet GetWT_USR_T2014_38(string param, DataSet orderSet, out string err);
        /// <summary>
        /// Second overload of UpdateWT_USR_T2014_34, taking lup_express plus a DataSet instead of
        /// localNum and OrderNum strings; C# picks between them by argument types.
        /// </summary>
        DataSet UpdateWT_USR_T2014_34(string lup_express, DataSet updateSet, out string err);

        /// <summary>
        /// Here and in GetWT_USR_T2020_84 the DataSet comes before param, the reverse of the order
        /// most other members use.
        /// </summary>
        DataSet GetWT_USR_T2016_70(DataSet updateSet, string param, out string err);

        DataSet GetWT_USR_T2020_84(DataSet updateSet, string param, out string err);

        DataSet GetWT_USR_T2016_72(string param, DataSet orderSet, out string err);
        DataSet InsertWT_USR_T2016_72(string param, DataSet orderSet, out string err);
        DataSet UpdateWT_USR_T2016_72(string param, DataSet updateSet, out string err);
        DataSet DeleteWT_USR_T2016_72(string param, out string err);

        DataSet GetWT_USR_T2016_74(string param, DataSet orderSet, out string err);
        DataSet InsertWT_USR_T2016_74(string param, DataSet orderSet, out string err);
        DataSet UpdateWT_USR_T2016_74(string param, DataSet updateSet, out string err);
        DataSet DeleteWT_USR_T2016_74(string param, out string err);

        DataSet GetWT_USR_T2016_76(string param, DataSet orderSet, out string err);
        DataSet InsertWT_USR_T2016_76(string param, DataSet orderSet, out string err);
        DataSet UpdateWT_USR_T2016_76(string param, DataSet updateSet, out string err);
        DataSet DeleteWT_USR_T2016_76(string param, out string err);

        DataSet GetWT_USR_T2016_78(string param, DataSet orderSet, out string err);
        DataSet InsertWT_USR_T2016_78(string param, DataSet orderSet, out string err);
        DataSet UpdateWT_USR_T2016_78(string param, DataSet updateSet, out string err);
        DataSet DeleteWT_USR_T2016_78(string param, out string err);

        DataSet GetWT_USR_T2016_80(string param, DataSet orderSet, out string err);
        DataSet UpdateWT_USR_T2016_80(string param, DataSet updateSet, out string err);
        DataSet GetWT_USR_T2016_82(string param, DataSet orderSet, out string err);
        DataSet GetWT_USR_T2020_86(string param, DataSet orderSet, out string err);

        /// <summary>
        /// The table is named by the workTableName argument rather than by which method is called.
        /// </summary>
        DataSet GetSYS_ExeWTSelectSQLOut(string workTableName, string param, DataSet updateSet,out string err);
    }
}
