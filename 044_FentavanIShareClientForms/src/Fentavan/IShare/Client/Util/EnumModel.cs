/*
 * Pairs an enum value with display text so lists can show the text.
 */
using System;

namespace Fentavan.iShare.Client.Util
{
    public class EnumModel
    {
        public Enum Enumitem { get; set; }
        public string Text { get; set; }

        public EnumModel(string text, Enum e)
        {
            Text = text;
            Enumitem = e;
        }
        /// <summary>
        /// The display uses the text, not the enum value's name.
        /// </summary>
        public override string ToString()
        {
            return Text;
        }
    }
}
