/*
 * Holds one part of a saw-cutting result as plain mutable state: a placement, id and text strings,
 * a flag, a cut direction style, and direct references to two other parts of the same type. No
 * property checks or copies its value.
 */
using NestingLibPort.Enums;
using System.Resources;

namespace NestingLibPort.Data
{
	public class CuttingResultSawPart
	{
		private Placement place;

		private string cuttingSawPartId;

		/// <summary>
		/// The parent is linked by id value only; nothing here checks that it matches an existing
		/// part's CuttingSawPartID.
		/// </summary>
		private string parentCuttingSawPartId;

		private string cuttingSawPartText;

		private bool onlyComplete;

		/// <summary>
		/// Right and button start null until assigned.
		/// </summary>
		private CuttingResultSawPart right;

		private CuttingResultSawPart button;

		private CutDirectStyle selfDirectStyle;

		public string CuttingSawPartID
		{
			get
			{
				return cuttingSawPartId;
			}
			set
			{
				cuttingSawPartId = value;
			}
		}

		public string ParentCuttingSawPartID
		{
			get
			{
				return parentCuttingSawPartId;
			}
			set
			{
				parentCuttingSawPartId = value;
			}
		}

		public string CuttingSawPartText
		{
			get
			{
				return cuttingSawPartText;
			}
			set
			{
				cuttingSawPartText = value;
			}
		}

		public bool isOnlyComplete
		{
			get
			{
				return onlyComplete;
			}
			set
			{
				onlyComplete = value;
			}
		}

		public CuttingResultSawPart Right
		{
			get
			{
				return right;
			}
			set
			{
				right = value;
			}
		}

		public CuttingResultSawPart Button
		{
			get
			{
				return button;
			}
			set
			{
				button = value;
			}
		}

		public CutDirectStyle SelfDirectStyle
		{
			get
			{
				return selfDirectStyle;
			}
			set
			{
				selfDirectStyle = value;
			}
		}

		public Placement Place
		{
			get
			{
				return place;
			}
			set
			{
				place = value;
			}
		}
	}
}
