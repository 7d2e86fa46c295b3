/*
 * Builds a fixed catalogue of input and display constraints for cutting data, once per type
 * initialization. It covers parts, boards, offcuts, edgebands, saw blade types, saw blades, and
 * several process and machine parameter groups. The static constructor fills one static readonly
 * field per group with a Dimension object. Each member of that object is a DimensionUnitSystem
 * pair (an Imperial and a Metric DimensionNumeric with format, unit, bounds and a mandatory flag),
 * a lone DimensionNumeric, or a DimensionAlpha text rule. Instance properties only return those
 * static objects, so every PropertyConstraints instance, including Current, exposes the same
 * shared constraint objects. Nothing is recomputed after the type has been initialized.
 */
#region

using pelvoVan.Application.Enums;
using pelvoVan.Application.Helpers;
using pelvoVan.Application.Models.AutoPanelSizers.Constraints;
using pelvoVan.Application.Models.AutoPanelSizers.Interfaces;

#endregion

namespace pelvoVan.Application.Models.AutoPanelSizers.Core
{
  /// <summary>
  /// Implements IPropertyConstraints as a read-only view with no instance state. Each getter
  /// returns a static field, so consumers get identical results whether they use Current or
  /// construct their own instance. Because the objects behind the properties are shared references,
  /// any change made to one of them through its concrete type would be seen by every consumer of
  /// this class.
  /// </summary>
  public class PropertyConstraints : IPropertyConstraints
  {

    #region Fields - Assignments

    /// <summary>
    /// Part constraints: length, width, thickness, edge thickness, quantity and material code. Like
    /// every field in this region, it is static readonly, so it can only be assigned inside the
    /// static constructor below. That is why each object graph is built there in one pass.
    /// </summary>
    private static readonly IDimensionPart _Part;
    /// <summary>
    /// Board constraints, the largest group. Besides the three dimensions, it holds cost, density,
    /// code and free-text rules, four area-valued figures and texture dimensions.
    /// </summary>
    private static readonly IDimensionBoard _Board;
    /// <summary>
    /// Offcut constraints. They repeat the board's dimension, cost and quantity rules, but their
    /// codes use the shorter illegal-character lists also used for part material codes.
    /// </summary>
    private static readonly IDimensionOffcut _Offcut;
    /// <summary>
    /// Edgeband constraints. Its lengths are measured in meters and feet rather than the
    /// millimeters and inches used for panel dimensions.
    /// </summary>
    private static readonly IDimensionEdgeband _Edgeband;
    /// <summary>
    /// Saw blade type constraints. They carry formats and units for blade geometry and speed, with
    /// no value bounds set.
    /// </summary>
    private static readonly IDimensionSawBladeType _SawBladeType;
    /// <summary>
    /// Saw blade constraints. Diameter and cutting width are in linear units, and the cut limits
    /// are in length and volume units.
    /// </summary>
    private static readonly IDimensionSawBlade _SawBlade;
    /// <summary>
    /// Process parameters covering tooth feed, speeds and blade projection. Every member here has
    /// only a format and a unit.
    /// </summary>
    private static readonly IDimensionProcessParameter _ProcessParameter;
    /// <summary>
    /// Offcut process thresholds: minimum length, width and area for ordinary and large offcuts,
    /// each with a 50 mm floor on the linear limits.
    /// </summary>
    private static readonly IDimensionOffcutProcessParameter _OffcutProcessParameter;
    /// <summary>
    /// Book-height process limits, with stack heights bounded to 1–250 mm.
    /// </summary>
    private static readonly IDimensionBookHeightProcessParameter _BookHeightProcessParameter;
    /// <summary>
    /// Trim-cut minimums. Each one accepts zero.
    /// </summary>
    private static readonly IDimensionTrimCutProcessParameter _TrimCutProcessParameter;
    /// <summary>
    /// Tension-trim distances and widths. Each one accepts zero.
    /// </summary>
    private static readonly IDimensionTensionTrimProcessParameter _TensionTrimProcessParameter;
    /// <summary>
    /// Length-valued machine parameter, bounded to 0–9999.9 mm.
    /// </summary>
    private static readonly IDimensionMachineParameter _MachineParameter;
    /// <summary>
    /// Declared with the same interface type as _MachineParameter. Its Parameter carries area units
    /// and area bounds instead of lengths, so callers tell the two apart only by the property they
    /// read.
    /// </summary>
    private static readonly IDimensionMachineParameter _AreaMachineParameter;

    #endregion

    #region Constructors

