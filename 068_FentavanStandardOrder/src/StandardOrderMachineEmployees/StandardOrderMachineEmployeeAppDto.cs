/*
 * Extends the machine-employee DTO with user details, the machine name, and the codes and names of
 * the operation and workshop, for display.
 */
using Fentavan.Intergration.Domain.Shared.Users.Etos;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardOrderMachineEmployees
{
    public class StandardOrderMachineEmployeeAppDto : StandardOrderMachineEmployeeDto
    {
        /// <summary>
        /// A public field rather than a property, holding the user record from the integration
        /// users contracts.
        /// </summary>
        public IdentityUserEto UserInfo;
        /// <summary>
        /// 工位名称
        /// </summary>
        public string MName { get; set; }
        /// <summary>
        ///工序条码
        /// </summary>
        public string OPCode { get; set; }
        /// <summary>
        ///工序名称
        /// </summary>
        public string OPName { get; set; }
        /// <summary>
        ///车间条码
        /// </summary>
        public string WSCode { get; set; }
        public string WSName { get; set; }
    }
}
