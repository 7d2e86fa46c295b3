/*
 * Settings for the match silo feedback table: table name, database name, ExampleName, user name
 * and password, all kept as plain strings.
 */
namespace Fentavan.iShare.Client.Forms.WorkShop.ViewModels
{
    public class MatchSiloSettingViewModel
    {
        public string MatchSiloFeedBackTableName { get; set; }
        public string MatchSiloFeedBackTableDatabaseName { get; set; }

        public string MatchSiloFeedBackExampleName { get; set; }

        public string MatchSiloFeedBackUserName { get; set; }

        public string MatchSiloFeedBackPassWord { get; set; }


    }
}
