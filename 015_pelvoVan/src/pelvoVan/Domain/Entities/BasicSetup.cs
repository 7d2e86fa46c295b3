using System;

namespace pelvoVan.Domain.Entities
{
    /// <summary>
    /// 基本设置: the stored output paths (one row; BasicSetupDto is its edit form).
    /// </summary>
    public class BasicSetup
    {
        public Guid Id { get; set; }

        public string LabelOutputFilePath { get; set; }

        public string SCMOutputFilePath { get; set; }
    }
}
