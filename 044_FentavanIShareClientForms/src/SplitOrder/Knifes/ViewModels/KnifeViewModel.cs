namespace Fentavan.iShare.Client.Forms.SplitOrder.Knifes.ViewModels
{
    /// <summary>
    /// A knife (tool) as its dialog edits it.
    /// </summary>
    public class KnifeViewModel : Fentavan.SplitOrder.Knives.KnifeDto
    {
    }
}
