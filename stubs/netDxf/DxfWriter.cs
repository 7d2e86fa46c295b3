// Stand-in for netDxf: writes a drawing as an ASCII DXF file of version R12 (AC1009): header, line type, layer and style tables, entities.
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using netDxf.Entities;

namespace netDxf
{
    internal class DxfWriter
    {
        private readonly StringBuilder _out = new StringBuilder();

        internal static string Write(DxfDocument document)
        {
            var writer = new DxfWriter();
            writer.Document(document);
            return writer._out.ToString();
        }

        private void Document(DxfDocument document)
        {
            Pair(0, "SECTION"); Pair(2, "HEADER");
            // Writes version R12 (AC1009), although netDxf itself saves only AutoCad2000 or later
            // drawings.
            Pair(9, "$ACADVER"); Pair(1, "AC1009");
            Pair(0, "ENDSEC");

            Pair(0, "SECTION"); Pair(2, "TABLES");
            Pair(0, "TABLE"); Pair(2, "LTYPE"); Pair(70, 1);
            Pair(0, "LTYPE"); Pair(2, "CONTINUOUS"); Pair(70, 0); Pair(3, "Solid line"); Pair(72, 65); Pair(73, 0); Pair(40, 0.0);
            Pair(0, "ENDTAB");
            Pair(0, "TABLE"); Pair(2, "LAYER"); Pair(70, 1);
            Pair(0, "LAYER"); Pair(2, "0"); Pair(70, 0); Pair(62, 7); Pair(6, "CONTINUOUS");
            Pair(0, "ENDTAB");
            var styles = document.TextStyles.ToList();
            Pair(0, "TABLE"); Pair(2, "STYLE"); Pair(70, styles.Count + 1);
            Style("STANDARD", "txt");
            foreach (var style in styles)
                Style(style.Name, style.FontFamilyName);
            Pair(0, "ENDTAB");
            Pair(0, "ENDSEC");

            Pair(0, "SECTION"); Pair(2, "ENTITIES");
            foreach (var entity in document.Entities)
                Entity(entity);
            Pair(0, "ENDSEC");
            Pair(0, "EOF");
        }

        private void Style(string name, string font)
        {
            Pair(0, "STYLE"); Pair(2, name); Pair(70, 0); Pair(40, 0.0); Pair(41, 1.0); Pair(50, 0.0); Pair(71, 0); Pair(42, 2.5);
            Pair(3, font); Pair(4, "");
        }

        private void Entity(EntityObject entity)
        {
            // Entities of any type without a case are skipped with no output. MText derives from
            // Text here, so it falls under the Text case and is written as a TEXT, whereas netDxf
            // writes an MText as an MTEXT entity.
            switch (entity)
            {
                case Line line:
                    Head("LINE", entity);
                    Point(10, line.StartPoint);
                    Point(11, line.EndPoint);
                    break;
                case Circle circle:
                    Head("CIRCLE", entity);
                    Pair(39, circle.Thickness);
                    Point(10, Ocs.FromWorld(circle.Center, entity.Normal));
                    Pair(40, circle.Radius);
                    Point(210, entity.Normal);
                    break;
                case Arc arc:
                    Head("ARC", entity);
                    Point(10, Ocs.FromWorld(arc.Center, entity.Normal));
                    Pair(40, arc.Radius);
                    Pair(50, arc.StartAngle);
                    Pair(51, arc.EndAngle);
                    Point(210, entity.Normal);
                    break;
                case Text text:
                    TextEntity(text);
                    break;
                case Polyline2D polyline:
                    Head("POLYLINE", entity);
                    Pair(66, 1);
                    Point(10, new Vector3(0, 0, polyline.Elevation));
                    Pair(39, polyline.Thickness);
                    Pair(70, polyline.IsClosed ? 1 : 0);
                    Point(210, entity.Normal);
                    foreach (var vertex in polyline.Vertexes)
                    {
                        Pair(0, "VERTEX"); Pair(8, "0");
                        Point(10, new Vector3(vertex.Position.X, vertex.Position.Y, polyline.Elevation));
                        Pair(42, vertex.Bulge);
                        Pair(70, 0);
                    }
                    Pair(0, "SEQEND"); Pair(8, "0");
                    break;
            }
        }

        /// <summary>The alignment point is written as both the first and the second point, as readers take either.</summary>
        private void TextEntity(Text text)
        {
            Head("TEXT", text);
            var position = Ocs.FromWorld(text.Position, text.Normal);
            Point(10, position);
            Pair(40, text.Height);
            Pair(1, Escape(text.Value ?? string.Empty));
            Pair(50, text.Rotation);
            Pair(7, text.Style?.Name ?? "STANDARD");
            Pair(72, text.Alignment == TextAlignment.TopCenter ? 1 : 0);
            Point(11, position);
            Point(210, text.Normal);
            Pair(73, text.Alignment == TextAlignment.BaselineLeft ? 0 : 3);
        }

        private void Head(string type, EntityObject entity)
        {
            Pair(0, type);
            // Every entity is put on layer 0 in this stub, and only that layer is listed in the
            // table, while netDxf writes each entity's own layer.
            Pair(8, "0");
            if (entity.Color != null && entity.Color.Index != 256)
                Pair(62, entity.Color.Index);
        }

        private void Point(int code, Vector3 point)
        {
            Pair(code, point.X);
            Pair(code + 10, point.Y);
            Pair(code + 20, point.Z);
        }

        private void Pair(int code, string value) => _out.Append(code.ToString(CultureInfo.InvariantCulture).PadLeft(3)).Append("\r\n").Append(value).Append("\r\n");

        private void Pair(int code, int value) => Pair(code, value.ToString(CultureInfo.InvariantCulture));

        private void Pair(int code, double value) => Pair(code, value.ToString("0.0###############", CultureInfo.InvariantCulture));

        /// <summary>Characters outside ASCII are written as \U+XXXX, as DXF of this version holds no Unicode.</summary>
        private static string Escape(string text)
        {
            var escaped = new StringBuilder();
            foreach (var c in text)
            {
                if (c < 128)
                    escaped.Append(c);
                else
                    escaped.Append("\\U+").Append(((int)c).ToString("X4"));
            }
            return escaped.ToString();
        }
    }
}
