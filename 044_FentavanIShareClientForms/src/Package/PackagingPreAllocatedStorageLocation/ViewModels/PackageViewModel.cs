namespace Fentavan.iShare.Client.Forms.Package.PackagingPreAllocatedStorageLocation.ViewModels
{
    /// <summary>
    /// One package whose storage location is allocated in advance, sent to the server as PackageInfoDto.
    /// </summary>
    public class PackageViewModel
    {
        public string SalesOrderId { get; set; }
        public string OrderId { get; set; }
        public string PACategory { get; set; }
        public string PackageCode { get; set; }
        public string StoreHouseCode { get; set; }
    }
}
