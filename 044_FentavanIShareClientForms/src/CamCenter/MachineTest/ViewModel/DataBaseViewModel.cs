/*
 * Holds the four parts of a database connection as strings: data source, initial catalog, user ID
 * and password.
 */
namespace Fentavan.iShare.Client.Forms.CamCenter.MachineTest.ViewModel
{
    /// <summary>
    ///数据库视图模型
    /// </summary>
    public class DataBaseViewModel
    {
        public string DataSource { get; set; }
        public string InitialCatalog { get; set; }
        public string UserId { get; set; }
        public string Password { get; set; }
    }
}
