/*
 * Minimal DTO wrapping a single integer Value, with no validation or identity.
 */
namespace Fentavan.CustomizeProject.Samples
{
    public class SampleDto
    {
        public int Value { get; set; }
    }
}
