namespace Fentavan.iShare.Client.Forms.ProductionScheduling.ProduceBatchs.IService
{
    /// <summary>
    /// 文件路径 包括原始文件的路径  和 目标地址路径
    /// </summary>
    public class SendFilePath
    {
        /// <summary>
        /// 原始文件地址
        /// </summary>
        public string SourcePath { get; set; }
        /// <summary>
        /// 收到的文件在服务端目标地址
        /// </summary>
        public string Targetpath { get; set; }
    }
    
    /// <summary>
    /// 文件传输结果
    /// </summary>
    public class FileCopyResult
    {
        /// <summary>
        /// 文件拷贝是否成功
        /// </summary>
        public bool IsSuccess { get; set; }

        /// <summary>
        /// 文件拷贝失败信息
        /// </summary>
        public string ErrMsg { get; set; }
    }
}
