namespace Fentavan.iShare.Client.Forms.CustomizeProject
{
    public class CustomizeMapperProfile : AutoMapper.Profile
    {
        public CustomizeMapperProfile()
        {


            // Convention-based map: only same-named members are copied; unmatched destination
            // members keep defaults.
            CreateMap<Lanlevik.ViewModels.BomSyncPublishViewModel, Fentavan.SplitOrder.BomSyncPublishes.BomSyncPublishUpdateDto>();



        }
    }
}
