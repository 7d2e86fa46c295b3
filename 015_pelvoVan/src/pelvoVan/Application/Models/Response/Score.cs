namespace pelvoVan.Application.Models.Response
{
    /// <summary>
    /// A score (a cut that does not go through) inside a block of the optimizer response.
    /// </summary>
    public class Score : ComponentBase
    {
    }
}
