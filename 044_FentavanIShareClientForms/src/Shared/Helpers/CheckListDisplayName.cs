/*
 * Holds one selectable option as an ID string paired with the name shown for it.
 */
namespace Fentavan.iShare.Client.Forms.Shared.Helpers
{
    /// <summary>
    /// 选项制
    /// </summary>
    public class CheckListDisplayName
    {
        public string ID { get; set; }

        public string Name { get; set; }
    }
}
