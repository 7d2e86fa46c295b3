/*
 * Holds a panel's length and width as decimals behind get/set method pairs, with thickness as a
 * separate string property; nothing is validated, so zero or negative sizes are kept as given.
 */
namespace PanelDimensionsModel
{
    internal class PanelDimensions
    {
        private decimal length;
        private decimal width;

        /// <summary>
        /// X
        /// </summary>
        public decimal GetLength()
        {
            return length;
        }

        public void SetLength(decimal value)
        {
            length = value;
        }

        /// <summary>
        /// Y
        /// </summary>
        public decimal GetWidth()
        {
            return width;
        }

        public void SetWidth(decimal value)
        {
            width = value;
        }

        /// <summary>
        /// 厚度
        /// </summary>
        public string? Thick { get; set; }
    }
}
