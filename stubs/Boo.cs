// Stand-in for the Boo runtime helper that compiled engine scripts call (Boo.Lang is not served).
using System;

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        /// <summary>Equal when Equals says so, or when both are numbers (a bool counts as 1 or 0) of the same value.</summary>
        public static bool EqualityOperator(object lhs, object rhs)
        {
            if (Equals(lhs, rhs)) return true;
            double? a = Number(lhs), b = Number(rhs);
            return a.HasValue && b.HasValue && a.Value == b.Value;
        }

        static double? Number(object value)
        {
            if (value is bool flag) return flag ? 1 : 0;
            if (value is IConvertible && (value is sbyte || value is byte || value is short || value is ushort || value is int
                || value is uint || value is long || value is ulong || value is float || value is double || value is decimal))
                return Convert.ToDouble(value);
            return null;
        }
    }
}
