namespace DataCutting.Entity.DataModel
{ /// <summary>
  /// 机台部件名称
  /// </summary>
    public class MatchineParts
    {

        /// <summary>
        /// 刀具名称
        /// </summary>
        public class MBladeKinds
        {
            /// <summary>
            /// 切割刀
            /// </summary>
            public string CuttingKnife { get; set; }
            /// <summary>
            /// 开槽刀
            /// </summary>
            public string GrooveKnife { get; set; }
            /// <summary>
            /// 打孔刀
            /// </summary>
            public string HoleKnife { get; set; }
        }


        /// <summary>
        /// 钻头名称
        /// </summary>
        public class MBitKinds
        {
            /// <summary>
            /// 钻头名称
            /// </summary>
            public string DrillBit { get; set; }
        }
    }
}
