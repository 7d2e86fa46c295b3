/*
 * Compile-time length limits for CRM workflow text fields; because they are const, any assembly
 * using them gets the values copied in when it is built.
 */
namespace Fentavan.WorkFlowManagement.Fentavan.CRM
{
    public static class CRMWorkFlowConsts
    {
        public const int NameMaxLength = 64;
        public const int DescriptionMaxLength = 256;
        public const int KeyMaxLength = 64;
        public const int TitleMaxLength = 64;
        public const int TypeMaxLength = 64;
        public const int ActivityEventMaxLength = 512;
        public const int ActivityTypeMaxLength = 64;
        public const int ActivityTypeValueMaxLength = 5120;
    }
}
