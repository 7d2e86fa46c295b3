namespace NestingLibPort.Model
{
    /// <summary>Settings a nester is handed: whether they apply and the margins kept on the board.</summary>
    public class RenderSettings
    {
        private bool enabled;

        private RenderMargins margins;

        public void SetEnabled(bool value)
        {
            this.enabled = value;
        }

        public void SetMargins(RenderMargins value)
        {
            this.margins = value;
        }
    }

    /// <summary>Margins kept on the four sides of a board.</summary>
    public class RenderMargins
    {
        private double left;

        private double top;

        private double right;

        private double bottom;

        public void SetLeft(double value)
        {
            this.left = value;
        }

        public void SetTop(double value)
        {
            this.top = value;
        }

        public void SetRight(double value)
        {
            this.right = value;
        }

        public void SetBottom(double value)
        {
            this.bottom = value;
        }
    }
}
