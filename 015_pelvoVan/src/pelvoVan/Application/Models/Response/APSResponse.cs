/*
 * Data model for an optimizer's XML response: a Result holds Plans, a Run and a KPI section, each
 * Plan holds Layouts, and each Layout holds a Block tree whose Childs mix Blocks, Parts, Rests and
 * TensionTrims. Reading is pull-based: Result, Plan and Layout each position an XmlReader on their
 * element, hand a subtree reader to Helpers.SerializationHelper, copy what it returns and then
 * advance the outer reader past the element. Every component subclass sets its ChildType in its
 * constructor, so code walking a mixed child list can switch on that tag.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

using pelvoVan.Application.Enums;
using pelvoVan.Application.Models.AutoPanelSizers.Response;

namespace pelvoVan.Application.Models.Response
{
  /// <summary>
  /// Node of the layout tree; Childs may hold nested Blocks as well as leaf components, so the
  /// structure can be arbitrarily deep.
  /// </summary>
  public class Block : ComponentBase
  {
    public List<ComponentBase> Childs { get; set; }

    public Direction Direction { get; set; }

    public BlockType BlockType { get; set; }

    public string Stage { get; set; }

    public Block()
      : base()
    {
      // Starting with an empty list lets callers add children without a null check.
      Childs = new List<ComponentBase>();
      ChildType = APSResponseChildType.Block;
    }
  }

  /// <summary>
  /// Only Layout and Plan override ReadXml; for Block, Part, Rest and TensionTrim the empty base
  /// version leaves every property at its constructor value.
  /// </summary>
  public abstract class ComponentBase : IXmlSerializable
  {
    public double Length { get; set; }

    public double Width { get; set; }

    public APSResponseChildType ChildType { get; set; }

    public XmlSchema GetSchema()
    {
      throw new System.NotImplementedException();
    }

    public virtual void ReadXml(XmlReader reader)
    {
    }

    public void WriteXml(XmlWriter writer)
    {
      throw new System.NotImplementedException();
    }
  }

  /// <summary>
  /// Error and Warning add nothing to this class; their distinct types are what place them in
  /// Errors.ErrorChilds or Errors.Warnings.
  /// </summary>
  public class ErrorBase : IXmlSerializable
  {
    public string Message { get; set; }

    public int ExitCode { get; set; }

    public int ErrorCode { get; set; }

    public ErrorBase()
    {
      Message = string.Empty;
    }

    public void ReadXml(XmlReader Reader)
    {
    }

    public XmlSchema GetSchema()
    {
      throw new System.NotImplementedException();
    }

    public void WriteXml(XmlWriter writer)
    {
      throw new System.NotImplementedException();
    }
  }

  public class Error : ErrorBase
  {
  }

  public class Errors : IXmlSerializable
  {
    public List<Warning> Warnings { get; set; }

    public List<Error> ErrorChilds { get; set; }

    public Errors()
    {
      Warnings = new List<Warning>();
      ErrorChilds = new List<Error>();
    }

    public void ReadXml(XmlReader Reader) 
    {
    }

    public XmlSchema GetSchema() => throw new System.NotImplementedException();

    public void WriteXml(XmlWriter writer) => throw new System.NotImplementedException();
  }

  public class Layout : ComponentBase
  {
    public Block Block { get; set; }

    public string SheetId { get; set; }

    public string Id { get; set; }

    public string MaterialId { get; set; }

    public int NumSheets { get; set; }

    /// <summary>
    /// These defaults stay in place when the helper returns null, so a read Layout never has a null
    /// Block or null strings.
    /// </summary>
    public Layout()
    {
      Block = new Block();
      SheetId = string.Empty;
      Id = string.Empty;
      MaterialId = string.Empty;
      ChildType = APSResponseChildType.Layout;
    }

    /// <summary>
    /// Only Block, SheetId, Id, MaterialId and NumSheets are copied from the helper's result;
    /// Length and Width keep whatever values this instance already had.
    /// </summary>
    public override void ReadXml(XmlReader Reader)
    {
      Reader.MoveToContent();
      using (XmlReader subReader = Reader.ReadSubtree())
      {
        Layout layout = Helpers.SerializationHelper.ReadLayout(subReader);
        if (layout != null)
        {
          Block = layout.Block;
          SheetId = layout.SheetId;
          Id = layout.Id;
          MaterialId = layout.MaterialId;
          NumSheets = layout.NumSheets;
        }

        // The helper has read the whole subtree, so the loop below finds nothing left to visit.
        subReader.Read();
        while (subReader.Read())
        {
          if (!(subReader.IsEmptyElement || subReader.NodeType == XmlNodeType.EndElement))
          {
            if (Reader.Name == "Layout")
            {
              Helpers.SerializationHelper.ReadLayout(Reader);
            }
          }
        }
      }

      // Disposing the subtree reader leaves the outer reader on this element's end tag, or on the
      // element itself if it was empty; this Read moves past it so the caller's next node is the
      // following sibling.
      Reader.Read();
    }
  }

  public class Part : ComponentBase
  {
    public string Id { get; set; }

    public bool OutputTurned { get; set; }

    public bool Turned { get; set; }

    public Part()
        : base()
    {
      Id = string.Empty;
      ChildType = APSResponseChildType.Part;
    }
  }

  public class Rest : ComponentBase
  {
    public Rest()
        : base()
    {
      ChildType = APSResponseChildType.Rest;
    }
  }

  /// <summary>
  /// Entry point of the response, walking the root element's descendants and dispatching on element
  /// name.
  /// </summary>
  public class Result : IXmlSerializable
  {
    [XmlElement("Plan")]
    public List<Plan> Plans { get; set; }

    public Run Run { get; set; }

    public KPI KPI { get; set; }

    public Result()
        : base()
    {
      Plans = new List<Plan>();
    }

    public void ReadXml(XmlReader Reader)
    {
      Reader.MoveToContent();

      using (XmlReader subReader = Reader.ReadSubtree())
      {
        // The first Read lands on the root element itself, so the loop below starts with its first
        // descendant.
        subReader.Read();
        while (subReader.Read())
        {
          if (!(subReader.IsEmptyElement || subReader.NodeType == XmlNodeType.EndElement))
          {
            // Unknown names are ignored; each Plan element appends a new entry, so three Plan
            // elements give three list items in document order, while a second Run or KPI replaces
            // the first.
            switch (subReader.Name)
            {
              case "Plan": 
                this.Plans.Add(Helpers.SerializationHelper.ReadPlan(Reader.ReadSubtree()));
                break;
              case "Run":
                this.Run = Helpers.SerializationHelper.ReadRunResult(Reader.ReadSubtree());
                break;
              case "KPI":
                this.KPI = Helpers.SerializationHelper.ReadKPISection(Reader.ReadSubtree());
                break;
            }
          }
        }
      }

      // Same step as in Layout.ReadXml: steps the outer reader past the end of the Result element.
      Reader.Read();
    }

    public void WriteXml(XmlWriter writer) => throw new System.NotImplementedException();

    public XmlSchema GetSchema() => throw new System.NotImplementedException();
  }

  /// <summary>
  /// Errors, Id and Engine start non-null; Name and MemoryUsage stay null until assigned.
  /// </summary>
  public class Run
  {
    public Errors Errors { get; set; }

    public int ExitCode { get; set; }

    public string Id { get; set; }

    public string Name { get; set; }

    public string Engine { get; set; }

    public string MemoryUsage { get; set; }

    public Run()
    {
      this.Errors = new Errors();
      this.Id = string.Empty;
      this.Engine = string.Empty;
    }
  }

  public class Plan : ComponentBase
  {
    [XmlElement("Layouts")]
    public List<Layout> Layouts { get; set; }

    public int NumSheets { get; set; }

    public int NumPackages { get; set; }

    public Plan()
        : base()
    {
      Layouts = new List<Layout>();
      ChildType = APSResponseChildType.Plan;
    }

    /// <summary>
    /// Unlike Layout, this copy also takes Length and Width from the helper's result.
    /// </summary>
    public override void ReadXml(XmlReader Reader)
    {
      Reader.MoveToContent();

      using (XmlReader subReader = Reader.ReadSubtree())
      {
        Plan plan = Helpers.SerializationHelper.ReadPlan(subReader);
        if (plan != null)
        {
          // A helper result whose Layouts is null still yields an empty list here, so callers can
          // iterate without a check.
          Layouts = plan.Layouts ?? new List<Layout>();
          NumSheets = plan.NumSheets;
          NumPackages = plan.NumPackages;
          Length = plan.Length;
          Width = plan.Width;
        }

        subReader.Read();
        while (subReader.Read())
        {
          if (!(subReader.IsEmptyElement || subReader.NodeType == XmlNodeType.EndElement))
          {
            if (Reader.Name == "Plan")
            {
              Helpers.SerializationHelper.ReadPlan(subReader);
            }
          }
        }
      }

      // Leaves the outer reader just past the Plan element, as in the other ReadXml methods.
      Reader.Read();
    }
  }

  public class TensionTrim : ComponentBase
  {
    public TensionTrim()
        : base()
    {
      ChildType = APSResponseChildType.TensionTrim;
    }
  }

  public class Warning : ErrorBase
  {
  }
}
