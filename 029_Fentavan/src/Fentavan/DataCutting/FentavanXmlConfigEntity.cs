/*
 * Keeps a list of board configurations and a detection flag, and saves them to an XML stream
 * through the base class's read and write hooks. The board count and the flag are stored as
 * attributes. Each board has its own element, named with a fixed prefix plus its index in the
 * list, counted from zero. The read and write sides build names the same way, so element i always
 * belongs to board i.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Fentavan.DataSign;
using Fentavan.DataCutting.Items;

namespace Fentavan.DataCutting
{
	[ComVisible(false)]
	[DefaultMember("Item")]
	public class FentavanXmlConfigEntity : FentavanBaseXmlConfig
	{
		/// <summary>
		/// Stored as an attribute next to the board count; ClearBoards sets it back to false.
		/// </summary>
		private bool _isDetection;

		protected List<FentavanPartXmlConfig> _BoardsList = new List<FentavanPartXmlConfig>();

		/// <summary>
		/// Reading resizes the board list to the stored count before ReadXmlStream reads each board's
		/// own element.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void ReadXmlConfigInfo()
		{
			// Clearing first means every board after a read is a new one from CreateBoard, and no
			// earlier board is kept.
			this._BoardsList.Clear();
			this.SetBoardCount(base.GetIntAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(11742)));
			this._isDetection = base.GetBoolAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(11898));
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void ReadXmlStream()
		{
			// The counter gives the same index suffix that WriteXmlStream wrote, so each element
			// goes back to the board at its old position.
			int num = 0;
			foreach (FentavanPartXmlConfig current in this._BoardsList)
			{
				current.ReadElement(this.reader, HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(11924) + num.ToString());
				num++;
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void WirteXmlConfigInfo()
		{
			// The count is the list size; on reading, SetBoardCount uses it to make that many
			// empty boards.
			base.WriteAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(11742), this._BoardsList.Count);
			base.WriteAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(11898), this._isDetection);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void WriteXmlStream()
		{
			int num = 0;
			foreach (FentavanPartXmlConfig current in this._BoardsList)
			{
				current.WriteElement(this.writer, HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(11924) + num.ToString());
				num++;
			}
		}
		
		/// <summary>
		/// Factory for boards added by SetBoardCount; a subclass can override it to supply its own
		/// board type.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected virtual FentavanPartXmlConfig CreateBoard()
		{
			return new FentavanPartXmlConfig();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void ClearBoards()
		{
			// Also resets the detection flag, so a cleared config is back to its starting state.
			this._BoardsList.Clear();
			this._isDetection = false;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FentavanPartXmlConfig GetBoardsListFromIndex(int index)
		{
			// An index outside 0 to Count - 1 throws ArgumentOutOfRangeException.
			return this._BoardsList[index];
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int AddBoardXmlConfig(FentavanPartXmlConfig gclass59_0)
		{
			this._BoardsList.Add(gclass59_0);
			// The index returned is also the suffix this board's element will have when written.
			return this._BoardsList.Count - 1;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int GetDicBoardsCount()
		{
			return this._BoardsList.Count;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetBoardCount(int int_0)
		{
			// Example: with 5 boards and int_0 = 3, excess is 2 and RemoveRange(3, 2) keeps the
			// first three. With 2 boards and int_0 = 4, excess is negative, so nothing is removed
			// and the loop adds two boards from CreateBoard. A negative int_0 makes excess
			// positive and RemoveRange throws.
			int excess = this._BoardsList.Count - int_0;
			if (excess > 0)
			{
				this._BoardsList.RemoveRange(int_0, excess);
			}
			for (int num = this._BoardsList.Count; num < int_0; num++)
			{
				this._BoardsList.Add(this.CreateBoard());
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool GetIsDetection()
		{
			return this._isDetection;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetIsDetection(bool bool_1)
		{
			this._isDetection = bool_1;
		}
	}
}
