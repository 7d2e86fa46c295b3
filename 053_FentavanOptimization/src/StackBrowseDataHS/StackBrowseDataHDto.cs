/*
 * Read model for one StackBrowseDataH row, with Id from EntityDto<Guid>.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Optimization.StackBrowseDataHS
{
    public class StackBrowseDataHDto : EntityDto<Guid>
    {
        public string OptimizationRun { get; set; }

        public DateTime CreationDate { get; set; }

    }
}
