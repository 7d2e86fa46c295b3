/*
 * Reads and writes a part's settings as XML attributes on top of the attributes handled by
 * FentavanBasePartXmlConfig: count, active flag, rotatable flag and a start and end angle.
 * ReadXmlConfigInfo and WirteXmlConfigInfo each call the base first and then handle the same five
 * keys in the same order, so a written config reads back into the same fields. CopyFrom copies one
 * config into another by field, including widthText and heightText, which neither XML method here
 * touches.
 */
using Fentavan.DataSign;



using Fentavan.DataCutting.Items;










namespace Fentavan.DataCutting.Items
{
    [System.Runtime.InteropServices.ComVisible(false)]
	public class FentavanPartXmlConfig : FentavanBasePartXmlConfig
	{
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void ReadXmlConfigInfo()
		{
			base.ReadXmlConfigInfo();
			// Each key comes from the same numbered lookup that WirteXmlConfigInfo uses, so every
			// value returns to the field it was written from. Rotatable is read through
			// GetAttribute with true as its second argument, not through a typed getter like the
			// other four.
			this.count = base.GetIntAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(11742));
			this.active = base.GetBoolAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(11756));
			this.rotatable = base.GetAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(11772), true);
			this.angleStart = base.GetDoubleAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(11794));
			this.angleEnd = base.GetDoubleAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(11818));
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void WirteXmlConfigInfo()
		{
			// Base attributes are written before the five fields of this class, matching the order
			// of ReadXmlConfigInfo.
			base.WirteXmlConfigInfo();
			base.WriteAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(11742), this.count);
			base.WriteAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(11756), this.active);
			base.WriteAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(11772), this.rotatable);
			base.WriteAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(11794), this.angleStart);
			base.WriteAttribute(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(11818), this.angleEnd);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void CopyFrom(FentavanPartXmlConfig source)
		{
			// Stock id, position and tag go through setters. The fields of this class are assigned
			// directly, including the width and height texts and angles that are only public
			// fields.
			this.SetStockId(source.GetStockId());
			this.SetX(source.GetX());
			this.SetY(source.GetY());
			this.count = source.GetCount();
			this.active = source.GetActive();
			this.rotatable = source.GetRotatable();
			this.heightText = source.heightText;
			this.widthText = source.widthText;
			this.angleStart = source.angleStart;
			this.angleEnd = source.angleEnd;
			base.SetTag(source.GetTag());
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public int GetCount()
		{
			return this.count;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void SetCount(int count)
		{
			this.count = count;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool GetActive()
		{
			return this.active;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void SetActive(bool active)
		{
			this.active = active;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool GetRotatable()
		{
			return this.rotatable;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void SetRotatable(bool rotatable)
		{
			this.rotatable = rotatable;
		}

        /// <summary>
        /// Count, active and rotatable are private and reached through the accessors above. The two
        /// texts and two angles are public fields read and set directly.
        /// </summary>
        private int count;
        private bool active;
        private bool rotatable;
        public string widthText;
        public string heightText;
        public double angleStart;

        public double angleEnd;
	}
}
