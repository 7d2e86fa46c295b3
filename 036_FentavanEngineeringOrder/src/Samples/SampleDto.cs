namespace Fentavan.EngineeringOrder.Samples
{
    /* This class is needed to get compilation error on the sample http api client proxy.
     * Thanks to that we can delete this sample application service on a real solution!
     */
    public class SampleDto
    {
        /// <summary>
        /// Placeholder value with no business meaning.
        /// </summary>
        public int Value { get; set; }
    }
}
