using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Fentavan.DataCutritePartner.OptimizerWrapper.CuttingSchemes;

namespace Fentavan.DataCutritePartner.OptimizerWrapper
{
    /// <summary>
    /// Calls into the native guillotine layout engine (a separate native library, "Guillotine",
    /// with a 64-bit and a 32-bit entry point) and reads its layout back as a cutting scheme.
    /// The native library is not in the first commit: on a machine without it the calls fail
    /// with DllNotFoundException, and Optimizer.Layout2d stops there.
    /// </summary>
    internal static unsafe class _GuillotineApi
    {
        /// <summary>Sizes go to the engine as whole thousandths.</summary>
        private const decimal Scale = 1000m;

        [DllImport("Guillotine", EntryPoint = "new_Rectlayout2d", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int new_Rectlayout2d(_LayoutRect* rects, uint count, long sheetWidth, long sheetHeight, long cutSize, long cutOffTop, long cutOffBottom, bool isChangeOp, bool isChangeOp1, _Layout** layout);

        [DllImport("Guillotine32", EntryPoint = "new_Rectlayout2d", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int new_Rectlayout2d32(_LayoutRect* rects, uint count, long sheetWidth, long sheetHeight, long cutSize, long cutOffTop, long cutOffBottom, bool isChangeOp, bool isChangeOp1, _Layout** layout);

        [DllImport("Guillotine", EntryPoint = "free_layout", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void free_layout(_Layout* layout);

        [DllImport("Guillotine32", EntryPoint = "free_layout", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void free_layout32(_Layout* layout);

        internal static long ToScaled(decimal value)
        {
            return (long)Math.Round(value * Scale);
        }

        internal static decimal FromScaled(long value)
        {
            return value / Scale;
        }

        /// <summary>
        /// The engine's layout as a scheme: the sheet is the root section, and each layout lays
        /// its elements one after the other along its direction (along the sheet's length when
        /// along is 0), parts as Element sections labelled with the part's index, rests as
        /// Remain, kerfs as Cut and sub-layouts as NewLine sections holding their own.
        /// </summary>
        internal static CuttingScheme ConvertLayout(_Layout* layout, ParametersCollection parameters, Sheet sheet)
        {
            Section root = new Section
            {
                X = 0,
                Y = 0,
                Width = sheet.Width,
                Height = sheet.Height,
                SectionType = SectionType.Free,
                CutType = CutType.Undefined
            };
            if (layout != null)
            {
                Fill(root, layout);
            }
            return new CuttingScheme { RootSection = root, Sheet = sheet };
        }

        internal static void Fill(Section parent, _Layout* layout)
        {
            bool alongX = layout->along == 0;
            decimal offset = 0;
            for (ulong i = 0; i < (ulong)layout->num_elements; i++)
            {
                _LayoutElement element = layout->elements[i];
                decimal size = FromScaled(element.size);
                Section section = new Section
                {
                    X = alongX ? parent.X + offset : parent.X,
                    Y = alongX ? parent.Y : parent.Y + offset,
                    Width = alongX ? size : parent.Width,
                    Height = alongX ? parent.Height : size,
                    CutType = alongX ? CutType.Vertical : CutType.Horizontal
                };
                switch ((ElementType)element.type)
                {
                    case ElementType.Rect:
                        section.SectionType = SectionType.Element;
                        section.Label = element.rect_index.ToString();
                        break;
                    case ElementType.Cut:
                        section.SectionType = SectionType.Cut;
                        break;
                    case ElementType.SubLayout:
                        section.SectionType = SectionType.NewLine;
                        Fill(section, element.layout);
                        break;
                    default:
                        section.SectionType = SectionType.Remain;
                        break;
                }
                parent.NestedSections.Add(section);
                offset += size;
            }
        }
    }

    /// <summary>The optimiser's settings: kerf, trims and the engine's two options.</summary>
    public class ParametersCollection
    {
        public decimal CutterThickness { get; set; }

        public decimal CutOffTop { get; set; }

        public decimal CutOffBottom { get; set; }

        public bool IsChangeOp { get; set; }

        public bool IsChangeOp1 { get; set; }
    }
}

namespace Fentavan.DataCutritePartner.OptimizerWrapper.CuttingSchemes
{
    /// <summary>A rectangle of a cutting scheme and the sections cut from it.</summary>
    public class Section
    {
        public decimal X { get; set; }

        public decimal Y { get; set; }

        public decimal Width { get; set; }

        public decimal Height { get; set; }

        public SectionType SectionType { get; set; }

        public CutType CutType { get; set; }

        /// <summary>For a part, the index of the part in the optimiser's part list.</summary>
        public string Label { get; set; }

        public List<Section> NestedSections { get; } = new List<Section>();
    }

    /// <summary>The layout of one sheet.</summary>
    public class CuttingScheme
    {
        public Section RootSection { get; set; }

        public Sheet Sheet { get; set; }

        /// <summary>The material of the sheet.</summary>
        public Material Material { get; set; }

        public decimal Width
        {
            get { return this.Sheet != null ? this.Sheet.Width : 0; }
        }

        public decimal Height
        {
            get { return this.Sheet != null ? this.Sheet.Height : 0; }
        }

        /// <summary>Area of the parts laid.</summary>
        public decimal UsedArea
        {
            get { return Sum(this.RootSection); }
        }

        /// <summary>Better: more part area laid on the sheet, then the smaller sheet.</summary>
        public bool BetterThan(CuttingScheme other)
        {
            if (other == null)
            {
                return true;
            }
            if (this.UsedArea != other.UsedArea)
            {
                return this.UsedArea > other.UsedArea;
            }
            return this.RootSection.Width * this.RootSection.Height < other.RootSection.Width * other.RootSection.Height;
        }

        private static decimal Sum(Section section)
        {
            if (section == null)
            {
                return 0;
            }
            decimal area = section.SectionType == SectionType.Element ? section.Width * section.Height : 0;
            foreach (Section nested in section.NestedSections)
            {
                area += Sum(nested);
            }
            return area;
        }
    }

    /// <summary>A sheet's material: its number, name and whether its parts may lie either way.</summary>
    public class Material
    {
        public Material(int id, string name, bool anyDirection)
        {
            this.Id = id;
            this.Name = name;
            this.AnyDirection = anyDirection;
        }

        public int Id { get; }

        public string Name { get; }

        public bool AnyDirection { get; }
    }

    /// <summary>Grain values of a board: Any is a board without grain.</summary>
    public static class DirectionType
    {
        public const string Any = "None";
    }
}
