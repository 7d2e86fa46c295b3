/*
 * Declares an internal, member-less class visible only within this assembly.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.iShare.Client.Forms.EventHub.BusinessEventHub.ViewModel
{
    class BusinessEventInfoModel
    {
    }
}
