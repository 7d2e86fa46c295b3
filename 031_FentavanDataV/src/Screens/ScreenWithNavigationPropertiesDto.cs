/*
 * Wraps one ScreenListDto in the Screen property, so Config is absent.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.DataV.Screens
{
    public class ScreenWithNavigationPropertiesDto
    {
        public ScreenListDto Screen { get; set; }

    }
}
