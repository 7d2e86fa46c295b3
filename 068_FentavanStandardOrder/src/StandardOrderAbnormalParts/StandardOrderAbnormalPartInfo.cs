/*
 * Flattened abnormal part with an extra InfoName and its details nested as
 * StandardOrderAbnormalPartDetailInfo rows.
 */
using System;
using System.Collections.Generic;
using Fentavan.StandardOrder.StandardOrderAbnormalPartDetails;

namespace Fentavan.StandardOrder.StandardOrderAbnormalParts
{
    public class StandardOrderAbnormalPartInfo
    {
        public Guid Id { get; set; }

        public string Handler { get; set; }
        
        public string Code { get; set; }

        public string AbnormalPartName { get; set; }

        public Guid? StandardOrderOperationId { get; set; }

        public string InfoName { get; set; }

        /// <summary>
        /// Nested detail rows; the list starts as null because no initializer is set.
        /// </summary>
        public List<StandardOrderAbnormalPartDetailInfo> standardOrderAbnormalPartDetailInfos { get; set; }
    }
}
