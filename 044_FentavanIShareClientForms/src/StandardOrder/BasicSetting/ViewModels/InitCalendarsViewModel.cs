/*
 * Declares no members, so instances carry no data beyond their type.
 */
namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels
{
    public class InitCalendarsViewModel
    {
    }
}
