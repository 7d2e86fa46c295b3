/*
 * Carries one machine import row: code, name, machine type, remark and sequence, plus both the
 * nullable operation Guid and the operation's code and name as text.
 */
namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class StandardOrderMachineImportViewModel
    {
        public Guid Id { get; set; }

        /// <summary>
        /// 机台编码
        /// </summary>
        public string MDCode { get; set; }

        /// <summary>
        /// 机台名称
        /// </summary>
        public string MName { get; set; }

        /// <summary>
        /// 工序Id
        /// </summary>
        public Guid? StandardOrderOperationId { get; set; }

        public string OPCode { get; set; }
        public string OPName { get; set; }

        public string MachineType { get; set; }

        public string Remark { get; set; }

        /// <summary>
        /// 机台顺序
        /// </summary>

        public int Sequence { get; set; }

    }
}
