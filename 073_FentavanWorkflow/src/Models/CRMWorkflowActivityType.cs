namespace Fentavan.Workflow.Models
{
    /// <summary>
    /// String constants, kept as const so they can be compared with node type or action type
    /// values.
    /// </summary>
    public class CRMWorkflowActivityType
    {
        /// <summary>
        /// 指定人活动
        /// Constant fields have pascal casing
        /// </summary>
        public const string UsersPassActivity = "UsersPassActivity";

        /// <summary>
        /// 指定站人活动
        /// Constant fields have pascal casing
        /// </summary>
        public const string RolesPassActivity = "RolesPassActivity";
    }
}
