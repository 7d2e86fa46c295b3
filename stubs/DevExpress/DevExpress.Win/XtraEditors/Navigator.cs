// Stand-in for DevExpress.XtraEditors: navigator buttons of a data control (shown by the grid's navigator strip).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors
{
    public enum NavigatorButtonsTextLocation { None, Begin, Center, End, Near, Right }
    public enum NavigatorButtonType { Custom, First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, Edit, EndEdit, CancelEdit }

    public class NavigatorButtonBase
    {
        internal Action Changed;
        bool visible = true, enabled = true;
        public bool Visible { get => visible; set { visible = value; Changed?.Invoke(); } }
        public bool Enabled { get => enabled; set { enabled = value; Changed?.Invoke(); } }
        public string Hint { get; set; } = "";
        public object Tag { get; set; }
        public int ImageIndex { get; set; } = -1;
        internal virtual string DisplayText => !string.IsNullOrEmpty(Hint) ? Hint : Convert.ToString(Tag);
    }

    public class NavigatorButton : NavigatorButtonBase
    {
        internal NavigatorButton(NavigatorButtonType type) { ButtonType = type; }
        public NavigatorButtonType ButtonType { get; }
        /// <summary>
        /// Standard buttons show these text glyphs, and the edit buttons show their type's name,
        /// where DevExpress draws icons.
        /// </summary>
        internal override string DisplayText
        {
            get
            {
                switch (ButtonType)
                {
                    case NavigatorButtonType.First: return "|<";
                    case NavigatorButtonType.PrevPage: return "<<";
                    case NavigatorButtonType.Prev: return "<";
                    case NavigatorButtonType.Next: return ">";
                    case NavigatorButtonType.NextPage: return ">>";
                    case NavigatorButtonType.Last: return ">|";
                    case NavigatorButtonType.Append: return "+";
                    case NavigatorButtonType.Remove: return "-";
                    default: return ButtonType.ToString();
                }
            }
        }
    }

    /// <summary>The standard buttons; the edit buttons start hidden.</summary>
    public class NavigatorButtons
    {
        internal NavigatorButtons(Action changed)
        {
            CustomButtons = new NavigatorCustomButtons(changed);
            All = new[] { First = Make(NavigatorButtonType.First, changed), PrevPage = Make(NavigatorButtonType.PrevPage, changed), Prev = Make(NavigatorButtonType.Prev, changed),
                Next = Make(NavigatorButtonType.Next, changed), NextPage = Make(NavigatorButtonType.NextPage, changed), Last = Make(NavigatorButtonType.Last, changed),
                Append = Make(NavigatorButtonType.Append, changed), Remove = Make(NavigatorButtonType.Remove, changed), Edit = Make(NavigatorButtonType.Edit, changed),
                EndEdit = Make(NavigatorButtonType.EndEdit, changed), CancelEdit = Make(NavigatorButtonType.CancelEdit, changed) };
            foreach (var b in new[] { Append, Remove, Edit, EndEdit, CancelEdit }) b.Visible = false;
            foreach (var b in All) b.Changed = changed;
        }
        static NavigatorButton Make(NavigatorButtonType type, Action changed) => new NavigatorButton(type);
        internal IEnumerable<NavigatorButton> All { get; }
        public NavigatorButton First { get; }
        public NavigatorButton PrevPage { get; }
        public NavigatorButton Prev { get; }
        public NavigatorButton Next { get; }
        public NavigatorButton NextPage { get; }
        public NavigatorButton Last { get; }
        public NavigatorButton Append { get; }
        public NavigatorButton Remove { get; }
        public NavigatorButton Edit { get; }
        public NavigatorButton EndEdit { get; }
        public NavigatorButton CancelEdit { get; }
        public NavigatorCustomButtons CustomButtons { get; }
    }

    public class NavigatorCustomButton : NavigatorButtonBase
    {
        public NavigatorCustomButton() { }
        public NavigatorCustomButton(int imageIndex, int index, bool enabled, bool visible, string hint, object tag)
        {
            ImageIndex = imageIndex; Enabled = enabled; Visible = visible; Hint = hint; Tag = tag;
        }
    }

    public class NavigatorCustomButtons : Collection<NavigatorCustomButton>
    {
        readonly Action changed;
        internal NavigatorCustomButtons(Action changed) { this.changed = changed; }
        public void AddRange(NavigatorCustomButton[] buttons) { foreach (var b in buttons) { b.Changed = changed; Items.Add(b); } changed(); }
        protected override void InsertItem(int index, NavigatorCustomButton item) { item.Changed = changed; base.InsertItem(index, item); changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); changed(); }
        protected override void ClearItems() { base.ClearItems(); changed(); }
    }

    public class NavigatorButtonClickEventArgs : EventArgs
    {
        public NavigatorButtonClickEventArgs(NavigatorButtonBase button) { Button = button; }
        public NavigatorButtonBase Button { get; }
        public bool Handled { get; set; }
    }
    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);
}
