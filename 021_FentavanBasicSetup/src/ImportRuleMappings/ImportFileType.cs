namespace Fentavan.BasicSetup.ImportRuleMappings
{
    /// <summary>
    /// 导入文件类型
    /// </summary>
    public enum ImportFileType
    {
        /// <summary>
        /// Xlsx格式
        /// </summary>
        Xlsx
    }
}
