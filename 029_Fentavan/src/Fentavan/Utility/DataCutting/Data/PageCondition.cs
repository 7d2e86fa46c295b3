namespace Fentavan.Utility.DataCutting.Data
{
    /// <summary>
    /// 分页查询条件接口对象
    /// </summary>
    public class PageCondition
    {
        /// <summary>
        /// 当前页码
        /// </summary>
        private int pageIndex;

        /// <summary>
        /// 每页行数
        /// </summary>
        private int pageSize;

        /// <summary>
        /// 条件数组
        /// </summary>
        private SortCondition[] sortConditions;

        /// <summary>
        /// 当前页码
        /// </summary>
        public int PageIndex
        {
            get { return pageIndex; }
            set { pageIndex = value; }
        }

        /// <summary>
        /// 每页行数
        /// </summary>
        public int PageSize
        {
            get { return pageSize; }
            set { pageSize = value; }
        }

        /// <summary>
        /// 条件数组
        /// </summary>
        public SortCondition[] SortConditions
        {
            get { return sortConditions; }
            set { sortConditions = value; }
        }
    }
}
