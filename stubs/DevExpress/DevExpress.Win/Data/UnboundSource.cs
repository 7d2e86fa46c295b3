// Stand-in for DevExpress.Data.UnboundSource: a list of records whose field values are asked for (ValueNeeded) and
// handed back (ValuePushed) through events, so editors can be bound to data that lives elsewhere.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace DevExpress.Data
{
    public class UnboundSourceProperty
    {
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public Type PropertyType { get; set; } = typeof(object);
    }

    public class UnboundSourceValueNeededEventArgs : EventArgs
    {
        public UnboundSourceValueNeededEventArgs(int rowIndex, string propertyName) { RowIndex = rowIndex; PropertyName = propertyName; }
        public int RowIndex { get; }
        public string PropertyName { get; }
        public object Value { get; set; }
    }

    public class UnboundSourceValuePushedEventArgs : EventArgs
    {
        public UnboundSourceValuePushedEventArgs(int rowIndex, string propertyName, object value) { RowIndex = rowIndex; PropertyName = propertyName; Value = value; }
        public int RowIndex { get; }
        public string PropertyName { get; }
        public object Value { get; }
    }

    public class UnboundSource : Component, IList, ITypedList, ISupportInitialize
    {
        /// <summary>A record: its index in the source; its fields are read and written through the events.</summary>
        sealed class Row
        {
            public readonly UnboundSource Source; public readonly int Index;
            public Row(UnboundSource source, int index) { Source = source; Index = index; }
        }

        sealed class RowProperty : PropertyDescriptor
        {
            readonly UnboundSourceProperty property;
            public RowProperty(UnboundSourceProperty property) : base(property.Name, null) { this.property = property; }
            public override Type ComponentType => typeof(Row);
            public override bool IsReadOnly => false;
            public override Type PropertyType => property.PropertyType ?? typeof(object);
            public override string DisplayName => property.DisplayName ?? property.Name;
            public override bool CanResetValue(object component) => false;
            public override void ResetValue(object component) { }
            public override bool ShouldSerializeValue(object component) => false;

            public override object GetValue(object component)
            {
                var row = (Row)component;
                var e = new UnboundSourceValueNeededEventArgs(row.Index, property.Name);
                row.Source.ValueNeeded?.Invoke(row.Source, e);
                return e.Value;
            }

            public override void SetValue(object component, object value)
            {
                var row = (Row)component;
                row.Source.ValuePushed?.Invoke(row.Source, new UnboundSourceValuePushedEventArgs(row.Index, property.Name, value));
            }
        }

        readonly List<Row> rows = new List<Row>();
        public UnboundSource() { }
        public UnboundSource(IContainer container) { container?.Add(this); }

        public Collection<UnboundSourceProperty> Properties { get; } = new Collection<UnboundSourceProperty>();
        public event EventHandler<UnboundSourceValueNeededEventArgs> ValueNeeded;
        public event EventHandler<UnboundSourceValuePushedEventArgs> ValuePushed;

        public void Add() => rows.Add(new Row(this, rows.Count));

        PropertyDescriptorCollection ITypedList.GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            var list = new List<PropertyDescriptor>();
            foreach (var p in Properties) list.Add(new RowProperty(p));
            return new PropertyDescriptorCollection(list.ToArray());
        }
        string ITypedList.GetListName(PropertyDescriptor[] listAccessors) => Site?.Name ?? "";

        public int Count => rows.Count;
        object IList.this[int index] { get => rows[index]; set => throw new NotSupportedException(); }
        bool IList.IsReadOnly => true;
        bool IList.IsFixedSize => true;
        object ICollection.SyncRoot => rows;
        bool ICollection.IsSynchronized => false;
        int IList.Add(object value) => throw new NotSupportedException();
        void IList.Clear() => rows.Clear();
        bool IList.Contains(object value) => rows.Contains(value as Row);
        int IList.IndexOf(object value) => rows.IndexOf(value as Row);
        void IList.Insert(int index, object value) => throw new NotSupportedException();
        void IList.Remove(object value) => throw new NotSupportedException();
        void IList.RemoveAt(int index) => throw new NotSupportedException();
        void ICollection.CopyTo(Array array, int index) => ((ICollection)rows).CopyTo(array, index);
        public IEnumerator GetEnumerator() => rows.GetEnumerator();
        public void BeginInit() { }
        public void EndInit() { }
    }
}
