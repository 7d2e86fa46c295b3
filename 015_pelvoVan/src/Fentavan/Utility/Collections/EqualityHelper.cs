/*
 * Builds IEqualityComparer<T> instances that compare items by a key drawn from each one. Hashed
 * collections can then treat items with equal keys as equal.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Fentavan.Utility.Collections
{
  public static partial class EqualityHelper<T>
  {
    private partial class CommonEqualityComparer<TV> : IEqualityComparer<T>
    {
      private readonly IEqualityComparer<TV> _comparer;
      private readonly Func<T, TV> _keySelector;
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      public CommonEqualityComparer(Func<T, TV> keySelector, IEqualityComparer<TV> comparer)
      {
        _keySelector = keySelector;
        _comparer = comparer;
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public bool Equals(T x, T y)
      {
        // Both items pass through the key selector, so it must cope with any item compared,
        // including null. For example, with p => p.Id, two items whose Id is 5 are equal.
        return _comparer.Equals(_keySelector(x), _keySelector(y));
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public int GetHashCode(T obj)
      {
        // Hashing the same key that Equals compares keeps equal items on equal hash codes, which
        // Dictionary and HashSet rely on.
        return _comparer.GetHashCode(_keySelector(obj));
      }
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static IEqualityComparer<T> CreateComparer<TV>(Func<T, TV> keySelector)
    {      
      // This overload compares keys with their default equality.
      return new CommonEqualityComparer<TV>(keySelector, EqualityComparer<TV>.Default);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static IEqualityComparer<T> CreateComparer<TV>(Func<T, TV> keySelector, IEqualityComparer<TV> comparer)
    {
      // Neither argument is checked here. A null selector or comparer is stored and fails only
      // when Equals or GetHashCode runs.
      return new CommonEqualityComparer<TV>(keySelector, comparer);
    }
  }
}
