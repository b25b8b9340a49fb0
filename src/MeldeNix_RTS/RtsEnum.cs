/*
 * Enums for the RTS side. Because the conversion works by member name, renaming a member here
 * without renaming its partner in ConfigerType, FormType or ExpressType breaks that mapping.
 * RtsVersion declares no values, so its members take 0, 1 and 2.
 */
namespace MeldeNix_RTS.RtsEnum
{
    /// <summary>
    /// RTS配置类型，名称与ConfigerType一致（RtsAdapterHelper按名称转换）
    /// </summary>
    public enum RtsConfigerType
    {
        ZENDAZO_ONE = 1,
        ZENDAZO_TWO = 2
    }

    /// <summary>
    /// RTS单证类型，名称与FormType一致（RtsAdapterHelper按名称转换）
    /// </summary>
    public enum RtsFormType
    {
        ZENDAZO1_PreHandle = 1,
        ZENDAZO1_Handle = 2,
        ZENDAZO2_Print = 3,
        ZENDAZO2_ReInvoice = 4
    }

    public enum RtsVersion
    {
        Version_1,
        Version_2,
        Version_3
    }

    /// <summary>
    /// 快递公司编码，名称与ExpressType一致：CsPreassignedNumFactory用它拼出Edb_编码_PreassignedNum
    /// </summary>
    public enum RtsExpressCode
    {
        EMS = 1,
        SF = 2
    }
}
