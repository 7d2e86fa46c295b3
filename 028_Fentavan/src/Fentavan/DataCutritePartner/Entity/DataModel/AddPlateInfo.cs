/*
 * Holds the width, height and identifier of one part as plain get/set properties with no checks;
 * every accessor is marked NoInlining, so the JIT never inlines it and each access is a real
 * method call.
 */
namespace Fentavan.DataCutritePartner.Entity.DataModel
{
    public class AddPlateInfo
    {
        private double _plateWidth;
        private double _plateHeight;
        private string _headerInfoBarCode;
        /// <summary>
        /// DisplayName sets the label that data-bound controls and a PropertyGrid show for this
        /// property in place of its name.
        /// </summary>
        [System.ComponentModel.DisplayName("部件长")]
        public double PlateWidth { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return this._plateWidth; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { this._plateWidth = value; } }
        /// <summary>
        /// PlageHeight reads and writes _plateHeight, so binding by name has to use this spelling.
        /// </summary>
        [System.ComponentModel.DisplayName("部件宽")]
        public double PlageHeight { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return this._plateHeight; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { this._plateHeight = value; } }
        [System.ComponentModel.DisplayName("部件标识符")]
        public string HeaderInfoBarCode { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return this._headerInfoBarCode; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { this._headerInfoBarCode = value; } }
    }
}
