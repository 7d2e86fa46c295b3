/*
 * Carries a success flag together with a message about the outcome.
 */
namespace Fentavan.iShare.Client.Forms.WorkShop.ViewModels
{
    public class DataResult
    {
        public bool Success { get; set; }

        public string Message { get; set; }
    }
}
