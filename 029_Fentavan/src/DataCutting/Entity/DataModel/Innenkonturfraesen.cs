namespace DataCutting.Entity.DataModel
{
    /// <summary>
    /// 内部铣
    /// </summary>
    public class Innenkonturfraesen
    {  
        /// <summary>
        /// 内部铣设置主键ID
        /// </summary>
        public string EM { get; set; }

        /// <summary>
        /// 人工排内部铣设工艺ID
        /// </summary>
        public string TNO { get; set; }

        /// <summary>
        /// .s文件名
        /// </summary>
        public string SM { get; set; }

        /// <summary>
        /// 版够
        /// </summary>
        public string S_ { get; set; }

        /// <summary>
        /// 铣刀名
        /// </summary>
        public string F_ { get; set; }

        
        /// <summary>
        /// 主轴最大速度
        /// </summary>
        public string RK { get; set; }

        /// <summary>
        /// 进给速度
        /// </summary>
        public string RI { get; set; }

        
        /// <summary>
        /// 钻头组件名
        /// </summary>
        public string MDE { get; set; }
        /// <summary>
        /// 主轴方向
        /// </summary>
        public string MDA { get; set; }
        /// <summary>
        /// 主轴方向
        /// </summary>
        public string EA { get; set; }

        /// <summary>
        /// 刷程序后XMAG中的内部铣.s文件
        /// </summary>
        public string EE { get; set; }

        /// <summary>
        /// 工艺（排料出）
        /// </summary>
        public string ZA { get; set; }
        /// <summary>
        /// 工艺（排料后）
        /// </summary>
        public string AB { get; set; }
      
    }
}
