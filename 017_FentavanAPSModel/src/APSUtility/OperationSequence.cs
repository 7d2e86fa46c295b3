namespace Fentavan.APSModel.APSUtility
{
    /// <summary>
    /// 工序优先级.
    /// 使计划物料内工序有个详细的优先级，在反排计算是，每个工序按此进行安排
    /// </summary>
    public class OperationSequence
    {
		/// <summary>
		/// 工序优先级
		/// </summary>
		public int OperationIndex { get; set; }
		
        /// <summary>
		/// 工序名称
		/// </summary>
		public string OperationName { get; set; }
		
	}
}
