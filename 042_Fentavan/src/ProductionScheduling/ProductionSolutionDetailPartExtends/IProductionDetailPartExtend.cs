namespace Fentavan.ProductionScheduling.ProductionSolutionDetailPartExtends
{
    /// <summary>
    /// Extra per-part fields kept apart from the main detail part. Numbered slots run side by side:
    /// ProductInfo 1 to 10, Prfid and Prfname 5 to 12 (slots 1 to 4 sit on IProductionDetailPart),
    /// ProfilOrderid, ProfilComment, PrfThk and Scplusstaer 1 to 12, and Prfproducer only 1 to 4.
    /// Slot N in one series belongs with slot N in the others, so filling or reading them must keep
    /// the same index across series. Thickness and ratio slots are plain float, so an unused slot
    /// reads as zero rather than null, and code cannot tell an empty slot from a real zero by value
    /// alone.
    /// </summary>
    public interface IProductionDetailPartExtend
    {
        /// <summary>
        /// 描述1
        /// </summary>
         string ProductInfo1 { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        string ProductInfo2 { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        string ProductInfo3 { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
         string ProductInfo4 { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        string ProductInfo5 { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        string ProductInfo6 { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        string ProductInfo7 { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        string ProductInfo8 { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        string ProductInfo9 { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        string ProductInfo10 { get; set; }
        /// <summary>
        /// 型材编码
        /// </summary>
        string Prfid5 { get; set; }
        /// <summary>
        /// 型材名称
        /// </summary>
        string Prfname5 { get; set; }
        /// <summary>
        /// 型材编码
        /// </summary>
        string Prfid6 { get; set; }
        /// <summary>
        /// 型材名称
        /// </summary>
        string Prfname6 { get; set; }
        /// <summary>
        /// 型材编码
        /// </summary>
        string Prfid7 { get; set; }
        /// <summary>
        /// 型材名称
        /// </summary>
        string Prfname7 { get; set; }
        /// <summary>
        /// 型材编码
        /// </summary>
        string Prfid8 { get; set; }
        /// <summary>
        /// 型材名称
        /// </summary>
        string Prfname8 { get; set; }
        /// <summary>
        /// 型材编码
        /// </summary>
        string Prfid9 { get; set; }
        /// <summary>
        /// 型材名称
        /// </summary>
        string Prfname9 { get; set; }
        /// <summary>
        /// 型材编码
        /// </summary>
        string Prfid10 { get; set; }
        /// <summary>
        /// 型材名称
        /// </summary>
        string Prfname10 { get; set; }
        /// <summary>
        /// 型材编码
        /// </summary>
        string Prfid11 { get; set; }
        /// <summary>
        /// 型材名称
        /// </summary>
        string Prfname11 { get; set; }
        /// <summary>
        /// 型材编码
        /// </summary>
        string Prfid12 { get; set; }
        /// <summary>
        /// 型材名称
        /// </summary>
        string Prfname12 { get; set; }
        /// <summary>
        /// 封边的编码
        /// </summary>
        string ProfilOrderid1 { get; set; }
        /// <summary>
        /// 型材的注释
        /// </summary>
        string ProfilComment1 { get; set; }
        /// <summary>
        /// 封边的编码
        /// </summary>
        string ProfilOrderid2 { get; set; }
        /// <summary>
        /// 型材的注释
        /// </summary>
        string ProfilComment2 { get; set; }
        /// <summary>
        /// 封边的编码
        /// </summary>
        string ProfilOrderid3 { get; set; }
        /// <summary>
        /// 型材的注释
        /// </summary>
        string ProfilComment3 { get; set; }
        /// <summary>
        /// 封边的编码
        /// </summary>
        string ProfilOrderid4 { get; set; }
        /// <summary>
        /// 型材的注释
        /// </summary>
        string ProfilComment4 { get; set; }
        /// <summary>
        /// 封边的编码
        /// </summary>
        string ProfilOrderid5 { get; set; }
        /// <summary>
        /// 型材的注释
        /// </summary>
        string ProfilComment5 { get; set; }
        /// <summary>
        /// 封边的编码
        /// </summary>
        string ProfilOrderid6 { get; set; }
        /// <summary>
        /// 型材的注释
        /// </summary>
        string ProfilComment6 { get; set; }
        /// <summary>
        /// 封边的编码
        /// </summary>
        string ProfilOrderid7 { get; set; }
        /// <summary>
        /// 型材的注释
        /// </summary>
        string ProfilComment7 { get; set; }
        /// <summary>
        /// 封边的编码
        /// </summary>
        string ProfilOrderid8 { get; set; }
        /// <summary>
        /// 型材的注释
        /// </summary>
        string ProfilComment8 { get; set; }
        /// <summary>
        /// 封边的编码
        /// </summary>
        string ProfilOrderid9 { get; set; }
        /// <summary>
        /// 型材的注释
        /// </summary>
        string ProfilComment9 { get; set; }
        /// <summary>
        /// 封边的编码
        /// </summary>
        string ProfilOrderid10 { get; set; }
        /// <summary>
        /// 型材的注释
        /// </summary>
        string ProfilComment10 { get; set; }
        /// <summary>
        /// 型材的编码
        /// </summary>
        string ProfilOrderid11 { get; set; }
        /// <summary>
        /// 型材的注释
        /// </summary>
        string ProfilComment11 { get; set; }
        /// <summary>
        /// 型材的编码
        /// </summary>
        string ProfilOrderid12 { get; set; }
        /// <summary>
        /// 型材的注释
        /// </summary>
        string ProfilComment12 { get; set; }
        /// <summary>
        /// 型材的厚度
        /// </summary>
        float PrfThk1 { get; set; }
        /// <summary>
        /// 型材的厚度
        /// </summary>
        float PrfThk2 { get; set; }
        /// <summary>
        /// 型材的厚度
        /// </summary>
        float PrfThk3 { get; set; }
        /// <summary>
        /// 型材的厚度
        /// </summary>
        float PrfThk4 { get; set; }
        /// <summary>
        /// 型材的厚度
        /// </summary>
        float PrfThk5 { get; set; }
        /// <summary>
        /// 型材的厚度
        /// </summary>
        float PrfThk6 { get; set; }
        /// <summary>
        /// 型材的厚度
        /// </summary>
        float PrfThk7 { get; set; }
        /// <summary>
        /// 型材的厚度
        /// </summary>
        float PrfThk8 { get; set; }
        /// <summary>
        /// 型材的厚度
        /// </summary>
        float PrfThk9 { get; set; }
        /// <summary>
        /// 型材的厚度
        /// </summary>
        float PrfThk10 { get; set; }
        /// <summary>
        /// 型材的厚度
        /// </summary>
        float PrfThk11 { get; set; }
        /// <summary>
        /// 型材的厚度
        /// </summary>
        float PrfThk12 { get; set; }
        /// <summary>
        /// 饰面配比
        /// </summary>
        float Scplusstaer1 { get; set; }
        /// <summary>
        /// 饰面配比
        /// </summary>
        float Scplusstaer2 { get; set; }
        /// <summary>
        /// 饰面配比
        /// </summary>
        float Scplusstaer3 { get; set; }
        /// <summary>
        /// 饰面配比
        /// </summary>
        float Scplusstaer4 { get; set; }
        /// <summary>
        /// 饰面配比
        /// </summary>
        float Scplusstaer5 { get; set; }
        /// <summary>
        /// 饰面配比
        /// </summary>
        float Scplusstaer6 { get; set; }
        /// <summary>
        /// 饰面配比
        /// </summary>
        float Scplusstaer7 { get; set; }
        /// <summary>
        /// 饰面配比
        /// </summary>
        float Scplusstaer8 { get; set; }
        /// <summary>
        /// 饰面配比
        /// </summary>
        float Scplusstaer9 { get; set; }
        /// <summary>
        /// 饰面配比
        /// </summary>
        float Scplusstaer10 { get; set; }
        /// <summary>
        /// 饰面配比
        /// </summary>
        float Scplusstaer11 { get; set; }
        /// <summary>
        /// 饰面配比
        /// </summary>
        float Scplusstaer12 { get; set; }
        /// <summary>
        /// 封边供应商
        /// </summary>
        string Prfproducer1 { get; set; }
        /// <summary>
        /// 封边供应商
        /// </summary>
        string  Prfproducer2 { get; set; }
        /// <summary>
        /// 封边供应商
        /// </summary>
        string Prfproducer3 { get; set; }
        /// <summary>
        /// 封边供应商
        /// </summary>
        string Prfproducer4 { get; set; }
    }
}
