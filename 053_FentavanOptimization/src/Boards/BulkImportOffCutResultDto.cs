namespace Fentavan.Optimization.Boards
{
    /// <summary>
    /// NotMaterials holds material codes that were not found, as one string.
    /// </summary>
    public class BulkImportOffCutResultDto
    {
        /// <summary>
        /// 成功导入数量
        /// </summary>
        public int BulkImportSuccessCount { get; set; }

        /// <summary>
        /// 材料不存在
        /// </summary>
        public string NotMaterials { get; set; }
    }
}
