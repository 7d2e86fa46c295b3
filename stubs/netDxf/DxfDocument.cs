// Stand-in for netDxf: a drawing that collects entities (and the text styles they use) and saves itself as a DXF file.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using netDxf.Entities;
using netDxf.Tables;

namespace netDxf
{
    public class DxfDocument
    {
        public DxfDocument()
        {
            Entities = new DrawingEntities(this);
        }

        public string Name { get; set; }

        public DrawingEntities Entities { get; }

        public TextStyles TextStyles { get; } = new TextStyles();

        public bool Save(string file)
        {
            File.WriteAllText(file, DxfWriter.Write(this), Encoding.ASCII);
            return true;
        }
    }

    public class DrawingEntities : IEnumerable<EntityObject>
    {
        private readonly DxfDocument _document;
        private readonly List<EntityObject> _items = new List<EntityObject>();

        internal DrawingEntities(DxfDocument document)
        {
            _document = document;
        }

        /// <summary>Adds the entity; the text style it uses joins the drawing's styles.</summary>
        public void Add(EntityObject entity)
        {
            _items.Add(entity);
            if (entity is Text text && text.Style != null)
                _document.TextStyles.Add(text.Style);
        }

        public void Add(IEnumerable<EntityObject> entities)
        {
            foreach (var entity in entities)
                Add(entity);
        }

        public IEnumerator<EntityObject> GetEnumerator() => _items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class TextStyles : IEnumerable<TextStyle>
    {
        private readonly List<TextStyle> _items = new List<TextStyle>();

        internal void Add(TextStyle style)
        {
            // Styles are told apart by name; the first one of a name stays.
            if (!_items.Exists(s => s.Name == style.Name))
                _items.Add(style);
        }

        public IEnumerator<TextStyle> GetEnumerator() => _items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
