/*
 * Flat view of one abnormal part detail plus two extra name strings, AbnormalPartDetailName and
 * InfoName; StandardOrderAbnormalPartInfo holds a list of these.
 */
using System;

namespace Fentavan.StandardOrder.StandardOrderAbnormalParts
{
    public class StandardOrderAbnormalPartDetailInfo
    {
        public Guid Id { get; set; }

        public string Remark { get; set; }

        public Guid? StandardOrderAbnormalPartId { get; set; }
        public string DetailCode { get; set; }

        public string Description { get; set; }

        public string AbnormalPartDetailName { get; set; }
        public string InfoName { get; set; }
    }
}
