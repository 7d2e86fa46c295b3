/*
 * Length limits for sales order detail extension rows: 25 dropdown and 15 text slots of 60
 * characters, 5 links and SalesOrderNo of 256, 10 upload info slots of 4000 and a ModuleName of
 * 64. The default order is by the Order column.
 */
namespace Fentavan.SalesOrder.SalesOrderDetaillExtends
{
    public static class SalesOrderDetaillExtendConsts
    {
        /// <summary>
        /// Example: true gives "SalesOrderDetaillExtend.Order asc" and false gives "Order asc"; the
        /// sort key differs from the log's DropDown1.
        /// </summary>
        private const string DefaultSorting = "{0}Order asc";
        /// <summary>
        /// Each limit here has an equal one in SalesOrderDetaillExtendLogConsts; changing one side
        /// alone lets a value that fits this table exceed the log column.
        /// </summary>
        public const int DropDown1MaxLength = 60;
        public const int DropDown2MaxLength = 60;
        public const int DropDown3MaxLength = 60;
        public const int DropDown4MaxLength = 60;
        public const int DropDown5MaxLength = 60;
        public const int DropDown6MaxLength = 60;
        public const int DropDown7MaxLength = 60;
        public const int DropDown8MaxLength = 60;
        public const int DropDown9MaxLength = 60;
        public const int DropDown10MaxLength = 60;
        public const int DropDown11MaxLength = 60;
        public const int DropDown12MaxLength = 60;
        public const int DropDown13MaxLength = 60;
        public const int DropDown14MaxLength = 60;
        public const int DropDown15MaxLength = 60;
        public const int DropDown16MaxLength = 60;
        public const int DropDown17MaxLength = 60;
        public const int DropDown18MaxLength = 60;
        public const int DropDown19MaxLength = 60;
        public const int DropDown20MaxLength = 60;
        public const int DropDown21MaxLength = 60;
        public const int DropDown22MaxLength = 60;
        public const int DropDown23MaxLength = 60;
        public const int DropDown24MaxLength = 60;
        public const int DropDown25MaxLength = 60;
        /// <summary>
        /// Text slots share the 60-character limit of the dropdown slots.
        /// </summary>
        public const int Text1MaxLength = 60;
        public const int Text2MaxLength = 60;
        public const int Text3MaxLength = 60;
        public const int Text4MaxLength = 60;
        public const int Text5MaxLength = 60;
        public const int Text6MaxLength = 60;
        public const int Text7MaxLength = 60;
        public const int Text8MaxLength = 60;
        public const int Text9MaxLength = 60;
        public const int Text10MaxLength = 60;
        public const int Text11MaxLength = 60;
        public const int Text12MaxLength = 60;
        public const int Text13MaxLength = 60;
        public const int Text14MaxLength = 60;
        public const int Text15MaxLength = 60;
        /// <summary>
        /// Link slots and SalesOrderNo are capped at 256 characters.
        /// </summary>
        public const int Link1MaxLength = 256;
        public const int Link2MaxLength = 256;
        public const int Link3MaxLength = 256;
        public const int Link4MaxLength = 256;
        public const int Link5MaxLength = 256;
        public const int SalesOrderNoMaxLength = 256;
        /// <summary>
        /// UploadInfo slots allow 4000 characters each, the largest limit in this class.
        /// </summary>
        public const int UploadInfo1MaxLength = 4000;
        public const int UploadInfo2MaxLength = 4000;
        public const int UploadInfo3MaxLength = 4000;
        public const int UploadInfo4MaxLength = 4000;
        public const int UploadInfo5MaxLength = 4000;
        public const int UploadInfo6MaxLength = 4000;
        public const int UploadInfo7MaxLength = 4000;
        public const int UploadInfo8MaxLength = 4000;
        public const int UploadInfo9MaxLength = 4000;
        public const int UploadInfo10MaxLength = 4000;
        /// <summary>
        /// ModuleName is capped at 64 characters, equal to the log's limit.
        /// </summary>
        public const int ModuleNameMaxLength = 64;
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "SalesOrderDetaillExtend." : string.Empty);
        }
    }
}
