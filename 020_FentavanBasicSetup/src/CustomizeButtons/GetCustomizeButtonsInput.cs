/*
 * Query input for listing customize buttons. It takes paging and sorting from
 * PagedAndSortedResultRequestDto and adds a FilterText and optional values for some of the
 * button's fields.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.BasicSetup.CustomizeButtons
{
    public class GetCustomizeButtonsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string ButtonName { get; set; }

        public string ButtonImage { get; set; }

        /// <summary>
        /// Nullable, unlike on the create and update inputs, so a request can omit the button type.
        /// </summary>
        public ButtonType? ButtonType { get; set; }

        public ExportFileType? ExportFileType { get; set; }

        public string ReportName { get; set; }

        public string SQLExpression { get; set; }

        public string PermissionName { get; set; }

        public string RolePermission { get; set; }

        public string UserPermission { get; set; }

        public string ParameterName { get; set; }

        public string ExportFilePath { get; set; }

    }
}
