namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    /// <summary>
    /// Where the engine allocation took a file from: the centre's folders or a zip; the value is
    /// handed to the file analysis as the queue record's priority.
    /// </summary>
    public enum DataType
    {
        Center,
        Zip
    }
}
