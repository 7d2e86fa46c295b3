/*
 * Collects length limits for project order job strings, such as codes, customer details and the
 * people who lock or unlock a job. Also provides a default sort by JobCode ascending.
 */
namespace Fentavan.EngineeringOrder.ProjectOrderJobs
{
    public static class ProjectOrderJobConsts
    {
        private const string DefaultSorting = "{0}JobCode asc";
        public const int JobCodeMaxLength = 100;
        public const int JobNameMaxLength = 100;
        public const int SalesOrderIdMaxLength = 30;
        public const int LockedPeopleMaxLength = 256;
        public const int UnLockedPeopleMaxLength = 256;
        public const int CustomerNameMaxLength = 300;
        public const int CustomerAddressMaxLength = 500;
        public const int CustomerPhoneMaxLength = 30;
        public const int ProductCatalogMaxLength = 255;
        /// <summary>
        /// UserName allows 500 characters, while LockedPeople and UnLockedPeople allow 256.
        /// </summary>
        public const int UserNameMaxLength = 500;
        public const int StatusMaxLength = 64;
        public const int FCodeMaxLength = 20;
        
        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true gives "ProjectOrderJob.JobCode asc". Passing false drops the prefix and
            // leaves "JobCode asc".
            return string.Format(DefaultSorting, withEntityName ? "ProjectOrderJob." : string.Empty);
        }
    }
}
