namespace MeldeNix_RTS.RtsDomain
{
    /// <summary>
    /// 电子面单通用数据
    /// </summary>
    public class Edb_rts_waybill_common
    {
    }

    /// <summary>
    /// 电子面单查询结果
    /// </summary>
    public class Edb_rts_waybill_get
    {
    }
}
