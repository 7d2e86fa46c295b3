using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using pelvoVan.Application.Extensions;

namespace pelvoVan.Application.Models.AutoPanelSizers.Core {
    /// <summary>
    /// Helpers that convert loose values to basic types. The TryTo* methods return null on null
    /// input or on any failure. The To* methods throw instead.
    /// </summary>
    public static class Converters {
        /// <summary>
        /// Types are cached once so that TryTo can dispatch on them. Each check is an exact
        /// equality test, so nullable forms such as int? and enum types match none of the branches.
        /// </summary>
        private static readonly Type _BooleanType = typeof(bool);
        private static readonly Type _ByteType = typeof(byte);
        private static readonly Type _SByteType = typeof(sbyte);
        private static readonly Type _Int16Type = typeof(short);
        private static readonly Type _UInt16Type = typeof(ushort);
        private static readonly Type _Int32Type = typeof(int);
        private static readonly Type _UInt32Type = typeof(uint);
        private static readonly Type _Int64Type = typeof(long);
        private static readonly Type _UInt64Type = typeof(ulong);
        private static readonly Type _SingleType = typeof(float);
        private static readonly Type _DoubleType = typeof(double);
        private static readonly Type _DecimalType = typeof(decimal);
        private static readonly Type _CharType = typeof(char);
        private static readonly Type _StringType = typeof(string);

        /// <summary>Converts the specified value to its default system type and returns it wrapped in an object.</summary>
        /// <param name="destinationType">Type of the destination.</param>
        /// <param name="value">The value.</param>
        /// <returns>Converted value, or null if the value could not be converted.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        /// <summary>
        /// TryTo for a value type given as type argument; null when the value does not convert.
        /// </summary>
        public static T? TryTo<T>(Object value) where T : struct {
            return (T?)TryTo(typeof(T), value);
        }

        public static Object TryTo(Type destinationType, Object value) {
            // A null value yields null for every destination type, including value types.
            if (value == null) {
                return null;
            }

            if (destinationType == _BooleanType) {
                return TryToBoolean(value);
            }

            if (destinationType == _ByteType) {
                return TryToByte(value);
            }

            if (destinationType == _SByteType) {
                return TryToSByte(value);
            }

            if (destinationType == _Int16Type) {
                return TryToInt16(value);
            }

            if (destinationType == _UInt16Type) {
                return TryToUInt16(value);
            }

            if (destinationType == _Int32Type) {
                return TryToInt32(value);
            }

            if (destinationType == _UInt32Type) {
                return TryToUInt32(value);
            }

            if (destinationType == _Int64Type) {
                return TryToInt64(value);
            }

            if (destinationType == _UInt64Type) {
                return TryToUInt64(value);
            }

            if (destinationType == _SingleType) {
                return TryToSingle(value);
            }

            if (destinationType == _DoubleType) {
                return TryToDouble(value);
            }

            if (destinationType == _DecimalType) {
                return TryToDecimal(value);
            }

            if (destinationType == _CharType) {
                return TryToChar(value);
            }

            if (destinationType == _StringType) {
                return TryToString(value);
            }

            // For any other destination type, only a byte array is accepted, and it is read as the
            // raw memory layout of that type.
            var arr = value as byte[];
            if (arr != null) {
                try {
                    // Marshal.SizeOf throws for types that have no unmanaged layout, such as
                    // generic types. The catch below turns that into a null result.
                    var size = Marshal.SizeOf(destinationType);
                    // An array shorter than the layout size returns null. A longer array is
                    // accepted, and only its first size bytes are copied. For example, a 10-byte
                    // array read as an 8-byte struct ignores the last 2 bytes.
                    if (arr.Length >= size) {
                        var ptr = Marshal.AllocHGlobal(size);
                        Marshal.Copy(arr, 0, ptr, size);
                        var filled = Marshal.PtrToStructure(ptr, destinationType);
                        Marshal.FreeHGlobal(ptr);
                        return filled;
                    }
                }
                catch { return null; }
            }

            // Values that are neither matched by type nor byte arrays fall through to null.
            return null;
        }


