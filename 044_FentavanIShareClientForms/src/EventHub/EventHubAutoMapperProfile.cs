using AutoMapper;
using Fentavan.EventHubs.InterfacePlatformLogs;
using Fentavan.iShare.Client.Forms.EventHub.InterfacePlatformLog.ViewModels;

namespace Fentavan.iShare.Client.Forms.EventHub
{
    /// <summary>
    /// The interface platform log entries as the log screen lists them.
    /// </summary>
    public class EventHubAutoMapperProfile : Profile
    {
        public EventHubAutoMapperProfile()
        {
            CreateMap<InterfacePlatformLogDto, InterfacePlatformLogViewModel>();
        }
    }
}
