/*
 * Holds one candidate's index, two float differences, a size and a rotation flag as plain
 * properties with no logic or checks; a new instance starts at 0, 0f, 0f, SizeF.Empty and false.
 */
using System;
using System.Drawing;

namespace Fentavan.DataCutritePartner.Entity.DataModel
{
    public class Candidate
    {
        private int _index;
        private float _edgeDiff;
        private float _areaDiff;
        private SizeF _size;
        /// <summary>
        /// Only stored: setting it to true does not swap the width and height held in _size.
        /// </summary>
        private bool _rotated;
        public int Index { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return this._index; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { this._index = value; } }
        public float EdgeDiff { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return this._edgeDiff; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { this._edgeDiff = value; } }
        public float AreaDiff { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return this._areaDiff; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { this._areaDiff = value; } }
        /// <summary>
        /// SizeF is a struct, so the getter returns a copy; writing Size.Width = 5 through this
        /// property does not compile, and a changed size has to be assigned back whole.
        /// </summary>
        public SizeF Size { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return this._size; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { this._size = value; } }
        public bool Rotated { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return this._rotated; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { this._rotated = value; } }
    }
}
