/*
 * Groups a part's header, workgroup, edge and contour data into one serializable object. Each
 * member is a settable reference that stays null until it is assigned, and nothing checks the
 * members against each other.
 */
using NestingLibPort.Model;
using System;

namespace DataCutting.Entity.DataModel
{
    [Serializable]
    public class PartInfo
    {
        private CuttingHeaderInfo _Header;
        private WorkgroupInfo _Workgroups;
        private EdgeinfoInfo _Edgeinfos;
        private ContourInfo _Contour;

        public CuttingHeaderInfo Header { get => _Header; set => _Header = value; }
        public WorkgroupInfo Workgroups { get => _Workgroups; set => _Workgroups = value; }
        public EdgeinfoInfo Edgeinfos { get => _Edgeinfos; set => _Edgeinfos = value; }
        public ContourInfo Contour { get => _Contour; set => _Contour = value; }
    }
}
