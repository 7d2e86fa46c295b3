/*
 * Holds two standard-part settings: a history folder path and a switch for updating the standard
 * part library.
 */
namespace Fentavan.SplitOrder.Settings
{
    public class StandardPartCheckSumSettingDto
    {
        /// <summary>
        /// 历史MRP文件目录
        /// </summary>
        public virtual string MprHistoryPath { get; set; }

        /// <summary>
        /// 更新标准件库
        /// </summary>
        public virtual bool IsUpdateStandardPart { get; set; }


    }
}
