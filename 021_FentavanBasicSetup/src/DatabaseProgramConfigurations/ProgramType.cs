namespace Fentavan.BasicSetup.DatabaseProgramConfigurations
{
    /// <summary>
    /// 程序类型
    /// </summary>
    public enum ProgramType
    {
        /// <summary>
        /// 存储过程
        /// </summary>
        StoreProcedure,
        /// <summary>
        /// 自定义函数
        /// </summary>
        CustomFunction,
        /// <summary>
        /// 触发器
        /// </summary>
        Trigger
    }
}
