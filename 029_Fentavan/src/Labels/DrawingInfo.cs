/*
 * Holds a drawing's label, title, scale and height in private fields, each reached only through
 * its own Get and Set method pair, with no checks or links between the values.
 */
namespace Labels
{
    internal class DrawingInfo
    {
        private string label;

        private float scale;

        private float height;

        private string title;

        public string GetLabel()
        {
            return label;
        }

        public void SetLabel(string value)
        {
            label = value;
        }

        public float GetScale()
        {
            return scale;
        }

        /// <summary>
        /// Any float is stored as given, including zero, negative values or NaN, since nothing here
        /// validates it.
        /// </summary>
        public void SetScale(float value)
        {
            scale = value;
        }

        public float GetHeight()
        {
            return height;
        }

        public void SetHeight(float value)
        {
            height = value;
        }

        public string GetTitle()
        {
            return title;
        }

        public void SetTitle(string value)
        {
            title = value;
        }
    }
}
