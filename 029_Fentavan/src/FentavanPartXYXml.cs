/*
 * Adds a sheet number and an X/Y part position to the base part XML config. They are read and
 * written as the Sheet, PartX and PartY attributes, after the base attributes, and are copied
 * between configs of this type.
 */
using System.Runtime.InteropServices;
using Fentavan.DataCutting.Items;

[ComVisible(false)]
public sealed class FentavanPartXYXml : FentavanPartXmlConfig
{
	private int sheetNo;

	private double partX;

	private double partY;

	protected override void ReadXmlConfigInfo()
	{
		base.ReadXmlConfigInfo();
		sheetNo = GetIntAttribute("Sheet");
		partX = GetDoubleAttribute("PartX");
		partY = GetDoubleAttribute("PartY");
	}

	protected override void WirteXmlConfigInfo()
	{
		base.WirteXmlConfigInfo();
		// Same attribute order as the reader, so a written config reads back into the same fields.
		WriteAttribute("Sheet", sheetNo);
		WriteAttribute("PartX", partX);
		WriteAttribute("PartY", partY);
	}

	public override void CopyFrom(FentavanPartXmlConfig source)
	{
		base.CopyFrom(source);
		// A source of another config type copies only the base data and leaves these three fields
		// as they were.
		if (source is FentavanPartXYXml)
		{
			FentavanPartXYXml fentavanPartXYXml = (FentavanPartXYXml)source;
			sheetNo = fentavanPartXYXml.GetSheetNo();
			partX = fentavanPartXYXml.GetPartX();
			partY = fentavanPartXYXml.GetPartY();
		}
	}

	public int GetSheetNo()
	{
		return sheetNo;
	}

	public void SetSheetNo(int value)
	{
		sheetNo = value;
	}

	public double GetPartX()
	{
		return partX;
	}

	public void SetPartX(double value)
	{
		partX = value;
	}

	public double GetPartY()
	{
		return partY;
	}

	public void SetPartY(double value)
	{
		partY = value;
	}
}
