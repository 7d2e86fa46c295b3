/*
 * Holds the maximum field lengths for BomData, the largest set of limits among these classes, and
 * its default sort clause on ALLDrill1. Many fields come as numbered runs that share one limit,
 * such as Drill40mm1 to 4 at 20 and Info1 to 10 at 80. Several names also appear in other
 * constants classes with a different limit, so a value that fits here can overflow there.
 * GetDefaultSorting only decides whether the property carries the "BomData." prefix.
 */
namespace Fentavan.CustomizeProject.BomDatas;

public static class BomDataConsts
{
    /// <summary>
    /// The sort key ALLDrill1 is itself capped at 200 characters below.
    /// </summary>
    private const string DefaultSorting = "{0}ALLDrill1 asc";

    /// <summary>
    /// The ALL drill and groove fields share a limit of 200, except ALLGrooveSurface, which allows
    /// 500.
    /// </summary>
    public const int ALLDrill1MaxLength = 200;
    public const int ALLDrill2MaxLength = 200;
    public const int ALLGrooveDEMaxLength = 200;
    public const int ALLGrooveDistanceMaxLength = 200;
    public const int ALLGrooveEdgeMaxLength = 200;
    public const int ALLGrooveSurfaceMaxLength = 500;
    public const int ALLGrooveWIMaxLength = 200;
    public const int ALLISPassTroughMaxLength = 200;
    public const int BarcodeMaxLength = 100;
    /// <summary>
    /// Checksum1 and Checksum2 allow 100 here, while BomCheckSumConsts caps CheckSum at 30, so a
    /// value copied there must be 30 characters or fewer.
    /// </summary>
    public const int Checksum1MaxLength = 100;
    public const int Checksum2MaxLength = 100;
    public const int Cif04MaxLength = 20;
    public const int CncBarcode1MaxLength = 100;
    public const int CncBarcode2MaxLength = 100;
    public const int CpidMaxLength = 50;
    public const int DetailNameMaxLength = 255;
    public const int Drill40mm1MaxLength = 20;
    public const int Drill40mm2MaxLength = 20;
    public const int Drill40mm3MaxLength = 20;
    public const int Drill40mm4MaxLength = 20;
    public const int GrooveYXMaxLength = 200;
    public const int IDBGPLTEXT2MaxLength = 80;
    /// <summary>
    /// Info1 to Info10 are declared in text order (1, 10, then 2 to 9); a new Info11 would go after
    /// Info10 to keep that order.
    /// </summary>
    public const int Info1MaxLength = 80;
    public const int Info10MaxLength = 80;
    public const int Info2MaxLength = 80;
    public const int Info3MaxLength = 80;
    public const int Info4MaxLength = 80;
    public const int Info5MaxLength = 80;
    public const int Info6MaxLength = 80;
    public const int Info7MaxLength = 80;
    public const int Info8MaxLength = 80;
    public const int Info9MaxLength = 80;
    public const int IspecMaxLength = 10;
    public const int ISPrfBevelEdgeMaxLength = 20;
    public const int ISPrfCurveMaxLength = 20;
    public const int ISPrfZMaxLength = 20;
    /// <summary>
    /// Matgrid allows 50 here but only 2 in ProductionDataConsts, so any value longer than 2
    /// characters cannot move across unchanged.
    /// </summary>
    public const int MatcodeMaxLength = 100;
    public const int MatgridMaxLength = 50;
    public const int MatidMaxLength = 100;
    public const int MatnameMaxLength = 100;
    public const int NcnoMaxLength = 12;
    /// <summary>
    /// OrderId at 30 matches OrderId in every other constants class here that declares one.
    /// </summary>
    public const int OrderIdMaxLength = 30;
    public const int PartCodeMaxLength = 80;
    /// <summary>
    /// Partposstr is the longest limit in this class, at 2000 characters.
    /// </summary>
    public const int PartposstrMaxLength = 2000;
    /// <summary>
    /// Prfid, Prfname, ProfilComment and ProfilOrderid each run from 1 to 12, all at 100; adding a
    /// thirteenth slot means adding one constant to each of the four runs.
    /// </summary>
    public const int Prfid1MaxLength = 100;
    public const int Prfid10MaxLength = 100;
    public const int Prfid11MaxLength = 100;
    public const int Prfid12MaxLength = 100;
    public const int Prfid2MaxLength = 100;
    public const int Prfid3MaxLength = 100;
    public const int Prfid4MaxLength = 100;
    public const int Prfid5MaxLength = 100;
    public const int Prfid6MaxLength = 100;
    public const int Prfid7MaxLength = 100;
    public const int Prfid8MaxLength = 100;
    public const int Prfid9MaxLength = 100;
    public const int Prfname1MaxLength = 100;
    public const int Prfname10MaxLength = 100;
    public const int Prfname11MaxLength = 100;
    public const int Prfname12MaxLength = 100;
    public const int Prfname2MaxLength = 100;
    public const int Prfname3MaxLength = 100;
    public const int Prfname4MaxLength = 100;
    public const int Prfname5MaxLength = 100;
    public const int Prfname6MaxLength = 100;
    public const int Prfname7MaxLength = 100;
    public const int Prfname8MaxLength = 100;
    public const int Prfname9MaxLength = 100;
    public const int ProfilComment1MaxLength = 100;
    public const int ProfilComment10MaxLength = 100;
    public const int ProfilComment11MaxLength = 100;
    public const int ProfilComment12MaxLength = 100;
    public const int ProfilComment2MaxLength = 100;
    public const int ProfilComment3MaxLength = 100;
    public const int ProfilComment4MaxLength = 100;
    public const int ProfilComment5MaxLength = 100;
    public const int ProfilComment6MaxLength = 100;
    public const int ProfilComment7MaxLength = 100;
    public const int ProfilComment8MaxLength = 100;
    public const int ProfilComment9MaxLength = 100;
    public const int ProfilOrderid1MaxLength = 100;
    public const int ProfilOrderid10MaxLength = 100;
    public const int ProfilOrderid11MaxLength = 100;
    public const int ProfilOrderid12MaxLength = 100;
    public const int ProfilOrderid2MaxLength = 100;
    public const int ProfilOrderid3MaxLength = 100;
    public const int ProfilOrderid4MaxLength = 100;
    public const int ProfilOrderid5MaxLength = 100;
    public const int ProfilOrderid6MaxLength = 100;
    public const int ProfilOrderid7MaxLength = 100;
    public const int ProfilOrderid8MaxLength = 100;
    public const int ProfilOrderid9MaxLength = 100;
    /// <summary>
    /// Routing allows 500 here but only 255 in ProductionDataConsts.
    /// </summary>
    public const int RoutingMaxLength = 500;
    public const int SurfbidMaxLength = 32;
    public const int SurfbnamMaxLength = 50;
    public const int SurftidMaxLength = 32;
    public const int SurftnamMaxLength = 50;
    public const int TagGrooveMaxLength = 20;
    public const int TEXT1MaxLength = 80;
    public const int TEXT2MaxLength = 80;
    /// <summary>
    /// PartId is 16 here, as in BomData2, BomData3 and BomDetail, but 100 in ProductionDataConsts.
    /// </summary>
    public const int PartIdMaxLength = 16;

    /// <summary>
    /// Returns "BomData.ALLDrill1 asc" for true and "ALLDrill1 asc" for false.
    /// </summary>
    public static string GetDefaultSorting(bool withEntityName)
    {
        return string.Format(DefaultSorting, withEntityName ? "BomData." : string.Empty);
    }
}