        /// <summary>Converts the specified input value to a boolean with a failsafe.</summary>
        /// <param name="value">Input value.</param>
        /// <returns>Converted value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean? TryToBoolean(Object value) {
            // All TryTo* methods follow the same order: null check, then string, then
            // IConvertible, then ToString() parsed as text.
            if (value == null) {
                return null;
            }

            // Strings are handled before IConvertible because String itself implements
            // IConvertible. Testing in this order makes text go through the string extension's
            // parsing rules.
            var s = value as String;
            if (s != null) {
                return s.TryToBoolean();
            }

            var ic = value as IConvertible;
            try {
                // Non-convertible objects are converted through their ToString() text. Exceptions
                // from IConvertible, such as overflow or an invalid cast, are caught and become
                // null.
                return ic != null ? ic.ToBoolean(CultureInfo.InvariantCulture) : value.ToString().TryToBoolean();
            }
            catch {
                return null;
            }
        }

        /// <summary>Converts the specified input value to a signed byte with a failsafe.</summary>
        /// <param name="value">Input value.</param>
        /// <returns>Converted value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SByte? TryToSByte(Object value) {
            // Out-of-range numbers give null rather than wrapping. For example, the int 200
            // overflows SByte.
            if (value == null) {
                return null;
            }

            var s = value as String;
            if (s != null) {
                return s.TryToSByte();
            }

