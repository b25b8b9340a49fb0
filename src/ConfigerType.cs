namespace MeldeNix
{
    /// <summary>
    /// 配置类型  1代表EDB1 2代表EDB2
    /// </summary>
    public enum ConfigerType
    {
        /// <summary>
        /// Numbering starts at 1, so default(ConfigerType), value 0, matches no member.
        /// </summary>
        ZENDAZO_ONE = 1,
        ZENDAZO_TWO = 2
    }
}
