/*
 * Describes one machine at a production station, with DisplayName captions for its bound columns.
 */
using System.ComponentModel;
namespace DataCutting.Entity.DataModel.Setting
{
    public class MachineMgntInfo
    {
        [DisplayName("工位")]
        public string ProductStation { get; set; }
        [DisplayName("机台名称")]
        public string MachineName { get; set; }
        [DisplayName("机台编号")]
        public string MachineNumber { get; set; }
        /// <summary>
        /// Status is a plain integer, and no range or meaning is enforced here.
        /// </summary>
        [DisplayName("机台状态")]
        public int Status { get; set; }

        [DisplayName("工位工件坐标系代码")]
        public string StationCoordinateCode { get; set; }
        public MachineMgntInfo()
        {
            this.InitializeModelDefaultValue();
        }
    }
}