            var ic = value as IConvertible;
            try {
                return ic != null ? ic.ToSByte(CultureInfo.InvariantCulture) : value.ToString().TryToSByte();
            }
            catch {
                return null;
            }
        }

        /// <summary>Converts the specified input value to a byte with a failsafe.</summary>
        /// <param name="value">Input value.</param>
        /// <returns>Converted value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Byte? TryToByte(Object value) {
            // For example, the int 300 or -1 overflows Byte, and the catch returns null.
            if (value == null) {
                return null;
            }

            var s = value as String;
            if (s != null) {
                return s.TryToByte();
            }

            var ic = value as IConvertible;
            try {
                return ic != null ? ic.ToByte(CultureInfo.InvariantCulture) : value.ToString().TryToByte();
            }
            catch {
                return null;
            }
        }

        /// <summary>Converts the specified input value to a 16-bit signed integer with a failsafe.</summary>
        /// <param name="value">Input value.</param>
        /// <returns>Converted value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Int16? TryToInt16(Object value) {
            // Floating-point inputs are rounded by IConvertible, not truncated.
            if (value == null) {
                return null;
            }

            var s = value as String;
            if (s != null) {
                return s.TryToInt16();
            }

            var ic = value as IConvertible;
            try {
                return ic != null ? ic.ToInt16(CultureInfo.InvariantCulture) : value.ToString().TryToInt16();
            }
            catch {
                return null;
            }
        }

        /// <summary>Converts the specified input value to a unsigned 16-bit integer with a failsafe.</summary>
        /// <param name="value">Input value.</param>
        /// <returns>Converted value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static UInt16? TryToUInt16(Object value) {
            if (value == null) {
                return null;
            }

            var s = value as String;
            if (s != null) {
                return s.TryToUInt16();
            }

            var ic = value as IConvertible;
            try {
                return ic != null ? ic.ToUInt16(CultureInfo.InvariantCulture) : value.ToString().TryToUInt16();
            }
            catch {
                return null;
            }
        }

        /// <summary>Converts the specified input value to a 32-bit signed integer with a failsafe.</summary>
        /// <param name="value">Input value.</param>
        /// <returns>Converted value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Int32? TryToInt32(Object value) {
            // Through IConvertible, double 2.5 becomes 2 and 3.5 becomes 4 (round half to even). A
            // fractional value outside the Int32 range gives null.
            if (value == null) {
                return null;
            }

            var s = value as String;
            if (s != null) {
                return s.TryToInt32();
            }

            var ic = value as IConvertible;
            try {
                return ic != null ? ic.ToInt32(CultureInfo.InvariantCulture) : value.ToString().TryToInt32();
            }
            catch {
                return null;
            }
        }

        /// <summary>Converts the specified input value to a 32-bit unsigned integer with a failsafe.</summary>
        /// <param name="value">Input value.</param>
        /// <returns>Converted value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static UInt32? TryToUInt32(Object value) {
            // Negative inputs such as -1 overflow and give null.
            if (value == null) {
                return null;
            }

            var s = value as String;
            if (s != null) {
                return s.TryToUInt32();
            }

            var ic = value as IConvertible;
            try {
                return ic != null ? ic.ToUInt32(CultureInfo.InvariantCulture) : value.ToString().TryToUInt32();
            }
            catch {
                return null;
            }
        }

        /// <summary>Converts the specified input value to a 64-bit signed integer with a failsafe.</summary>
        /// <param name="value">Input value.</param>
        /// <returns>Converted value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Int64? TryToInt64(Object value) {
            if (value == null) {
                return null;
            }

            var s = value as String;
            if (s != null) {
                return s.TryToInt64();
            }

            var ic = value as IConvertible;
            try {
                return ic != null ? ic.ToInt64(CultureInfo.InvariantCulture) : value.ToString().TryToInt64();
            }
            catch{
                return null;
            }
        }

        /// <summary>Converts the specified input value to a 64-bit unsigned integer with a failsafe.</summary>
        /// <param name="value">Input value.</param>
        /// <returns>Converted value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static UInt64? TryToUInt64(Object value) {
            if (value == null) {
                return null;
            }

            var s = value as String;
            if (s != null) {
                return s.TryToUInt64();
            }

            var ic = value as IConvertible;
            try {
                return ic != null ? ic.ToUInt64(CultureInfo.InvariantCulture) : value.ToString().TryToUInt64();
            }
            catch {
                return null;
            }
        }

        /// <summary>Converts the specified input value to a single-precision floating-point with a failsafe.</summary>
        /// <param name="value">Input value.</param>
        /// <returns>Converted value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Single? TryToSingle(Object value) {
            // Doubles beyond the Single range convert to infinity rather than failing.
            if (value == null) {
                return null;
            }

            var s = value as String;
            if (s != null) {
                return s.TryToSingle();
            }

            var ic = value as IConvertible;
            try {
                return ic != null ? ic.ToSingle(CultureInfo.InvariantCulture) : value.ToString().TryToSingle();
            }
            catch {
                return null;
            }
        }

        /// <summary>Converts the specified input value to a double-precision floating-point with a failsafe.</summary>
        /// <param name="value">Input value.</param>
        /// <returns>Converted value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Double? TryToDouble(Object value) {
            if (value == null) {
                return null;
            }

            var s = value as String;
            if (s != null) {
                return s.TryToDouble();
            }

            var ic = value as IConvertible;
            try {
                return ic != null ? ic.ToDouble(CultureInfo.InvariantCulture) : value.ToString().TryToDouble();
            }
            catch {
                return null;
            }
        }

        /// <summary>Converts the specified input value to a 128-bit decimal with a failsafe.</summary>
        /// <param name="value">Input value.</param>
        /// <returns>Converted value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Decimal? TryToDecimal(Object value) {
            // Conversion uses the invariant culture, so for IConvertible input the decimal
            // separator is culture-independent.
            if (value == null) {
                return null;
            }

            var s = value as String;
            if (s != null) {
                return s.TryToDecimal();
            }

            var ic = value as IConvertible;
            try {
                return ic != null ? ic.ToDecimal(CultureInfo.InvariantCulture) : value.ToString().TryToDecimal();
            }
            catch {
                return null;
            }
        }

        /// <summary>Converts the specified input value to a char with a failsafe.</summary>
        /// <param name="value">Input value.</param>
        /// <returns>Converted value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Char? TryToChar(Object value) {
            // Integer and floating-point types are rejected outright, so this path never maps a
            // number to a char code. Byte, SByte and Decimal are not in this list and continue to
            // the IConvertible step. For example, byte 65 becomes 'A', while a decimal gives null
            // through the catch.
            if (value is Int16 || value is Int32 || value is Int64 || value is UInt16 || value is UInt32 || value is UInt64 || value is Single || value is Double) {
                return null;
            }

            // Booleans map to '1' or '0'. Without this branch, IConvertible would throw for bool
            // and the result would be null.
            if (value is Boolean) {
                return ((Boolean)value) ? '1' :'0';
            }

            // This null check may come after the type tests, because an "is" test is false for
            // null.
            if (value == null) {
                return null;
            }

            var s = value as String;
            if (s != null) {
                return s.TryToChar();
            }

            var ic = value as IConvertible;
            try {
                return ic != null ? ic.ToChar(CultureInfo.InvariantCulture) : value.ToString().TryToChar();
            }
            catch {
                return null;
            }
        }

        /// <summary>
        /// Converts the specified input value to its string representation with a failsafe.
        /// </summary>
        /// <param name="value">Input value.</param>
        /// <returns>Converted value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String TryToString(Object value) {
            // Unlike Object.ToString, a null input yields null here rather than an exception.
            if (value == null) {
                return null;
            }
            
            // This gives "True" or "False", the same text as Boolean.ToString, and independent of
            // culture.
            if (value is Boolean) {
                return ((Boolean)value) ? Boolean.TrueString : Boolean.FalseString;
            }

            var s = value as String;
            if (s != null) {
                // A string input is returned as the same instance, not a copy.
                return s;
            }

            var ic = value as IConvertible;
            try {
                // Numbers are formatted with the invariant culture, so 1.5 always gives "1.5".
                return ic != null ? ic.ToString(CultureInfo.InvariantCulture) : value.ToString();
            }
            catch {
                return null;
            }
        }

        /// <summary>Converts the specified input value to a boolean.</summary>
        /// <param name="value">Input value.</param>
        /// <returns>Converted value.</returns>
        /// <exception cref="ArgumentNullException">The specified input value is null.</exception>
        /// <exception cref="ArgumentException">The specified input value could not be parsed.</exception>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean ToBoolean(Object value) {
            // The To* methods follow the same order as TryTo*, but no exception is caught. Errors
            // from the string extension, IConvertible or ToString() reach the caller unchanged,
            // including overflow and invalid-cast errors.
            if (value == null) {
                throw new ArgumentNullException("value");
            }

            var s = value as String;
            if (s != null) {
                return s.ToBoolean();
            }

            var ic = value as IConvertible;
            return ic != null ? ic.ToBoolean(CultureInfo.InvariantCulture) : value.ToString().ToBoolean();
        }

        /// <summary>Converts the specified input value to a signed byte.</summary>
        /// <param name="value">Input value.</param>
        /// <returns>Converted value.</returns>
        /// <exception cref="ArgumentNullException">The specified input value is null.</exception>
        /// <exception cref="ArgumentException">The specified input value could not be parsed.</exception>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SByte ToSByte(Object value) {
            if (value == null) {
                throw new ArgumentNullException("value");
            }

            var s = value as String;
            if (s != null) {
                return s.ToSByte();
            }

            var ic = value as IConvertible;
            // For example, the int 200 raises an overflow exception here instead of returning
            // null.
            return ic != null ? ic.ToSByte(CultureInfo.InvariantCulture) : value.ToString().ToSByte();
        }

        /// <summary>Converts the specified input value to a byte.</summary>
        /// <param name="value">Input value.</param>
        /// <returns>Converted value.</returns>
        /// <exception cref="ArgumentNullException">The specified input value is null.</exception>
        /// <exception cref="ArgumentException">The specified input value could not be parsed.</exception>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Byte ToByte(Object value) {
            if (value == null) {
                throw new ArgumentNullException("value");
            }

            var s = value as String;
            if (s != null) {
                return s.ToByte();
            }

            var ic = value as IConvertible;
            // For example, the int 300 or -1 raises an overflow exception here.
            return ic != null ? ic.ToByte(CultureInfo.InvariantCulture) : value.ToString().ToByte();
        }

        /// <summary>Converts the specified input value to a 16-bit signed integer.</summary>
        /// <param name="value">Input value.</param>
        /// <returns>Converted value.</returns>
        /// <exception cref="ArgumentNullException">The specified input value is null.</exception>
        /// <exception cref="ArgumentException">The specified input value could not be parsed.</exception>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Int16 ToInt16(Object value) {
            if (value == null) {
                throw new ArgumentNullException("value");
            }

            var s = value as String;
            if (s != null) {
                return s.ToInt16();
            }

            var ic = value as IConvertible;
            return ic != null ? ic.ToInt16(CultureInfo.InvariantCulture) : value.ToString().ToInt16();
        }

        /// <summary>Converts the specified input value to a unsigned 16-bit integer.</summary>
        /// <param name="value">Input value.</param>
        /// <returns>Converted value.</returns>
        /// <exception cref="ArgumentNullException">The specified input value is null.</exception>
        /// <exception cref="ArgumentException">The specified input value could not be parsed.</exception>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static UInt16 ToUInt16(Object value) {
            if (value == null) {
                throw new ArgumentNullException("value");
            }

            var s = value as String;
            if (s != null) {
                return s.ToUInt16();
            }

            var ic = value as IConvertible;
            return ic != null ? ic.ToUInt16(CultureInfo.InvariantCulture) : value.ToString().ToUInt16();
        }

        /// <summary>Converts the specified input value to a 32-bit signed integer.</summary>
        /// <param name="value">Input value.</param>
        /// <returns>Converted value.</returns>
        /// <exception cref="ArgumentNullException">The specified input value is null.</exception>
        /// <exception cref="ArgumentException">The specified input value could not be parsed.</exception>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Int32 ToInt32(Object value) {
            if (value == null) {
                throw new ArgumentNullException("value");
            }

            var s = value as String;
            if (s != null) {
                return s.ToInt32();
            }

            var ic = value as IConvertible;
            // Fractional inputs are rounded half to even, so 2.5 becomes 2. Values outside the
            // Int32 range throw.
            return ic != null ? ic.ToInt32(CultureInfo.InvariantCulture) : value.ToString().ToInt32();
        }

        /// <summary>Converts the specified input value to a 32-bit unsigned integer.</summary>
        /// <param name="value">Input value.</param>
        /// <returns>Converted value.</returns>
        /// <exception cref="ArgumentNullException">The specified input value is null.</exception>
        /// <exception cref="ArgumentException">The specified input value could not be parsed.</exception>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static UInt32 ToUInt32(Object value) {
            if (value == null) {
                throw new ArgumentNullException("value");
            }

            var s = value as String;
            if (s != null) {
                return s.ToUInt32();
            }

            var ic = value as IConvertible;
            // Negative inputs throw an overflow exception.
            return ic != null ? ic.ToUInt32(CultureInfo.InvariantCulture) : value.ToString().ToUInt32();
        }

        /// <summary>Converts the specified input value to a 64-bit signed integer.</summary>
        /// <param name="value">Input value.</param>
        /// <returns>Converted value.</returns>
        /// <exception cref="ArgumentNullException">The specified input value is null.</exception>
        /// <exception cref="ArgumentException">The specified input value could not be parsed.</exception>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Int64 ToInt64(Object value) {
            if (value == null) {
                throw new ArgumentNullException("value");
            }

            var s = value as String;
            if (s != null) {
                return s.ToInt64();
            }

            var ic = value as IConvertible;
            return ic != null ? ic.ToInt64(CultureInfo.InvariantCulture) : value.ToString().ToInt64();
        }

        /// <summary>Converts the specified input value to a 64-bit unsigned integer.</summary>
        /// <param name="value">Input value.</param>
        /// <returns>Converted value.</returns>
        /// <exception cref="ArgumentNullException">The specified input value is null.</exception>
        /// <exception cref="ArgumentException">The specified input value could not be parsed.</exception>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static UInt64 ToUInt64(Object value) {
            if (value == null) {
                throw new ArgumentNullException("value");
            }

            var s = value as String;
            if (s != null) {
                return s.ToUInt64();
            }

            var ic = value as IConvertible;
            return ic != null ? ic.ToUInt64(CultureInfo.InvariantCulture) : value.ToString().ToUInt64();
        }

        /// <summary>Converts the specified input value to a single-precision floating-point.</summary>
        /// <param name="value">Input value.</param>
        /// <returns>Converted value.</returns>
        /// <exception cref="ArgumentNullException">The specified input value is null.</exception>
        /// <exception cref="ArgumentException">The specified input value could not be parsed.</exception>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Single ToSingle(Object value) {
            if (value == null) {
                throw new ArgumentNullException("value");
            }

            var s = value as String;
            if (s != null) {
                return s.ToSingle();
            }

            var ic = value as IConvertible;
            return ic != null ? ic.ToSingle(CultureInfo.InvariantCulture) : value.ToString().ToSingle();
        }

        /// <summary>Converts the specified input value to a double-precision floating-point.</summary>
        /// <param name="value">Input value.</param>
        /// <returns>Converted value.</returns>
        /// <exception cref="ArgumentNullException">The specified input value is null.</exception>
        /// <exception cref="ArgumentException">The specified input value could not be parsed.</exception>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Double ToDouble(Object value) {
            if (value == null) {
                throw new ArgumentNullException("value");
            }

            var s = value as String;
            if (s != null) {
                return s.ToDouble();
            }

            var ic = value as IConvertible;
            return ic != null ? ic.ToDouble(CultureInfo.InvariantCulture) : value.ToString().ToDouble();
        }

        /// <summary>Converts the specified input value to a 128-bit decimal.</summary>
        /// <param name="value">Input value.</param>
        /// <returns>Converted value.</returns>
        /// <exception cref="ArgumentNullException">The specified input value is null.</exception>
        /// <exception cref="ArgumentException">The specified input value could not be parsed.</exception>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Decimal ToDecimal(Object value) {
            if (value == null) {
                throw new ArgumentNullException("value");
            }

            var s = value as String;
            if (s != null) {
                return s.ToDecimal();
            }

            var ic = value as IConvertible;
            return ic != null ? ic.ToDecimal(CultureInfo.InvariantCulture) : value.ToString().ToDecimal();
        }

        /// <summary>Converts the specified input value to a char.</summary>
        /// <param name="value">Input value.</param>
        /// <returns>Converted value.</returns>
        /// <exception cref="ArgumentNullException">The specified input value is null.</exception>
        /// <exception cref="ArgumentException">The specified input value could not be parsed.</exception>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Char ToChar(Object value) {
            if (value == null) {
                throw new ArgumentNullException("value");
            }

            // Integer and floating-point types are refused even when their value would fit a char.
            // Byte and SByte still convert by char code, so byte 65 becomes 'A'.
            if (value is Int16 || value is Int32 || value is Int64 || value is UInt16 || value is UInt32 || value is UInt64 || value is Single || value is Double) {
                throw new ArgumentException("String required.");
            }

            // This matches TryToChar, so a bool yields '1' or '0' in both the throwing and
            // non-throwing methods.
            if (value is Boolean) {
                return ((Boolean)value) ? '1' : '0';
            }

            var s = value as String;
            if (s != null) {
                return s.ToChar();
            }

            var ic = value as IConvertible;
            return ic != null ? ic.ToChar(CultureInfo.InvariantCulture) : value.ToString().ToChar();
        }

        /// <summary>
        /// Converts the specified input value  to its string representation.
        /// </summary>
        /// <param name="value">Input value.</param>
        /// <returns>Converted value.</returns>
        /// <exception cref="ArgumentNullException">The specified input value is null.</exception>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String ToString(Object value) {
            if (value == null) {
                throw new ArgumentNullException("value");
            }

            // This returns "True" or "False" regardless of the current culture.
            if (value is Boolean) {
                return ((Boolean)value) ? Boolean.TrueString : Boolean.FalseString;
            }

            var s = value as String;
            if (s != null) {
                return s;
            }

            var ic = value as IConvertible;
            // Numbers are formatted with the invariant culture. Objects that are not IConvertible
            // use their own ToString().
            return ic != null ? ic.ToString(CultureInfo.InvariantCulture) : value.ToString();
        }
    }
}
