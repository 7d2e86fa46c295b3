using System;

namespace Fentavan.iShare.Client.Forms.EngineerEdge.ViewModels
{
    public class EdgeGrooveProgramViewModel
    {
        public Guid Id { get; set; }
        /// <summary>
        /// 槽的宽度
        /// </summary>
        public  float GrooveWI { get; set; }
        /// <summary>
        /// 槽的深度
        /// </summary>
        public  float GrooveDE { get; set; }
        /// <summary>
        ///名称
        /// </summary>
        public  string GrooveName { get; set; }
    }
}
