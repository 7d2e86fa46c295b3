/*
 * Length limits for the log records of sales order detail extensions. They mirror
 * SalesOrderDetaillExtendConsts field by field, with TrackUserName as an extra column found only
 * here; the default order is DropDown1 ascending.
 */
namespace Fentavan.SalesOrder.SalesOrderDetaillExtendLogs
{
    public static class SalesOrderDetaillExtendLogConsts
    {
        /// <summary>
        /// Example: true gives "SalesOrderDetaillExtendLog.DropDown1 asc", and false gives
        /// "DropDown1 asc".
        /// </summary>
        private const string DefaultSorting = "{0}DropDown1 asc";
        /// <summary>
        /// DropDown1 to DropDown25 each allow 60 characters. They equal the matching extension
        /// limits, so a value that fits the extension column also fits here.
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
        /// Text1 to Text15 share the same 60-character limit as the dropdown fields.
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
        /// Link1 to Link5 and SalesOrderNo allow 256 characters.
        /// </summary>
        public const int Link1MaxLength = 256;
        public const int Link2MaxLength = 256;
        public const int Link3MaxLength = 256;
        public const int Link4MaxLength = 256;
        public const int Link5MaxLength = 256;
        public const int SalesOrderNoMaxLength = 256;
        /// <summary>
        /// UploadInfo1 to UploadInfo10 are the widest fields, at 4000 characters each.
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
        /// Log-only column with no counterpart in SalesOrderDetaillExtendConsts.
        /// </summary>
        public const int TrackUserNameMaxLength = 256;
        /// <summary>
        /// ModuleName allows 64 characters, the same as in the extension table.
        /// </summary>
        public const int ModuleNameMaxLength = 64;
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "SalesOrderDetaillExtendLog." : string.Empty);
        }
    }
}
