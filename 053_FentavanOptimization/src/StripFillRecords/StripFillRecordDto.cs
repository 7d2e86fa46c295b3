/*
 * Read model for one strip-fill record. AuditedEntityDto<Guid> adds Id, the creation and
 * last-modification times, and the matching user ids.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Optimization.StripFillRecords
{
    public class StripFillRecordDto : AuditedEntityDto<Guid>
    {
        public string Runs { get; set; }

        public string Pattern { get; set; }

        public string Matname { get; set; }

        public string MatID { get; set; }

        public string StripLength { get; set; }

        public string StripWidth { get; set; }

        public string StripQty { get; set; }

        public int Status { get; set; }
        /// <summary>
        /// These members are virtual, so a derived type can override them.
        /// </summary>
        public virtual string BatchNo { get; set; }

        public virtual string Plan { get; set; }

        /// <summary>
        /// StripAreaTotal is a decimal, while the strip dimensions above stay text.
        /// </summary>
        public virtual decimal StripAreaTotal { get; set; }

        public virtual string info1 { get; set; }

        public virtual string info2 { get; set; }

        public virtual string info3 { get; set; }

        public virtual string info4 { get; set; }

        public virtual string info5 { get; set; }

    }
}
