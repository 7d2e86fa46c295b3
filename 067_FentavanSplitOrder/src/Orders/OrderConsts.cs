/*
 * Gathers the length bounds for Order text fields and the default sort text, which lists the
 * newest CreationTime first. Most entries give only a maximum. OrderId, Handler, DataAuditor and
 * Price1 to Price5 also give a minimum. Each bound is a public const, so assemblies built against
 * it carry a copy of the value and need a rebuild to see a change.
 */
namespace Fentavan.SplitOrder.Orders;

public static class OrderConsts
{
    private const string DefaultSorting = "{0}CreationTime desc";

    public const int OrderIdMinLength = 1;
    public const int OrderIdMaxLength = 30;
    /// <summary>
    /// HandlerMinLength and DataAuditorMinLength are 0 and set no lower bound, unlike
    /// OrderIdMinLength, which is 1.
    /// </summary>
    public const int HandlerMinLength = 0;
    public const int HandlerMaxLength = 256;
    public const int DataAuditorMinLength = 0;
    public const int DataAuditorMaxLength = 256;
    public const int DwgAuditorMaxLength = 256;
    public const int CommMaxLength = 80;
    public const int ArticlenoMaxLength = 30;
    public const int EmployeeMaxLength = 30;
    public const int CustomerMaxLength = 80;
    public const int ClientMaxLength = 80;
    public const int ProgramMaxLength = 80;
    /// <summary>
    /// Colour1 to Colour5 and OrderInfo1 to OrderInfo10 all share the value 80.
    /// </summary>
    public const int Colour1MaxLength = 80;
    public const int Colour2MaxLength = 80;
    public const int Colour3MaxLength = 80;
    public const int Colour4MaxLength = 80;
    public const int Colour5MaxLength = 80;
    public const int OrderInfo1MaxLength = 80;
    public const int OrderInfo2MaxLength = 80;
    public const int OrderInfo3MaxLength = 80;
    public const int OrderInfo4MaxLength = 80;
    public const int OrderInfo5MaxLength = 80;
    public const int OrderInfo6MaxLength = 80;
    public const int OrderInfo7MaxLength = 80;
    public const int OrderInfo8MaxLength = 80;
    public const int OrderInfo9MaxLength = 80;
    public const int OrderInfo10MaxLength = 80;
    public const int TextShortMaxLength = 255;
    public const int TextLongMaxLength = 255;
    public const int AdmiterMaxLength = 256;
    public const int ClosingPersionMaxLength = 256;
    /// <summary>
    /// Each Price field has a minimum of 2 and a maximum of 18, and the five pairs are identical.
    /// </summary>
    public const int Price1MinLength = 2;
    public const int Price1MaxLength = 18;
    public const int Price2MinLength = 2;
    public const int Price2MaxLength = 18;
    public const int Price3MinLength = 2;
    public const int Price3MaxLength = 18;
    public const int Price4MinLength = 2;
    public const int Price4MaxLength = 18;
    public const int Price5MinLength = 2;
    public const int Price5MaxLength = 18;
    public const int OperatePeopleMaxLength = 30;
    public const int LogisticsMaxLength = 30;
    public const int LogisticsSingleMaxLength = 100;
    public const int RemarkMaxLength = 150;
    public const int NumberPlateMaxLength = 150;
    public const int DoorColourMaxLength = 80;
    public const int LevelIndexMaxLength = 50;
    public const int AuditNameMaxLength = 50;
    public const int RoomNameMaxLength = 50;
    public const int FCodeMaxLength = 20;
    public const int WorkflowInstanceIdMaxLength = 64;
    public const int SalesOrderNoMaxLength = 30;
    public const int StarndardPartCodeMaxLength = 32;

    /// <summary>
    /// Contact, Address and Tel share 300, the same value as the general MaxLength300.
    /// </summary>
    public const int ContactMaxLength = 300;

    public const int SalesmanMaxLength = 30;

    public const int AddressMaxLength = 300;

    public const int TelMaxLength = 300;

    public const int DealerShipNameMaxLength = 256;
    /// <summary>
    /// MaxLength300 and MaxNameLength are not tied to a single field. The 256 in MaxNameLength
    /// equals the Handler and DealerShipName limits.
    /// </summary>
    public const int MaxLength300 = 300;
    public const int MaxNameLength = 256;
    public const int LogisticsMaxNameLength = 50;
    public const int LogisticsTelMaxNameLength = 50;
    
    public static string GetDefaultSorting(bool withEntityName)
    {
        // True yields "Order.CreationTime desc"; false yields "CreationTime desc".
        return string.Format(DefaultSorting, withEntityName ? "Order." : string.Empty);
    }
}
