namespace Fentavan.DataCutritePartner.Entity.DataModel
{
    /// <summary>
    /// One command entry; its number is kept as a string, not an integer.
    /// </summary>
    public class CommdData
    {
        /// <summary>
        /// 命令名称
        /// </summary>
        public string CmdName { get; set; }
        /// <summary>
        /// 命令编号
        /// </summary>
        public string CommdDataNum { get; set; }
    }
}
