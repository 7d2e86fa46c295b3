/*
 * Serializable segment record whose four endpoint coordinates are rounded to two decimals in their
 * setters, so the getters return already rounded values; ID, Index and IsUsed are stored as given.
 */
using System;

namespace Fentavan.DataCutting.iCuttingNestSaw.Model
{
	[Serializable]
	public class ContourInfo
	{
		private float pointStartX;

		private float pointStartY;

		private float pointEndX;

		private float pointEndY;

		public string ID { get; set; }

		public float PointStart_X
		{
			get { return pointStartX; }
			// Example: 12.345f widens to about 12.3450003 as a double, so Math.Round gives 12.35,
			// which is then narrowed back to float; the other three setters work the same way.
			set { pointStartX = Convert.ToSingle(Math.Round((double)value, 2)); }
		}

		public float PointStart_Y
		{
			get { return pointStartY; }
			set { pointStartY = Convert.ToSingle(Math.Round((double)value, 2)); }
		}

		public float PointEnd_X
		{
			get { return pointEndX; }
			set { pointEndX = Convert.ToSingle(Math.Round((double)value, 2)); }
		}

		public float PointEnd_Y
		{
			get { return pointEndY; }
			set { pointEndY = Convert.ToSingle(Math.Round((double)value, 2)); }
		}

		public bool IsUsed { get; set; }

		public int Index { get; set; }
	}
}
