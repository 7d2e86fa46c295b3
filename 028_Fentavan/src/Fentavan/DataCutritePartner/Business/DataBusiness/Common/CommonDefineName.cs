namespace Fentavan.DataCutritePartner.Business.DataBusiness.Common
{
    /// <summary>
    /// The yes and no words the machining settings store (the words the program's boolean parser
    /// reads as true and false).
    /// </summary>
    public static class CommonDefineName
    {
        public const string Yes = "是";

        public const string No = "否";
    }
}
