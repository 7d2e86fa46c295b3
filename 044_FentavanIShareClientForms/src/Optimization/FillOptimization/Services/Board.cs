using System;

namespace Fentavan.iShare.Client.Forms.Optimization.FillOptimization.Services
{
    /// <summary>
    /// One stock board from a BRD2 line. Sizes are float, while Part uses decimal for its sizes.
    /// </summary>
    public class Board
    {
        /// <summary>
        /// 板材名称
        /// </summary>
        public String BoardName { get; set; }

        /// <summary>
        /// 板材长度
        /// </summary>
        public Single BoardWeight { get; set; }

        /// <summary>
        /// 板材宽度
        /// </summary>
        public Single BoardHeight { get; set; }

        /// <summary>
        /// 板材厚度
        /// </summary>
        public Single BoardThiness { get; set; }

        /// <summary>
        /// 纹理 1：横向 0：纵向 
        /// </summary>
        public String Grain { get; set; }
    }
}
