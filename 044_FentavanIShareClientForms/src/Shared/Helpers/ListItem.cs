/*
 * Pairs a value with display text, the constructor taking the value first; ToString returns Text
 * for list controls that show items that way.
 */
namespace Fentavan.iShare.Client.Forms.Shared.Helpers
{
    public class ListItem
    {
        public string Text { get; set; }

        public string Value { get; set; }

        public ListItem(string value, string text)
        {
            Text = text;
            Value = value;
        }

        public override string ToString()
        {
            return Text;
        }
    }
}
