/*
 * Name, display name and parent name of one business event, returned in a list by the hub
 * service's lookup.
 */
namespace Fentavan.EventHubs.BusinessEventHubs
{
    public class BusinessEventInfoDto
    {
        public string Name { get; set; }
        
        public string DisplayName { get; set; }
        
        public string ParentName { get; set; }
    }
}
