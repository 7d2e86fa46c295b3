/*
 * Empty serializable type that fills PartInfo's edge-info member.
 */
using System;

namespace DataCutting.Entity.DataModel
{
    [Serializable]
    public class EdgeinfoInfo
    {
    }
}
