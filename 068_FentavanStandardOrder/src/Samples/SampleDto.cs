/*
 * Wraps a single integer Value for transfer between layers.
 */
namespace Fentavan.StandardOrder.Samples
{
    public class SampleDto
    {
        public int Value { get; set; }
    }
}
