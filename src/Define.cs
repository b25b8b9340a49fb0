namespace MeldeNix
{
    /// <summary>
    /// 物流渠道
    /// </summary>
    public enum ExpressType
    {
        /// <summary>
        /// 中邮EMS
        /// </summary>
        EMS = 1,
        /// <summary>
        /// 顺丰速运
        /// </summary>
        SF = 2,

        /// <summary>
        /// 京东物流
        /// </summary>
        JD = 3,
        /// <summary>
        /// 韵达物流
        /// </summary>
        YD = 4,

        /// <summary>
        /// 宅急送
        /// </summary>
        ZJS = 5,

        /// <summary>
        /// 圆通物流
        /// </summary>
        YTO = 6,

        /// <summary>
        /// 汇通速递
        /// </summary>
        HTKY = 7,

        /// <summary>
        /// 申通物流
        /// </summary>
        ST = 8,

        /// <summary>
        /// 中通物流
        /// </summary>
        ZTO = 9,

        /// <summary>
        /// 天天快递
        /// </summary>
        TTKDEX = 10,

        /// <summary>
        /// 邮政快递验证码
        /// </summary>
        YZ = 11,

        /// <summary>
        /// 优速快递
        /// </summary>
        UC = 12,

        /// <summary>
        /// 如风达
        /// </summary>
        RFD = 13,

        /// <summary>
        /// 速尔
        /// </summary>
        SX = 14,

        /// <summary>
        /// 邮政标准快递
        /// </summary>
        POSTB = 15,

        /// <summary>
        /// 安能
        /// </summary>
        ANE = 16,

        /// <summary>
        /// uber
        /// </summary>
        UMS = 17,

        /// <summary>
        /// 德邦
        /// </summary>
        DBKD = 18,

        /// <summary>
        /// 微信自配送
        /// </summary>
        WX = 19,

        /// <summary>
        /// 苏宁
        /// </summary>
        SN = 20,

        /// <summary>
        /// 京安俪孚
        /// </summary>
        JDALF = 21,

        /// <summary>
        /// 跨越物流
        /// </summary>
        KYE = 22,

        /// <summary>
        /// 跨越物流
        /// </summary>
        KYKY = 23,
        /// <summary>
        /// 京东物流
        /// </summary>
        JDWB = 24,
        /// <summary>
        /// 急是达
        /// </summary>
        JITX = 25,
        /// <summary>
        /// 拼多多
        /// </summary>
        PDD = 26,
        /// <summary>
        /// 欧亚专线
        /// </summary>
        OTP = 27,
        /// <summary>
        /// AKC
        /// </summary>
        AKC = 28,
        /// <summary>
        /// quanfu
        /// </summary>
        JNET = 29,
        /// <summary>
        /// 约进
        /// </summary>
        YJ = 30,
        /// <summary>
        /// 斯密特
        /// </summary>
        SMT = 31,
        /// <summary>
        /// 全峰
        /// </summary>
        QFH = 32,
        /// <summary>
        /// 泛捷
        /// </summary>
        FPX = 33,

        /// <summary>
        /// 邮政56
        /// </summary>
        YW56 = 34

    }
    /// <summary>
    /// 单证类型
    /// </summary>
    public enum FormType
    {
        /// <summary>
        /// ZENDAZO1预处理
        /// </summary>
        ZENDAZO1_PreHandle = 1,
        /// <summary>
        /// ZENDAZO1处理
        /// </summary>
        ZENDAZO1_Handle = 2,
        /// <summary>
        /// ZENDAZO2打单
        /// </summary>
        ZENDAZO2_Print = 3,
        /// <summary>
        /// ZENDAZO2退件
        /// </summary>
        ZENDAZO2_ReInvoice = 4
    }

  
}
