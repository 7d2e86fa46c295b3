using System;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.PartSawParam.ViewModel
{
    /// <summary>
    /// 零件锯切参数: the fields the part saw parameter dialog binds.
    /// </summary>
    public class PartSawParamViewModel
    {
        public Guid Id { get; set; }

        public string PartSawParamCode { get; set; }

        public string PartSawParamName { get; set; }

        public bool IsDefault { get; set; }

        public bool IsOffcutForbidden { get; set; }

        public bool IsDefaultOptimize { get; set; }
    }
}
