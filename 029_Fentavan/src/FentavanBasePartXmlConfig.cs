/*
 * Maps a part or stock entry to the XML attributes stockid, X and Y. Reading and writing use the
 * same three names, so a written element reads back into the same fields. X and Y are held in
 * number models that parse and format the raw attribute text, and GetX, SetX, GetY and SetY go
 * through those models.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComVisible(false)]
public class FentavanBasePartXmlConfig : FentavanBaseXmlConfig
{
	private FentavanNumberDataModel xValue;

	private FentavanNumberDataModel yValue;

	private string stockId;

	/// <summary>
	/// A part or stock entry with empty sizes and no stock id.
	/// </summary>
	public FentavanBasePartXmlConfig()
	{
		xValue = new FentavanNumberDataModel();
		yValue = new FentavanNumberDataModel();
		stockId = string.Empty;
	}

	/// <summary>
	/// The base ReadElement calls this once the reader is on the element, and a missing attribute
	/// arrives here as an empty string, not null.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void ReadXmlConfigInfo()
	{
		stockId = GetAttribute("stockid");
		xValue.ParseRaw(GetAttribute("X"));
		yValue.ParseRaw(GetAttribute("Y"));
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void WirteXmlConfigInfo()
	{
		WriteAttribute("stockid", stockId);
		WriteAttribute("X", xValue.ToRawString());
		WriteAttribute("Y", yValue.ToRawString());
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double GetX()
	{
		return xValue.GetNumberData();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetX(double x)
	{
		xValue.SetNumberData(x);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double GetY()
	{
		return yValue.GetNumberData();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetY(double y)
	{
		yValue.SetNumberData(y);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public string GetStockId()
	{
		return stockId;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetStockId(string stockId)
	{
		this.stockId = stockId;
	}
}
