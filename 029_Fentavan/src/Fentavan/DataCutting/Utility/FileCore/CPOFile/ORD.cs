/*
 * Holds the values for one entry and renders them as three text lines, ORD1 to ORD3, rebuilt from
 * the current properties on every read. Each line starts with its own string fetched by key from
 * WofbSNSLgdu, and the piece fetched with key 2114 sits between each pair of fields. Floats are
 * formatted by FormatHelper.FloatFormat and the two Desc strings by FormatHelper.StringFormat.
 */
namespace Fentavan.DataCutting.Utility.FileCore.CPOFile;

public class ORD
{
	private float demand;

	private float supply;

	private float width;

	private float length;

	private string prio;

	private string grain;

	private float pcost;

	private string desc1;

	private string desc2;

	private float nparts;

	private float index;

	public float Demand
	{
		get
		{
			return demand;
		}
		set
		{
			demand = value;
		}
	}

	public float Supply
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

	public string Prio
	{
		get
		{
			return prio;
		}
		set
		{
			prio = value;
		}
	}

	public string Grain
	{
		get
		{
			return grain;
		}
		set
		{
			grain = value;
		}
	}

	/// <summary>
	/// Demand and Supply use FloatFormat (5, 0) and Width and Length use (9, 2); Prio and Grain are
	/// appended as stored.
	/// </summary>
	public string ORD1 => HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(27220) + FormatHelper.FloatFormat(Demand, 5, 0) + HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2114) + FormatHelper.FloatFormat(Supply, 5, 0) + HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2114) + FormatHelper.FloatFormat(Width, 9, 2) + HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2114) + FormatHelper.FloatFormat(Length, 9, 2) + HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2114) + Prio + HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2114) + Grain;

	public float Pcost
	{
		get
		{
			return pcost;
		}
		set
		{
			pcost = value;
		}
	}

	public string Desc1
	{
		get
		{
			return desc1;
		}
		set
		{
			desc1 = value;
		}
	}

	public string Desc2
	{
		get
		{
			return desc2;
		}
		set
		{
			desc2 = value;
		}
	}

	/// <summary>
	/// Unlike INV2, which cuts its Desc inline, both Desc fields here go through StringFormat, with
	/// 24 for Desc1 and 16 for Desc2.
	/// </summary>
	public string ORD2 => HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(27234) + FormatHelper.FloatFormat(Pcost, 8, 3) + HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2114) + FormatHelper.StringFormat(Desc1, 24) + HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2114) + FormatHelper.StringFormat(Desc2, 16);

	public float Nparts
	{
		get
		{
			return nparts;
		}
		set
		{
			nparts = value;
		}
	}

	public float Index
	{
		get
		{
			return index;
		}
		set
		{
			index = value;
		}
	}

	/// <summary>
	/// Nparts and Index are floats, yet both use FloatFormat (2, 0).
	/// </summary>
	public string ORD3 => HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(27248) + FormatHelper.FloatFormat(Nparts, 2, 0) + HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2114) + FormatHelper.FloatFormat(Index, 2, 0);
}
