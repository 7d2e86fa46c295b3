/*
 * Keeps a set of values and renders them as three text lines through the HDR1, HDR2 and HDR3
 * getters, which rebuild the text from the current properties on every read. Each line starts with
 * its own string fetched by key from WofbSNSLgdu and puts the piece fetched with key 2114 between
 * each pair of fields; numbers and dates become text through format strings fetched the same way.
 */
using System;
using System.Globalization;

namespace Fentavan.DataCutting.Utility.FileCore.CPOFile;

public class HDR
{
	private int cNum;

	private string title;

	private DateTime dateTime;

	private int sNum;

	private string rev;

	private string pcode;

	private string alg;

	/// <summary>
	/// Text form of CNum for HDR1, using the format string fetched with key 26988.
	/// </summary>
	public string Cnum => CNum.ToString(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(26988));

	public string Title
	{
		get
		{
			// Only the getter shortens the title and the full value stays stored, so a
			// 60-character title reads back, and appears in HDR1, as its first 50 characters.
			return title.Length > 50 ? title.Substring(0, 50) : title;
		}
		set
		{
			title = value;
		}
	}

	public DateTime DateTime
	{
		get
		{
			return dateTime;
		}
		set
		{
			dateTime = value;
		}
	}

	public string Date => DateTime.ToString(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(27000), CultureInfo.InvariantCulture);

	/// <summary>
	/// Lowered with invariant casing, so the time text in HDR2 has no upper-case letters whatever
	/// the format yields.
	/// </summary>
	public string Time => DateTime.ToString(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(27028), CultureInfo.InvariantCulture).ToLowerInvariant();

	public int SNum
	{
		get
		{
			return sNum;
		}
		set
		{
			sNum = value;
		}
	}

	public string Snum => SNum.ToString(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(26746));

	public string Rev
	{
		get
		{
			return rev;
		}
		set
		{
			rev = value;
		}
	}

	public string Pcode
	{
		get
		{
			return pcode;
		}
		set
		{
			pcode = value;
		}
	}

	public string Alg
	{
		get
		{
			return alg;
		}
		set
		{
			alg = value;
		}
	}

	public string HDR1 => HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(27048) + Cnum + HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2114) + Title;

	public string HDR2 => HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(27062) + Date + HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2114) + Time;

	public string HDR3 => HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(27076) + Snum + HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2114) + Rev + HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2114) + Pcode + HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2114) + Alg;

	private int CNum
	{
		get
		{
			return cNum;
		}
	}
}
