/*
 * Adapts a one-dimensional array into a generic enumerator that yields its elements from index
 * zero upward.
 */
using System.Collections.Generic;

namespace brirelio.Next.Collection
{
    /// <summary>
    ///     一次元配列の拡張メソッド。
    /// </summary>
    public static class OneRankArrayExt
    {
        /// <summary>
        ///     配列を先頭から列挙するIEnumeratorを返す。
        /// </summary>
        public static IEnumerator<T> GetEnumeratorGenerics<T>(this T[] array)
        {
            // Iteration is deferred, so a null array only fails on the first MoveNext.
            foreach (T item in array)
            {
                yield return item;
            }
        }
    }
}
