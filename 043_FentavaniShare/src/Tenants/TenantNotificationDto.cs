/*
 * Holds an active flag, title and message; every constructor argument is optional, so new
 * TenantNotificationDto() gives an inactive notice with null text.
 */
namespace Fentavan.iShare.Tenants
{
    public class TenantNotificationDto
    {
        public bool IsActive { get; set; }

        public string Title { get; set; }

        public string Message { get; set; }

        public TenantNotificationDto(bool isActive = false, string title = null, string message = null)
        {
            this.IsActive = isActive;
            this.Title = title;
            this.Message = message;
        }
    }
}
