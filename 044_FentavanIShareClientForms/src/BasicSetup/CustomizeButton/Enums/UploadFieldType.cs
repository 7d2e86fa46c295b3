namespace Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Enums
{
    /// <summary>
    /// The values are stored as numbers, so new members must go at the end. None (0) is the default
    /// and means uploads are not allowed.
    /// </summary>
    public enum UploadFieldType
    {
        //不允许上传
        None = 0,
        //硬件文件
        WorkflowFile = 1,
        //订单图纸文件
        DrawingsOrder = 2,
        //效果图图片
        EffectDrawing = 3,
        //发票帐单
        Bill = 4,
        //汇款凭证
        Remittance = 5,
        //文件
        UploadFile1 = 6,
        //文件
        UploadFile2 = 7,
        //文件
        UploadFile3 = 8,
        //文件
        UploadFile4 = 9,
        //文件
        UploadFile5 = 10,
        //打包资料
         PackagingFile = 11,
        //判断件
         JudgmentFile = 12,
        //报价后图片
        AfterQuoteFile = 13,
        //报价前图片
        QuoteFile = 14
    }
}
