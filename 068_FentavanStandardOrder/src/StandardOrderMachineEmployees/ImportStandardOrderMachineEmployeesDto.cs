/*
 * Batch import of machine-employee bindings. The wrapper holds a list of rows, and each row names
 * a person and a machine type code as text rather than as Guid ids, together with a binding kind.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.StandardOrder.StandardOrderMachineEmployees
{
    public class ImportStandardOrderMachineEmployeesDto
    {
        public List<ImportStandardOrderMachineEmployees> ImportStandardOrderMachineEmployees { get; set; }
    }

    public class ImportStandardOrderMachineEmployees
    {
        /// <summary>
        /// 姓名
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 设备类型编码
        /// </summary>
        public string TypeCode { get; set; }
        /// <summary>
        /// 绑定类型
        /// </summary>
        public BingType BingType { get; set; }
    }
}