    /// <summary>
    /// Runs exactly once, before the first instance is created or the first static member is
    /// accessed, as C# guarantees for an explicit static constructor. It builds the groups in
    /// source order and creates _Current last, so by the time Current can be read, every field is
    /// set. If any step throws, for example a UnitConverter.ConvertTo call, the runtime wraps the
    /// error in a TypeInitializationException. The type then stays unusable for the life of the
    /// application domain, with every later access throwing again.
    /// </summary>
    static PropertyConstraints()
    {
      #region Part

      // Length and Width accept 0.1–9999.9 mm, while Thickness and EdgeThickness accept 0.1–999.9
      // mm. EdgeThickness is the only optional measure in this group. Each imperial bound is
      // produced by passing the metric literal through UnitConverter.ConvertTo, so a metric limit
      // and its imperial twin must be edited together. Quantity uses the three-section .NET format
      // "0;-0;#" (positive;negative;zero), so 12 shows "12", -3 shows "-3" and 0 shows an empty
      // string. MaterialCode's export list is its seven input characters plus a comma, so a comma
      // allowed on entry is still listed for export, with "_" set as the export replacement.
      _Part = new DimensionPart
      {
        Length = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric
          {
            Format = "0.000",
            MinValue = UnitConverter.ConvertTo(0.1, Unit.LengthMillimeter, Unit.LengthInch),
            MaxValue = UnitConverter.ConvertTo(9999.9, Unit.LengthMillimeter, Unit.LengthInch),
            Unit = Unit.LengthInch.ToIUnit(3),
            IsMandatory = true
          },
          Metric = new DimensionNumeric
          {
            Format = "0.0",
            MinValue = 0.1,
            MaxValue = 9999.9,
            Unit = Unit.LengthMillimeter.ToIUnit(1),
            IsMandatory = true
          }
        },
        Width = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric
          {
            Format = "0.000",
            MinValue = UnitConverter.ConvertTo(0.1, Unit.LengthMillimeter, Unit.LengthInch),
            MaxValue = UnitConverter.ConvertTo(9999.9, Unit.LengthMillimeter, Unit.LengthInch),
            Unit = Unit.LengthInch.ToIUnit(3),
            IsMandatory = true
          },
          Metric = new DimensionNumeric
          {
            Format = "0.0",
            MinValue = 0.1,
            MaxValue = 9999.9,
            Unit = Unit.LengthMillimeter.ToIUnit(1),
            IsMandatory = true
          }
        },
        Thickness = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric
          {
            Format = "0.000",
            MinValue = UnitConverter.ConvertTo(0.1, Unit.LengthMillimeter, Unit.LengthInch),
            MaxValue = UnitConverter.ConvertTo(999.9, Unit.LengthMillimeter, Unit.LengthInch),
            Unit = Unit.LengthInch.ToIUnit(3),
            IsMandatory = true
          },
          Metric = new DimensionNumeric
          {
            Format = "0.0",
            MinValue = 0.1,
            MaxValue = 999.9,
            Unit = Unit.LengthMillimeter.ToIUnit(1),
            IsMandatory = true
          }
        },
        EdgeThickness = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric
          {
            Format = "0.000",
            MinValue = UnitConverter.ConvertTo(0.1, Unit.LengthMillimeter, Unit.LengthInch),
            MaxValue = UnitConverter.ConvertTo(999.9, Unit.LengthMillimeter, Unit.LengthInch),
            Unit = Unit.LengthInch.ToIUnit(3),
            IsMandatory = false
          },
          Metric = new DimensionNumeric
          {
            Format = "0.0",
            MinValue = 0.1,
            MaxValue = 999.9,
            Unit = Unit.LengthMillimeter.ToIUnit(1),
            IsMandatory = false
          }
        },
        Quantity = new DimensionNumeric
        {
          Format = "0;-0;#",
          MinValue = 1,
          MaxValue = 9999,
          Unit = Unit.None.ToIUnit(0),
          IsMandatory = true
        },
        MaterialCode = new DimensionAlpha
        {
          IllegalChars =
                  {
                    '"',
                    '\'',
                    ';',
                    '#',
                    '%',
                    '*',
                    '?'
                  },
          IllegalExportChars =
                  {
                    '"',
                    '\'',
                    ';',
                    '#',
                    '%',
                    '*',
                    '?',
                    ','
                  },
          IllegalReplaceChar = "_",
          IllegalExportReplaceChar = "_",
          MaxLength = 50,
          MaxExportLength = 50,
          IsMandatory = true
        }
      };

      #endregion

      #region Board

      // Board Cost uses "0.00;-0.00;#", so 12.5 shows "12.50" and 0 shows nothing. Cost's bounds
      // are 0.1–99999.99, and it leaves IsMandatory at DimensionNumeric's default. Density sets
      // only a minimum, with the imperial minimum converted from kilograms per cubic meter to
      // pounds per cubic foot. The `IllegalChars = { ... }` syntax has no `new`, so C# calls Add
      // on the collection the getter already returns. This requires DimensionAlpha to supply that
      // collection itself. Both code fields use an identical fourteen-character list for input and
      // export.
      _Board = new DimensionBoard
      {
        Length = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric
          {
            Format = "0.000",
            MinValue = UnitConverter.ConvertTo(0.1, Unit.LengthMillimeter, Unit.LengthInch),
            MaxValue = UnitConverter.ConvertTo(9999.9, Unit.LengthMillimeter, Unit.LengthInch),
            Unit = Unit.LengthInch.ToIUnit(3),
            IsMandatory = true
          },
          Metric = new DimensionNumeric()
          {
            Format = "0.0",
            MinValue = 0.1,
            MaxValue = 9999.9,
            Unit = Unit.LengthMillimeter.ToIUnit(1),
            IsMandatory = true
          }
        },
        Width = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric()
          {
            Format = "0.000",
            MinValue = UnitConverter.ConvertTo(0.1, Unit.LengthMillimeter, Unit.LengthInch),
            MaxValue = UnitConverter.ConvertTo(9999.9, Unit.LengthMillimeter, Unit.LengthInch),
            Unit = Unit.LengthInch.ToIUnit(3),
            IsMandatory = true
          },
          Metric = new DimensionNumeric()
          {
            Format = "0.0",
            MinValue = 0.1,
            MaxValue = 9999.9,
            Unit = Unit.LengthMillimeter.ToIUnit(1),
            IsMandatory = true
          }
        },
        Thickness = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric
          {
            Format = "0.000",
            MinValue = UnitConverter.ConvertTo(0.1, Unit.LengthMillimeter, Unit.LengthInch),
            MaxValue = UnitConverter.ConvertTo(999.9, Unit.LengthMillimeter, Unit.LengthInch),
            Unit = Unit.LengthInch.ToIUnit(3),
            IsMandatory = true
          },
          Metric = new DimensionNumeric()
          {
            Format = "0.0",
            MinValue = 0.1,
            MaxValue = 999.9,
            Unit = Unit.LengthMillimeter.ToIUnit(1),
            IsMandatory = true
          }
        },
        Quantity = new DimensionNumeric()
        {
          Format = "0;-0;#",
          MinValue = 1,
          MaxValue = 9999,
          Unit = Unit.None.ToIUnit(0),
          IsMandatory = true
        },
        Cost = new DimensionNumeric()
        {
          Format = "0.00;-0.00;#",
          MinValue = 0.1,
          MaxValue = 99999.99,
          Unit = Unit.None.ToIUnit(2)
        },
        Density = new DimensionUnitSystem
        {
          Metric = new DimensionNumeric()
          {
            Format = "0.0",
            MinValue = 0.1,
            Unit = Unit.DensityKilogramPerCubicmeter.ToIUnit(1),
            IsMandatory = false
          },
          Imperial = new DimensionNumeric()
          {
            Format = "0.0",
            MinValue = UnitConverter.ConvertTo(0.1, Unit.DensityKilogramPerCubicmeter, Unit.DensityPoundPerCubicFeet),
            Unit = Unit.DensityPoundPerCubicFeet.ToIUnit(1),
            IsMandatory = false
          }
        },
        MaterialCode = new DimensionAlpha
        {
          IllegalChars = {
                      '\\',
                      '$',
                      '&',
                      '@',
                      '<',
                      '>',
                      '"',
                      '\'',
                      ';',
                      '#',
                      '%',
                      '*',
                      '?',
                      ','
                    },
          IllegalExportChars =
                    {
                      '\\',
                      '$',
                      '&',
                      '@',
                      '<',
                      '>',
                      '"',
                      '\'',
                      ';',
                      '#',
                      '%',
                      '*',
                      '?',
                      ','
                    },
          IllegalReplaceChar = "_",
          IllegalExportReplaceChar = "_",
          MaxLength = 50,
          MaxExportLength = 50,
          IsMandatory = true
        },
        BoardCode = new DimensionAlpha
        {
          IllegalChars = {
                      '\\',
                      '$',
                      '&',
                      '@',
                      '<',
                      '>',
                      '"',
                      '\'',
                      ';',
                      '#',
                      '%',
                      '*',
                      '?',
                      ','
                    },
          IllegalExportChars =
                    {
                      '\\',
                      '$',
                      '&',
                      '@',
                      '<',
                      '>',
                      '"',
                      '\'',
                      ';',
                      '#',
                      '%',
                      '*',
                      '?',
                      ','
                    },
          IllegalReplaceChar = "_",
          IllegalExportReplaceChar = "_",
          MaxLength = 50,
          MaxExportLength = 50,
          IsMandatory = true
        },
        Supplier = new DimensionAlpha
        {
          MaxLength = 50
        },
        Decor = new DimensionAlpha
        {
          MaxLength = 50
        },
        Description = new DimensionAlpha()
        {
          MaxLength = 300
        },

        Available = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric
          {
            Format = "0.000",
            Unit = Unit.AreaSquareFeet.ToIUnit(3),
            IsMandatory = false
          },
          Metric = new DimensionNumeric
          {
            Format = "0.0",
            Unit = Unit.AreaSquareMeter.ToIUnit(1),
            IsMandatory = false
          }
        },
        Allocated = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric
          {
            Format = "0.000",
            Unit = Unit.AreaSquareFeet.ToIUnit(3),
            IsMandatory = false
          },
          Metric = new DimensionNumeric
          {
            Format = "0.0",
            Unit = Unit.AreaSquareMeter.ToIUnit(1),
            IsMandatory = false
          }
        },
        NoOfStorageMinimum = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric
          {
            Format = "0.000",
            Unit = Unit.AreaSquareFeet.ToIUnit(3),
            IsMandatory = false
          },
          Metric = new DimensionNumeric
          {
            Format = "0.0",
            Unit = Unit.AreaSquareMeter.ToIUnit(1),
            IsMandatory = false
          }
        },
        TotalArea = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric
          {
            Format = "0.000",
            Unit = Unit.AreaSquareFeet.ToIUnit(3),
            IsMandatory = false
          },
          Metric = new DimensionNumeric
          {
            Format = "0.0",
            Unit = Unit.AreaSquareMeter.ToIUnit(1),
            IsMandatory = false
          }
        },
        TextureLength = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric
          {
            Format = "0.000",
            MinValue = UnitConverter.ConvertTo(0.1, Unit.LengthMillimeter, Unit.LengthInch),
            MaxValue = UnitConverter.ConvertTo(999.9, Unit.LengthMillimeter, Unit.LengthInch),
            Unit = Unit.LengthInch.ToIUnit(3),
            IsMandatory = false
          },
          Metric = new DimensionNumeric
          {
            Format = "0.0",
            MinValue = 0.1,
            MaxValue = 999.9,
            Unit = Unit.LengthMillimeter.ToIUnit(1),
            IsMandatory = false
          }
        },
        TextureWidth = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric
          {
            Format = "0.000",
            MinValue = UnitConverter.ConvertTo(0.1, Unit.LengthMillimeter, Unit.LengthInch),
            MaxValue = UnitConverter.ConvertTo(999.9, Unit.LengthMillimeter, Unit.LengthInch),
            Unit = Unit.LengthInch.ToIUnit(3),
            IsMandatory = false
          },
          Metric = new DimensionNumeric
          {
            Format = "0.0",
            MinValue = 0.1,
            MaxValue = 999.9,
            Unit = Unit.LengthMillimeter.ToIUnit(1),
            IsMandatory = false
          }
        }
      };

      #endregion

      #region Offcut

      // Offcut Length, Width, Thickness, Cost and Quantity use the same ranges and formats as the
      // board block above. MaterialCode and BoardCode here use the seven-character input list from
      // parts, not the fourteen-character board list. As a result, characters such as '$', '&',
      // '@', '<', '>' and '\\' are accepted for an offcut code but are not in these lists. Their
      // export lists again add only the comma. Both codes are mandatory and capped at 50
      // characters for input and export.
      _Offcut = new DimensionOffcut()
      {
        Length = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric
          {
            Format = "0.000",
            MinValue = UnitConverter.ConvertTo(0.1, Unit.LengthMillimeter, Unit.LengthInch),
            MaxValue = UnitConverter.ConvertTo(9999.9, Unit.LengthMillimeter, Unit.LengthInch),
            Unit = Unit.LengthInch.ToIUnit(3),
            IsMandatory = true
          },
          Metric = new DimensionNumeric
          {
            Format = "0.0",
            MinValue = 0.1,
            MaxValue = 9999.9,
            Unit = Unit.LengthMillimeter.ToIUnit(1),
            IsMandatory = true
          }
        },
        Width = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric
          {
            Format = "0.000",
            MinValue = UnitConverter.ConvertTo(0.1, Unit.LengthMillimeter, Unit.LengthInch),
            MaxValue = UnitConverter.ConvertTo(9999.9, Unit.LengthMillimeter, Unit.LengthInch),
            Unit = Unit.LengthInch.ToIUnit(3),
            IsMandatory = true
          },
          Metric = new DimensionNumeric
          {
            Format = "0.0",
            MinValue = 0.1,
            MaxValue = 9999.9,
            Unit = Unit.LengthMillimeter.ToIUnit(1),
            IsMandatory = true
          }
        },
        Thickness = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric
          {
            Format = "0.000",
            MinValue = UnitConverter.ConvertTo(0.1, Unit.LengthMillimeter, Unit.LengthInch),
            MaxValue = UnitConverter.ConvertTo(999.9, Unit.LengthMillimeter, Unit.LengthInch),
            Unit = Unit.LengthInch.ToIUnit(3),
            IsMandatory = true
          },
          Metric = new DimensionNumeric
          {
            Format = "0.0",
            MinValue = 0.1,
            MaxValue = 999.9,
            Unit = Unit.LengthMillimeter.ToIUnit(1),
            IsMandatory = true
          }
        },

        Cost = new DimensionNumeric()
        {
          Format = "0.00;-0.00;#",
          MinValue = 0.1,
          MaxValue = 99999.99,
          Unit = Unit.None.ToIUnit(2)
        },
        Quantity = new DimensionNumeric()
        {
          Format = "0;-0;#",
          MinValue = 1,
          MaxValue = 9999,
          Unit = Unit.None.ToIUnit(0),
          IsMandatory = true
        },
        MaterialCode = new DimensionAlpha
        {
          IllegalChars =
                    {
                      '"',
                      '\'',
                      ';',
                      '#',
                      '%',
                      '*',
                      '?'
                    },
          IllegalExportChars =
                    {
                      '"',
                      '\'',
                      ';',
                      '#',
                      '%',
                      '*',
                      '?',
                      ','
                    },
          IllegalReplaceChar = "_",
          IllegalExportReplaceChar = "_",
          MaxLength = 50,
          MaxExportLength = 50,
          IsMandatory = true
        },
        BoardCode = new DimensionAlpha
        {
          IllegalChars =
                    {
                      '"',
                      '\'',
                      ';',
                      '#',
                      '%',
                      '*',
                      '?'
                    },
          IllegalExportChars =
                    {
                      '"',
                      '\'',
                      ';',
                      '#',
                      '%',
                      '*',
                      '?',
                      ','
                    },
          IllegalReplaceChar = "_",
          IllegalExportReplaceChar = "_",
          MaxLength = 50,
          MaxExportLength = 50,
          IsMandatory = true
        }
      };

      #endregion

      #region Edgeband

      // Edgeband Length is metric in meters with two decimals (0.1–9999.99 m). InventoryLength
      // allows a far larger stock figure of up to 999999.99 m. Both use the "#" zero section, so a
      // zero length displays blank. Height follows the 0.1–999.9 mm panel range. Thickness is
      // finer: 0.01–99.99 mm shown with two decimals, so 0.45 mm displays as "0.45" instead of
      // being rounded to one decimal. EdgebandCode reuses the fourteen-character board list for
      // both input and export.
      _Edgeband = new DimensionEdgeband()
      {
        Length = new DimensionUnitSystem()
        {
          Imperial = new DimensionNumeric()
          {
            Format = "0.00;-0.00;#",
            MinValue = UnitConverter.ConvertTo(0.1, Unit.LengthMillimeter, Unit.LengthInch),
            MaxValue = UnitConverter.ConvertTo(9999.99, Unit.LengthMeter, Unit.LengthFeet),
            Unit = Unit.LengthFeet.ToIUnit(2),
            IsMandatory = true
          },
          Metric = new DimensionNumeric()
          {
            Format = "0.00;-0.00;#",
            MinValue = 0.1,
            MaxValue = 9999.99,
            Unit = Unit.LengthMeter.ToIUnit(2),
            IsMandatory = true
          }
        },
        InventoryLength = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric()
          {
            Format = "0.00;-0.00;#",
            MinValue = UnitConverter.ConvertTo(0.1, Unit.LengthMillimeter, Unit.LengthInch),
            MaxValue = UnitConverter.ConvertTo(999999.99, Unit.LengthMeter, Unit.LengthInch),
            Unit = Unit.LengthFeet.ToIUnit(2),
            IsMandatory = true
          },
          Metric = new DimensionNumeric()
          {
            Format = "0.00;-0.00;#",
            MinValue = 0.1,
            MaxValue = 999999.99,
            Unit = Unit.LengthMeter.ToIUnit(2),
            IsMandatory = true
          }
        },
        Height = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric()
          {
            Format = "0.000",
            MinValue = UnitConverter.ConvertTo(0.1, Unit.LengthMillimeter, Unit.LengthInch),
            MaxValue = UnitConverter.ConvertTo(999.9, Unit.LengthMillimeter, Unit.LengthInch),
            Unit = Unit.LengthInch.ToIUnit(3),
            IsMandatory = true
          },
          Metric = new DimensionNumeric()
          {
            Format = "0.0",
            MinValue = 0.1,
            MaxValue = 999.9,
            Unit = Unit.LengthMillimeter.ToIUnit(1),
            IsMandatory = true
          }
        },
        Thickness = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric()
          {
            Format = "0.000",
            MinValue = UnitConverter.ConvertTo(0.01, Unit.LengthMillimeter, Unit.LengthInch),
            MaxValue = UnitConverter.ConvertTo(99.99, Unit.LengthMillimeter, Unit.LengthInch),
            Unit = Unit.LengthInch.ToIUnit(3),
            IsMandatory = true
          },
          Metric = new DimensionNumeric()
          {
            Format = "0.00",
            MinValue = 0.01,
            MaxValue = 99.99,
            Unit = Unit.LengthMillimeter.ToIUnit(2),
            IsMandatory = true
          }
        },
        Cost = new DimensionNumeric()
        {
          Format = "0.00;-0.00;#",
          MinValue = 0.1,
          MaxValue = 99999.99,
          Unit = Unit.None.ToIUnit(2)
        },
        Quantity = new DimensionNumeric()
        {
          Format = "0;-0;#",
          MinValue = 1,
          MaxValue = 9999,
          Unit = Unit.None.ToIUnit(0),
          IsMandatory = true
        },
        EdgebandCode = new DimensionAlpha
        {
          IllegalChars = {
                      '\\',
                      '$',
                      '&',
                      '@',
                      '<',
                      '>',
                      '"',
                      '\'',
                      ';',
                      '#',
                      '%',
                      '*',
                      '?',
                      ','
                    },
          IllegalExportChars = {
                      '\\',
                      '$',
                      '&',
                      '@',
                      '<',
                      '>',
                      '"',
                      '\'',
                      ';',
                      '#',
                      '%',
                      '*',
                      '?',
                      ','
                    },
          IllegalReplaceChar = "_",
          IllegalExportReplaceChar = "_",
          MaxLength = 50,
          MaxExportLength = 50,
          IsMandatory = true
        },
        Supplier = new DimensionAlpha
        {
          MaxLength = 50
        },
        Decor = new DimensionAlpha
        {
          MaxLength = 50
        },
        Description = new DimensionAlpha()
        {
          MaxLength = 300
        },
        TextureLength = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric
          {
            Format = "0.000",
            MinValue = UnitConverter.ConvertTo(0.1, Unit.LengthMillimeter, Unit.LengthInch),
            MaxValue = UnitConverter.ConvertTo(999.9, Unit.LengthMillimeter, Unit.LengthInch),
            Unit = Unit.LengthInch.ToIUnit(3),
            IsMandatory = false
          },
          Metric = new DimensionNumeric
          {
            Format = "0.0",
            MinValue = 0.1,
            MaxValue = 999.9,
            Unit = Unit.LengthMillimeter.ToIUnit(1),
            IsMandatory = false
          }
        },
        TextureWidth = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric
          {
            Format = "0.000",
            MinValue = UnitConverter.ConvertTo(0.1, Unit.LengthMillimeter, Unit.LengthInch),
            MaxValue = UnitConverter.ConvertTo(999.9, Unit.LengthMillimeter, Unit.LengthInch),
            Unit = Unit.LengthInch.ToIUnit(3),
            IsMandatory = false
          },
          Metric = new DimensionNumeric
          {
            Format = "0.0",
            MinValue = 0.1,
            MaxValue = 999.9,
            Unit = Unit.LengthMillimeter.ToIUnit(1),
            IsMandatory = false
          }
        }
      };

      #endregion

      #region SawBladeType

      // SawBladeType sets no MinValue, MaxValue or IsMandatory on any numeric member, so those
      // stay at DimensionNumeric's defaults. CuttingWidth, InterfaceDimensionIn and BladeThickness
      // use two-decimal millimeters and four-decimal inches, which is finer than DiameterMax's one
      // and three decimals. RotationalSpeedMax uses the same per-minute rotation unit in both
      // systems, so switching unit systems does not change its value. SawBladeTypeCode has the
      // illegal-character lists but no MaxLength, unlike the 50-character limit on the board and
      // edgeband codes.
      _SawBladeType = new DimensionSawBladeType
      {
        DiameterMax = new DimensionUnitSystem()
        {
          Imperial = new DimensionNumeric()
          {
            Format = "0.000",
            Unit = Unit.LengthInch.ToIUnit(3)
          },
          Metric = new DimensionNumeric
          {
            Format = "0.0",
            Unit = Unit.LengthMillimeter.ToIUnit(1)
          }
        },
        CuttingWidth = new DimensionUnitSystem()
        {
          Imperial = new DimensionNumeric()
          {
            Format = "0.0000",
            Unit = Unit.LengthInch.ToIUnit(4)
          },
          Metric = new DimensionNumeric()
          {
            Format = "0.00",
            Unit = Unit.LengthMillimeter.ToIUnit(2)
          }
        },
        InterfaceDimensionIn = new DimensionUnitSystem()
        {
          Imperial = new DimensionNumeric()
          {
            Format = "0.0000",
            Unit = Unit.LengthInch.ToIUnit(4)
          },
          Metric = new DimensionNumeric()
          {
            Format = "0.00",
            Unit = Unit.LengthMillimeter.ToIUnit(2)
          }
        },
        BladeThickness = new DimensionUnitSystem()
        {
          Imperial = new DimensionNumeric()
          {
            Format = "0.0000",
            Unit = Unit.LengthInch.ToIUnit(4)
          },
          Metric = new DimensionNumeric()
          {
            Format = "0.00",
            Unit = Unit.LengthMillimeter.ToIUnit(2)
          }
        },
        RotationalSpeedMax = new DimensionUnitSystem()
        {
          Imperial = new DimensionNumeric()
          {
            Format = "0",
            Unit = Unit.Rotation1PerMinute.ToIUnit(0)
          },
          Metric = new DimensionNumeric()
          {
            Format = "0",
            Unit = Unit.Rotation1PerMinute.ToIUnit(0)
          }
        },
        SawBladeTypeCode = new DimensionAlpha()
        {
          IllegalChars = {
                      '\\',
                      '$',
                      '&',
                      '@',
                      '<',
                      '>',
                      '"',
                      '\'',
                      ';',
                      '#',
                      '%',
                      '*',
                      '?',
                      ','
                    },
          IllegalExportChars = {
                      '\\',
                      '$',
                      '&',
                      '@',
                      '<',
                      '>',
                      '"',
                      '\'',
                      ';',
                      '#',
                      '%',
                      '*',
                      '?',
                      ','
                    },
          IllegalReplaceChar = "_",
          IllegalExportReplaceChar = "_"
        },
        Supplier = new DimensionAlpha
        {
          MaxLength = 50
        },
        Decor = new DimensionAlpha
        {
          MaxLength = 50
        },
        Description = new DimensionAlpha()
        {
          MaxLength = 300
        }
      };

      #endregion

      #region SawBlade

      // DiameterReferencePoint and RealCuttingWidth use the same scales as DiameterMax and
      // CuttingWidth on the blade type. LimitCutLength moves to meters and feet, and
      // LimitCutVolume to cubic meters and cubic feet. None of these has bounds or a mandatory
      // flag. SawBladeCode, like SawBladeTypeCode, sets character lists and replacement strings
      // but no length limit.
      _SawBlade = new DimensionSawBlade
      {
        DiameterReferencePoint = new DimensionUnitSystem()
        {
          Imperial = new DimensionNumeric()
          {
            Format = "0.000",
            Unit = Unit.LengthInch.ToIUnit(3)
          },
          Metric = new DimensionNumeric()
          {
            Format = "0.0",
            Unit = Unit.LengthMillimeter.ToIUnit(1)
          }
        },
        RealCuttingWidth = new DimensionUnitSystem()
        {
          Imperial = new DimensionNumeric()
          {
            Format = "0.0000",
            Unit = Unit.LengthInch.ToIUnit(4)
          },
          Metric = new DimensionNumeric()
          {
            Format = "0.00",
            Unit = Unit.LengthMillimeter.ToIUnit(2)
          }
        },
        LimitCutLength = new DimensionUnitSystem()
        {
          Imperial = new DimensionNumeric()
          {
            Format = "0.000",
            Unit = Unit.LengthFeet.ToIUnit(2)
          },
          Metric = new DimensionNumeric()
          {
            Format = "0.000",
            Unit = Unit.LengthMeter.ToIUnit(2)
          }
        },
        LimitCutVolume = new DimensionUnitSystem()
        {
          Imperial = new DimensionNumeric()
          {
            Format = "0.000",
            Unit = Unit.VolumeCubicfeet.ToIUnit(2)
          },
          Metric = new DimensionNumeric()
          {
            Format = "0.000",
            Unit = Unit.VolumeCubicmeter.ToIUnit(2)
          }
        },
        SawBladeCode = new DimensionAlpha()
        {
          IllegalChars = {
                      '\\',
                      '$',
                      '&',
                      '@',
                      '<',
                      '>',
                      '"',
                      '\'',
                      ';',
                      '#',
                      '%',
                      '*',
                      '?',
                      ','
                    },
          IllegalExportChars = {
                      '\\',
                      '$',
                      '&',
                      '@',
                      '<',
                      '>',
                      '"',
                      '\'',
                      ';',
                      '#',
                      '%',
                      '*',
                      '?',
                      ','
                    },
          IllegalReplaceChar = "_",
          IllegalExportReplaceChar = "_"
        },
        Supplier = new DimensionAlpha
        {
          MaxLength = 50
        },
        Decor = new DimensionAlpha
        {
          MaxLength = 50
        },
        Description = new DimensionAlpha()
        {
          MaxLength = 300
        }
      };

      #endregion

      #region ProcessParameter

      // ToothFeed and ToothFeedMaxBookHeight are expressed in milli-inch on the imperial side and
      // two-decimal millimeters on the metric side. SawCarriageSpeed is shown as whole meters per
      // minute, while CuttingSpeed keeps one decimal. Both show three decimals in feet per minute.
      // SawBladeProjection is whole millimeters versus two-decimal inches. This group sets no
      // bounds or mandatory flags, so any range checking for these values is left to the defaults
      // of DimensionNumeric.
      _ProcessParameter = new DimensionProcessParameter
      {
        ToothFeed = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric
          {
            Format = "0.000",
            Unit = Unit.LengthMilliinch.ToIUnit(1)
          },
          Metric = new DimensionNumeric
          {
            Format = "0.00",
            Unit = Unit.LengthMillimeter.ToIUnit(2)
          }
        },
        ToothFeedMaxBookHeight = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric
          {
            Format = "0.000",
            Unit = Unit.LengthMilliinch.ToIUnit(1)
          },
          Metric = new DimensionNumeric
          {
            Format = "0.00",
            Unit = Unit.LengthMillimeter.ToIUnit(2)
          }
        },
        SawCarriageSpeed = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric
          {
            Format = "0.000",
            Unit = Unit.SpeedFeetPerMinute.ToIUnit(3)
          },
          Metric = new DimensionNumeric
          {
            Format = "0",
            Unit = Unit.SpeedMeterPerMinute.ToIUnit(0)
          }
        },
        CuttingSpeed = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric
          {
            Format = "0.000",
            Unit = Unit.SpeedFeetPerMinute.ToIUnit(3)
          },
          Metric = new DimensionNumeric
          {
            Format = "0.0",
            Unit = Unit.SpeedMeterPerMinute.ToIUnit(1)
          }
        },
        SawBladeProjection = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric
          {
            Format = "0.00",
            Unit = Unit.LengthInch.ToIUnit(2)
          },
          Metric = new DimensionNumeric
          {
            Format = "0",
            Unit = Unit.LengthMillimeter.ToIUnit(0)
          }
        }
      };

      #endregion

      #region Offcut

      // The four linear thresholds accept 50–9999.9 mm, so a minimum offcut size below 50 mm
      // cannot be entered. The two area thresholds accept 0.1–99.9 square meters, converted to
      // square feet for imperial. OffcutValue and LargeOffcutValue set only IsMandatory, with no
      // format, unit or bounds. The large thresholds get exactly the same ranges as the ordinary
      // ones, and nothing here relates one set to the other.
      _OffcutProcessParameter = new DimensionOffcutProcessParameter()
      {
        OffcutMinimumLength = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric
          {
            Format = "0.000",
            MinValue = UnitConverter.ConvertTo(50, Unit.LengthMillimeter, Unit.LengthInch),
            MaxValue = UnitConverter.ConvertTo(9999.9, Unit.LengthMillimeter, Unit.LengthInch),
            Unit = Unit.LengthInch.ToIUnit(3),
            IsMandatory = true
          },
          Metric = new DimensionNumeric
          {
            Format = "0.0",
            MinValue = 50,
            MaxValue = 9999.9,
            Unit = Unit.LengthMillimeter.ToIUnit(1),
            IsMandatory = true
          }
        },
        OffcutMinimumWidth = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric
          {
            Format = "0.000",
            MinValue = UnitConverter.ConvertTo(50, Unit.LengthMillimeter, Unit.LengthInch),
            MaxValue = UnitConverter.ConvertTo(9999.9, Unit.LengthMillimeter, Unit.LengthInch),
            Unit = Unit.LengthInch.ToIUnit(3),
            IsMandatory = true
          },
          Metric = new DimensionNumeric
          {
            Format = "0.0",
            MinValue = 50,
            MaxValue = 9999.9,
            Unit = Unit.LengthMillimeter.ToIUnit(1),
            IsMandatory = true
          }
        },
        OffcutMinimumArea = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric
          {
            Format = "0.000",
            MinValue = UnitConverter.ConvertTo(0.1, Unit.AreaSquareMeter, Unit.AreaSquareFeet),
            MaxValue = UnitConverter.ConvertTo(99.9, Unit.AreaSquareMeter, Unit.AreaSquareFeet),
            Unit = Unit.AreaSquareFeet.ToIUnit(3),
            IsMandatory = true
          },
          Metric = new DimensionNumeric
          {
            Format = "0.00",
            MinValue = 0.1,
            MaxValue = 99.9,
            Unit = Unit.AreaSquareMeter.ToIUnit(1),
            IsMandatory = true
          }
        },
        OffcutValue = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric
          {
            IsMandatory = true
          },
          Metric = new DimensionNumeric
          {
            IsMandatory = true
          }
        },
        LargeOffcutMinimumLength = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric
          {
            Format = "0.000",
            MinValue = UnitConverter.ConvertTo(50, Unit.LengthMillimeter, Unit.LengthInch),
            MaxValue = UnitConverter.ConvertTo(9999.9, Unit.LengthMillimeter, Unit.LengthInch),
            Unit = Unit.LengthInch.ToIUnit(3),
            IsMandatory = true
          },
          Metric = new DimensionNumeric
          {
            Format = "0.0",
            MinValue = 50,
            MaxValue = 9999.9,
            Unit = Unit.LengthMillimeter.ToIUnit(1),
            IsMandatory = true
          }
        },
        LargeOffcutMinimumWidth = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric
          {
            Format = "0.000",
            MinValue = UnitConverter.ConvertTo(50, Unit.LengthMillimeter, Unit.LengthInch),
            MaxValue = UnitConverter.ConvertTo(9999.9, Unit.LengthMillimeter, Unit.LengthInch),
            Unit = Unit.LengthInch.ToIUnit(3),
            IsMandatory = true
          },
          Metric = new DimensionNumeric
          {
            Format = "0.0",
            MinValue = 50,
            MaxValue = 9999.9,
            Unit = Unit.LengthMillimeter.ToIUnit(1),
            IsMandatory = true
          }
        },
        LargeOffcutMinimumArea = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric
          {
            Format = "0.000",
            MinValue = UnitConverter.ConvertTo(0.1, Unit.AreaSquareMeter, Unit.AreaSquareFeet),
            MaxValue = UnitConverter.ConvertTo(99.9, Unit.AreaSquareMeter, Unit.AreaSquareFeet),
            Unit = Unit.AreaSquareFeet.ToIUnit(3),
            IsMandatory = true
          },
          Metric = new DimensionNumeric
          {
            Format = "0.00",
            MinValue = 0.1,
            MaxValue = 99.9,
            Unit = Unit.AreaSquareMeter.ToIUnit(1),
            IsMandatory = true
          }
        },
        LargeOffcutValue = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric
          {
            IsMandatory = true
          },
          Metric = new DimensionNumeric
          {
            IsMandatory = true
          }
        }
      };

      #endregion

      #region BookHeight

      // MaximumBookHeight and LimitedBookHeight share a 1–250 mm range, with the imperial range
      // converted from those literals. The code does not require LimitedBookHeight to stay below
      // MaximumBookHeight. MaximumSawBladeProjectionDeduction is mandatory but unbounded, carrying
      // only format and unit.
      _BookHeightProcessParameter = new DimensionBookHeightProcessParameter()
      {
        MaximumSawBladeProjectionDeduction = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric
          {
            Format = "0.000",
            Unit = Unit.LengthInch.ToIUnit(3),
            IsMandatory = true
          },
          Metric = new DimensionNumeric
          {
            Format = "0.0",
            Unit = Unit.LengthMillimeter.ToIUnit(1),
            IsMandatory = true
          }
        },
        MaximumBookHeight = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric
          {
            Format = "0.000",
            MinValue = UnitConverter.ConvertTo(1, Unit.LengthMillimeter, Unit.LengthInch),
            MaxValue = UnitConverter.ConvertTo(250, Unit.LengthMillimeter, Unit.LengthInch),
            Unit = Unit.LengthInch.ToIUnit(3),
            IsMandatory = true
          },
          Metric = new DimensionNumeric
          {
            Format = "0.0",
            MinValue = 1,
            MaxValue = 250,
            Unit = Unit.LengthMillimeter.ToIUnit(1),
            IsMandatory = true
          }
        },
        LimitedBookHeight = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric
          {
            Format = "0.000",
            MinValue = UnitConverter.ConvertTo(1, Unit.LengthMillimeter, Unit.LengthInch),
            MaxValue = UnitConverter.ConvertTo(250, Unit.LengthMillimeter, Unit.LengthInch),
            Unit = Unit.LengthInch.ToIUnit(3),
            IsMandatory = true
          },
          Metric = new DimensionNumeric
          {
            Format = "0.0",
            MinValue = 1,
            MaxValue = 250,
            Unit = Unit.LengthMillimeter.ToIUnit(1),
            IsMandatory = true
          }
        }
      };

      #endregion

      #region TrimCut

      // All three trim minimums accept 0–9999.9 mm and are mandatory. A value of zero is valid
      // here, unlike part and board dimensions, which start at 0.1. The imperial MinValue is the
      // literal 0 instead of a ConvertTo call, because zero is the same in any length unit. Only
      // MaxValue goes through the converter.
      _TrimCutProcessParameter = new DimensionTrimCutProcessParameter()
      {
        MinimumTrimCut = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric
          {
            Format = "0.000",
            MinValue = 0,
            MaxValue = UnitConverter.ConvertTo(9999.9, Unit.LengthMillimeter, Unit.LengthInch),
            Unit = Unit.LengthInch.ToIUnit(3),
            IsMandatory = true
          },
          Metric = new DimensionNumeric
          {
            Format = "0.0",
            MinValue = 0,
            MaxValue = 9999.9,
            Unit = Unit.LengthMillimeter.ToIUnit(1),
            IsMandatory = true
          }
        },
        MinimumTrimRecutBehind = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric
          {
            Format = "0.000",
            MinValue = 0,
            MaxValue = UnitConverter.ConvertTo(9999.9, Unit.LengthMillimeter, Unit.LengthInch),
            Unit = Unit.LengthInch.ToIUnit(3),
            IsMandatory = true
          },
          Metric = new DimensionNumeric
          {
            Format = "0.0",
            MinValue = 0,
            MaxValue = 9999.9,
            Unit = Unit.LengthMillimeter.ToIUnit(1),
            IsMandatory = true
          }
        },
        MinimumTrimRecutInFront = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric
          {
            Format = "0.000",
            MinValue = 0,
            MaxValue = UnitConverter.ConvertTo(9999.9, Unit.LengthMillimeter, Unit.LengthInch),
            Unit = Unit.LengthInch.ToIUnit(3),
            IsMandatory = true
          },
          Metric = new DimensionNumeric
          {
            Format = "0.0",
            MinValue = 0,
            MaxValue = 9999.9,
            Unit = Unit.LengthMillimeter.ToIUnit(1),
            IsMandatory = true
          }
        }
      };

      #endregion

      #region TensionTrim

      // MinimumCuttingLength, MinimumDistanceBetweenTensionTrims, WidthIncludingSawBladeThickness
      // and SlotWidth share the trim-cut range of 0–9999.9 mm, with zero allowed.
      // DistanceOfSlotFromEdge and LengthOfTheMiddleBridge set only IsMandatory, leaving format,
      // unit and bounds at their defaults.
      _TensionTrimProcessParameter = new DimensionTensionTrimProcessParameter()
      {
        MinimumCuttingLength = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric
          {
            Format = "0.000",
            MinValue = 0,
            MaxValue = UnitConverter.ConvertTo(9999.9, Unit.LengthMillimeter, Unit.LengthInch),
            Unit = Unit.LengthInch.ToIUnit(3),
            IsMandatory = true
          },
          Metric = new DimensionNumeric
          {
            Format = "0.0",
            MinValue = 0,
            MaxValue = 9999.9,
            Unit = Unit.LengthMillimeter.ToIUnit(1),
            IsMandatory = true
          }
        },
        MinimumDistanceBetweenTensionTrims = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric
          {
            Format = "0.000",
            MinValue = 0,
            MaxValue = UnitConverter.ConvertTo(9999.9, Unit.LengthMillimeter, Unit.LengthInch),
            Unit = Unit.LengthInch.ToIUnit(3),
            IsMandatory = true
          },
          Metric = new DimensionNumeric
          {
            Format = "0.0",
            MinValue = 0,
            MaxValue = 9999.9,
            Unit = Unit.LengthMillimeter.ToIUnit(1),
            IsMandatory = true
          }
        },
        WidthIncludingSawBladeThickness = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric
          {
            Format = "0.000",
            MinValue = 0,
            MaxValue = UnitConverter.ConvertTo(9999.9, Unit.LengthMillimeter, Unit.LengthInch),
            Unit = Unit.LengthInch.ToIUnit(3),
            IsMandatory = true
          },
          Metric = new DimensionNumeric
          {
            Format = "0.0",
            MinValue = 0,
            MaxValue = 9999.9,
            Unit = Unit.LengthMillimeter.ToIUnit(1),
            IsMandatory = true
          }
        },
        SlotWidth = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric
          {
            Format = "0.000",
            MinValue = 0,
            MaxValue = UnitConverter.ConvertTo(9999.9, Unit.LengthMillimeter, Unit.LengthInch),
            Unit = Unit.LengthInch.ToIUnit(3),
            IsMandatory = true
          },
          Metric = new DimensionNumeric
          {
            Format = "0.0",
            MinValue = 0,
            MaxValue = 9999.9,
            Unit = Unit.LengthMillimeter.ToIUnit(1),
            IsMandatory = true
          }
        },
        DistanceOfSlotFromEdge = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric
          {
            IsMandatory = true
          },
          Metric = new DimensionNumeric
          {
            IsMandatory = true
          }
        },
        LengthOfTheMiddleBridge = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric
          {
            IsMandatory = true
          },
          Metric = new DimensionNumeric
          {
            IsMandatory = true
          }
        }
      };

      #endregion

      #region ProductionMachine

      // The single Parameter member accepts 0–9999.9 mm. Its imperial MinValue passes 0 through
      // UnitConverter.ConvertTo, while the trim blocks write the literal 0 directly.
      _MachineParameter = new DimensionMachineParameter
      {
        Parameter = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric
          {
            Format = "0.000",
            MinValue = UnitConverter.ConvertTo(0, Unit.LengthMillimeter, Unit.LengthInch),
            MaxValue = UnitConverter.ConvertTo(9999.9, Unit.LengthMillimeter, Unit.LengthInch),
            Unit = Unit.LengthInch.ToIUnit(3),
            IsMandatory = true
          },
          Metric = new DimensionNumeric
          {
            Format = "0.0",
            MinValue = 0,
            MaxValue = 9999.9,
            Unit = Unit.LengthMillimeter.ToIUnit(1),
            IsMandatory = true
          }
        }
      };

      #endregion

      #region AreaProductionMachine

      // Uses the same DimensionMachineParameter type as the length variant, but Parameter is an
      // area. It accepts 0–9999.99 square meters, shown with two decimals, or the converted
      // square-foot range shown with three.
      _AreaMachineParameter = new DimensionMachineParameter
      {
        Parameter = new DimensionUnitSystem
        {
          Imperial = new DimensionNumeric
          {
            Format = "0.000",
            MinValue = 0,
            MaxValue = UnitConverter.ConvertTo(9999.99, Unit.AreaSquareMeter, Unit.AreaSquareFeet),
            Unit = Unit.AreaSquareFeet.ToIUnit(3),
            IsMandatory = true
          },
          Metric = new DimensionNumeric
          {
            Format = "0.00",
            MinValue = 0,
            MaxValue = 9999.99,
            Unit = Unit.AreaSquareMeter.ToIUnit(2),
            IsMandatory = true
          }
        }
      };

      #endregion

      // Created last, after every constraint field has been assigned. Constructing an instance
      // here does not run the static constructor a second time, because the runtime runs it once
      // per type.
      _Current = new PropertyConstraints();
    }

    /// <summary>
    /// Holds no state of its own. Any instance built with it returns the same static objects as
    /// Current, so a new instance gives no separate set of constraints.
    /// </summary>
    public PropertyConstraints()
    {
    }

    #endregion

    #region Properties

    /// <summary>
    /// Each of these getters returns the shared static object, not a copy. Two calls return the
    /// same reference, whether they go through one instance or different ones.
    /// </summary>
    public IDimensionPart Part { get { return _Part; } }
    /// <summary>
    /// Board returns the object with the fourteen-character code lists, which differ from the
    /// shorter lists used by Offcut.
    /// </summary>
    public IDimensionBoard Board { get { return _Board; } }
    /// <summary>
    /// Offcut returns dimension rules identical to Board's, but through a separate object, so the
    /// two can be changed independently in the static constructor.
    /// </summary>
    public IDimensionOffcut Offcut { get { return _Offcut; } }
    public IDimensionEdgeband Edgeband { get { return _Edgeband; } }
    public IDimensionSawBladeType SawBladeType { get { return _SawBladeType; } }
    public IDimensionSawBlade SawBlade { get { return _SawBlade; } }
    /// <summary>
    /// ProcessParameter returns the unbounded tooth-feed and speed formats.
    /// </summary>
    public IDimensionProcessParameter ProcessParameter { get { return _ProcessParameter; } }
    /// <summary>
    /// MachineParameter and AreaMachineParameter have the same declared type. Callers must pick the
    /// property that matches the quantity they hold: length for this one, area for the next.
    /// </summary>
    public IDimensionMachineParameter MachineParameter { get { return _MachineParameter; } }
    /// <summary>
    /// AreaMachineParameter returns the square-meter or square-foot variant, bounded to 0–9999.99
    /// square meters.
    /// </summary>
    public IDimensionMachineParameter AreaMachineParameter { get { return _AreaMachineParameter; } }
    /// <summary>
    /// OffcutProcessParameter returns the thresholds with a 50 mm minimum on their linear values.
    /// </summary>
    public IDimensionOffcutProcessParameter OffcutProcessParameter { get { return _OffcutProcessParameter; } }
    public IDimensionBookHeightProcessParameter BookHeightProcessParameter { get { return _BookHeightProcessParameter; } }
    /// <summary>
    /// TrimCutProcessParameter returns rules that accept zero for each of its three members.
    /// </summary>
    public IDimensionTrimCutProcessParameter TrimCutProcessParameter { get { return _TrimCutProcessParameter; } }
    public IDimensionTensionTrimProcessParameter TensionTrimProcessParameter { get { return _TensionTrimProcessParameter; } }


    /// <summary>
    /// Assigned only in the static constructor, after every group above is built, and never
    /// replaced afterwards because it is readonly.
    /// </summary>
    private static readonly PropertyConstraints _Current;
    /// <summary>
    /// Current is the shared instance for callers that do not construct their own. Since instances
    /// carry no state, it behaves the same as any new PropertyConstraints().
    /// </summary>
    public static PropertyConstraints Current { get { return _Current; } }

    #endregion

  }
}
