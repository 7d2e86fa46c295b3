namespace Fentavan.Drawing.Core.Services
{
    public partial class FXMPreviewService
    {
    }
}
