/*
 * Carries one flat depth-optimisation result for one material and thickness. It holds the sequence
 * number, the number of large boards needed, a rate text and the list of placement block records.
 * Every member is a simple property over a private field. DisplayName captions label the five
 * summary values in bound views.
 */
using DataCutting.Entity.DeepOpResult;
using System.ComponentModel;
using System.Collections.Generic;

namespace DataCutting.Entity.DataModel
{
    /// <summary>
    /// 平铺深度优化结果
    /// </summary>
    public class DeepListData
    {
        private int _DeepOpNumber;
        private string _Mat;
        private float _Size_Z;
        private int _OpCountNum;
        /// <summary>
        /// Stored as text, so the rate is held already formatted and must be parsed before it can
        /// be compared or averaged.
        /// </summary>
        private string _OptiRate;
        /// <summary>
        /// Stays null until assigned, because the class never creates the list itself.
        /// </summary>
        private List<PlacementtBlockInfoData> _placementtBlockInfoDatas;
        /// <summary>
        /// 优化序号
        /// </summary>
        [DisplayName("优化序号")]
        public int DeepOpNumber { get => _DeepOpNumber; set => _DeepOpNumber = value; }

        /// <summary>
        /// 材料
        /// </summary>
        [DisplayName("材料")]
        public string Mat { get => _Mat; set => _Mat = value; }

        /// <summary>
        /// 厚度
        /// </summary>
        [DisplayName("厚度")]
        public float Size_Z { get => _Size_Z; set => _Size_Z = value; }
        /// <summary>
        /// 所需大板总数
        /// </summary>
        [DisplayName("所需大板总数")]
        public int OpCountNum { get => _OpCountNum; set => _OpCountNum = value; }

        /// <summary>
        /// 优化率（除去最低优化外，其他平均值）
        /// </summary>
        [DisplayName("优化率（除去最低优化外，其他平均值）")]
        public string OptiRate { get => _OptiRate; set => _OptiRate = value; }

        public List<PlacementtBlockInfoData> placementtBlockInfoDatas { get => _placementtBlockInfoDatas; set => _placementtBlockInfoDatas = value; }
    }
}
