namespace Fentavan.IShare.Client.Core.CustomizeActions
{
    /// <summary>
    /// Flat form of a definition; ParentName is null for a top-level group.
    /// </summary>
    public class CustomizeActionDefinitionDto
    {
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public string ParentName { get; set; }
    }
}
