/*
 * A key made of four values of any types, set once in the constructor. Two keys are equal, and
 * hash the same, when all four values match under each type's default equality comparer. This lets
 * them group or index items that share the same values.
 */
using System.Collections.Generic;

namespace Fentavan.Drawing.Core.Services
{
    /// <summary>
    /// The grouping key of drill descriptions: diameter, drill type, depth (DE) and Z. Two keys are
    /// equal when all four values are.
    /// </summary>
    internal sealed class DrillDescriptionKey<T1, T2, T3, T4>
    {
        private readonly T1 _dia;
        private readonly T2 _type;
        private readonly T3 _de;
        private readonly T4 _depth;

        public DrillDescriptionKey(T1 dia, T2 type, T3 de, T4 depth)
        {
            _dia = dia;
            _type = type;
            _de = de;
            _depth = depth;
        }

        public T1 Dia() => _dia;

        public T2 DrillType() => _type;

        public T3 DE() => _de;

        public T4 Depth() => _depth;

        /// <summary>
        /// A null obj, or an object of any other type, returns false. Null field values are
        /// compared by the default comparers and match each other.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is DrillDescriptionKey<T1, T2, T3, T4> other
                && EqualityComparer<T1>.Default.Equals(_dia, other._dia)
                && EqualityComparer<T2>.Default.Equals(_type, other._type)
                && EqualityComparer<T3>.Default.Equals(_de, other._de)
                && EqualityComparer<T4>.Default.Equals(_depth, other._depth);
        }

        public override int GetHashCode()
        {
            // unchecked lets the multiply-and-add wrap on overflow instead of throwing under
            // checked builds. Multiplying by 31 at each step makes position matter, so keys with
            // values swapped usually differ.
            unchecked
            {
                int hash = EqualityComparer<T1>.Default.GetHashCode(_dia);
                hash = hash * 31 + EqualityComparer<T2>.Default.GetHashCode(_type);
                hash = hash * 31 + EqualityComparer<T3>.Default.GetHashCode(_de);
                return hash * 31 + EqualityComparer<T4>.Default.GetHashCode(_depth);
            }
        }
    }
}
