/*
 * Holds the values for one entry and renders them as three text lines, each rebuilt from the
 * current properties on read. INV1 and INV2 both place Supply right after their own fetched
 * prefix, so the two lines share that value. INV1 then carries Used, Ucost, Width, Length and the
 * four trims, INV2 carries Desc, Areacut, Hpfin and Lpfin, and INV3 carries Vendor, Location and
 * Ori. Fields are joined with the piece fetched by key 2114.
 */
namespace Fentavan.DataCutting.Utility.FileCore.CPOFile;

public class INV
{
	private string supply;

	private float used;

	private float ucost;

	private float width;

	private float length;

	/// <summary>
	/// Trim1 to Trim4 end INV1 in that order, all four with the FloatFormat arguments (9, 2).
	/// </summary>
	private float trim1;

	private float trim2;

	private float trim3;

	private float trim4;

	private string desc;

	private float areacut;

	private float hpfin;

	private float lpfin;

	private string vendor;

	private string location;

	private string ori;

	public string Supply
	{
		get
		{
			return supply;
		}
		set
		{
			supply = value;
		}
	}

	public float Used
	{
		get
		{
			return used;
		}
		set
		{
			used = value;
		}
	}

	public float Ucost
	{
		get
		{
			return ucost;
		}
		set
		{
			ucost = value;
		}
	}

	public float Width
	{
		get
		{
			return width;
		}
		set
		{
			width = value;
		}
	}

	public float Length
	{
		get
		{
			return length;
		}
		set
		{
			length = value;
		}
	}

	public float Trim1
	{
		get
		{
			return trim1;
		}
		set
		{
			trim1 = value;
		}
	}

	public float Trim2
	{
		get
		{
			return trim2;
		}
		set
		{
			trim2 = value;
		}
	}

	public float Trim3
	{
		get
		{
			return trim3;
		}
		set
		{
			trim3 = value;
		}
	}

	public float Trim4
	{
		get
		{
			return trim4;
		}
		set
		{
			trim4 = value;
		}
	}

	/// <summary>
	/// Each float goes through FloatFormat with its own argument pair: (5, 0) for Used, (15, 4) for
	/// Ucost, and (9, 2) for Width, Length and the trims. Supply is inserted as stored, and a null
	/// Supply adds nothing because C# string concatenation treats null as empty.
	/// </summary>
	public string INV1 => HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(27128) + Supply + HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2114) + FormatHelper.FloatFormat(Used, 5, 0) + HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2114) + FormatHelper.FloatFormat(Ucost, 15, 4) + HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2114) + FormatHelper.FloatFormat(Width, 9, 2) + HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2114) + FormatHelper.FloatFormat(Length, 9, 2) + HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2114) + FormatHelper.FloatFormat(Trim1, 9, 2) + HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2114) + FormatHelper.FloatFormat(Trim2, 9, 2) + HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2114) + FormatHelper.FloatFormat(Trim3, 9, 2) + HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2114) + FormatHelper.FloatFormat(Trim4, 9, 2);

	public string Desc
	{
		get
		{
			return desc;
		}
		set
		{
			desc = value;
		}
	}

	public float Areacut
	{
		get
		{
			return areacut;
		}
		set
		{
			areacut = value;
		}
	}

	public float Hpfin
	{
		get
		{
			return hpfin;
		}
		set
		{
			hpfin = value;
		}
	}

	public float Lpfin
	{
		get
		{
			return lpfin;
		}
		set
		{
			lpfin = value;
		}
	}

	/// <summary>
	/// Desc is cut inline here rather than through FormatHelper, so a 30-character Desc contributes
	/// its first 24 characters and shorter ones pass unchanged. Desc must not be null, since its
	/// Length is read. Areacut, Hpfin and Lpfin all use (14, 4).
	/// </summary>
	public string INV2 => HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(27142) + Supply + HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2114) + (Desc.Length > 24 ? Desc.Substring(0, 24) : Desc) + HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2114) + FormatHelper.FloatFormat(Areacut, 14, 4) + HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2114) + FormatHelper.FloatFormat(Hpfin, 14, 4) + HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2114) + FormatHelper.FloatFormat(Lpfin, 14, 4);

	public string Vendor
	{
		get
		{
			return vendor;
		}
		set
		{
			vendor = value;
		}
	}

	public string Location
	{
		get
		{
			return location;
		}
		set
		{
			location = value;
		}
	}

	public string Ori
	{
		get
		{
			return ori;
		}
		set
		{
			ori = value;
		}
	}

	/// <summary>
	/// The three strings are joined unformatted and uncut, so their widths in the line follow their
	/// lengths.
	/// </summary>
	public string INV3 => HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(27156) + Vendor + HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2114) + Location + HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2114) + Ori;
}
