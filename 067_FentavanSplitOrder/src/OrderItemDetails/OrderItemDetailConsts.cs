/*
 * Gathers the maximum text lengths for the string fields of OrderItemDetail in one static class,
 * together with the default sort text, which orders by OrderId ascending. Each limit is a public
 * const, so C# copies its value into every assembly compiled against it, and those assemblies keep
 * the old number until they are rebuilt. No limit here is derived from another. Related groups
 * such as the Mat, SurfT and SurfB fields therefore only stay in step when each constant is edited
 * by hand.
 */
namespace Fentavan.SplitOrder.OrderItemDetails;

public static class OrderItemDetailConsts
{
    private const string DefaultSorting = "{0}OrderId asc";

    public const int OrderIdMaxLength = 30;

    public const int CpidMaxLength = 100;

    public const int DetailNameMaxLength = 255;

    public const int ArticleIDMaxLength = 255;

    public const int NcnoMaxLength = 12;

    public const int BarcodeMaxLength = 32;

    public const int Checksum1MaxLength = 50;

    public const int Checksum2MaxLength = 50;

    /// <summary>
    /// Info1 through Info20 all share the limit 80, and changing one of them leaves the others
    /// unchanged.
    /// </summary>
    public const int Info1MaxLength = 80;

    public const int Info2MaxLength = 80;

    public const int Info3MaxLength = 80;

    public const int Info4MaxLength = 80;

    public const int Info5MaxLength = 80;

    public const int Info6MaxLength = 80;

    public const int Info7MaxLength = 80;

    public const int Info8MaxLength = 80;

    public const int Info9MaxLength = 80;

    public const int Info10MaxLength = 80;

    public const int Info11MaxLength = 80;

    public const int Info12MaxLength = 80;

    public const int Info13MaxLength = 80;

    public const int Info14MaxLength = 80;

    public const int Info15MaxLength = 80;

    public const int Info16MaxLength = 80;

    public const int Info17MaxLength = 80;

    public const int Info18MaxLength = 80;

    public const int Info19MaxLength = 80;

    public const int Info20MaxLength = 80;

    public const int PartposstrMaxLength = 180;

    public const int RoutingMaxLength = 500;

    public const int DiscriminatorMaxLength = 128;

    public const int TextLongMaxLength = 255;

    public const int UnitMaxLength = 255;

    public const int IspecMaxLength = 3;

    public const int MatidMaxLength = 100;
    public const int MatnameMaxLength = 100;
    public const int MatgridMaxLength = 50;
    public const int SurftidMaxLength = 32;
    public const int SurftnamMaxLength = 50;
    public const int SurfbidMaxLength = 32;
    public const int SurfbnamMaxLength = 50;
    public const int KmsMaxLength = 50;
    public const int CncBarcode1MaxLength = 50;
    public const int CncBarcode2MaxLength = 50;
    public const int IdTextMaxLength = 64;
    public const int Text1MaxLength = 80;
    public const int Text2MaxLength = 80;
    /// <summary>
    /// MatOrderId and MatBestellung use the same 32-character limit as the SurfT and SurfB order
    /// and Bestellung fields below.
    /// </summary>
    public const int MatOrderIdMaxLength = 32;
    public const int MatBestellungMaxLength = 32;
    public const int MatProducerMaxLength = 80;
    public const int MatCommentMaxLength = 80;
    /// <summary>
    /// The SurfT and SurfB groups mirror each other field for field: Comment 80, Bestellung 32,
    /// Orderid 32, Producer 80 and Grid 3.
    /// </summary>
    public const int SurfTCommentMaxLength = 80;
    public const int SurfTBestellungMaxLength = 32;
    public const int SurfTOrderidMaxLength = 32;
    public const int SurfTProducerMaxLength = 80;
    public const int SurfTGridMaxLength = 3;
    public const int SurfBCommentMaxLength = 80;
    public const int SurfBBestellungMaxLength = 32;
    public const int SurfBOrderidMaxLength = 32;
    public const int SurfBProducerMaxLength = 80;
    public const int SurfBGridMaxLength = 3;
    /// <summary>
    /// All five Category limits share the value 64.
    /// </summary>
    public const int CUCategoryMaxLength = 64;
    public const int EBCategoryMaxLength = 64;
    public const int DRCategoryMaxLength = 64;
    public const int CICategoryMaxLength = 64;
    public const int PACategoryMaxLength = 64;

    public const int PARENTIDMaxLength = 50;

    /// <summary>
    /// At 2000 characters, ExceptionMsg has the largest limit in this class.
    /// </summary>
    public const int ExceptionMsgMaxLength = 2000;

    public const int IdNcnoMaxLength = 32;

    public const int ProductionLineMaxLength = 20;

    public const int IXMappingNameMaxLength = 150;

    public const int PackageCodeMaxLength = 50;

    public static string GetDefaultSorting(bool withEntityName)
    {
        // True yields "OrderItemDetail.OrderId asc"; false yields "OrderId asc".
        return string.Format(DefaultSorting, withEntityName ? "OrderItemDetail." : string.Empty);
    }
}
