using FreeSql.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ViewModels
{
    /// <summary>
    /// A row of the design program's project table: a project or level (TYPE 1, ORDERID its own
    /// order row) or an order assigned to one (TYPE 0), under PROJECTID and its top project.
    /// </summary>
    [Table(Name = "CMSPROJECTS")]
    public class CMSPORJECTCreateViewModel
    {
        public string LEVELNAME { get; set; }

        public int TYPE { get; set; }

        public int ORDERCNT { get; set; }

        public int PROJECTID { get; set; }

        public int TOPPARENTID { get; set; }

        public int ORDERID { get; set; }
    }
}
