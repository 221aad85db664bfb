using System.Collections.Generic;

namespace brirelio.Next.Collection
{
    /// <summary>
    ///     要素番号で読み書きできるコレクション。
    /// </summary>
    /// <typeparam name="T">要素の型</typeparam>
    public interface IIndexable<T> : IEnumerable<T>
    {
        /// <summary>
        ///     要素を読み書きするインデクサ。
        /// </summary>
        T this[int i] { get; set; }

        /// <summary>
        ///     要素の数。
        /// </summary>
        int Count { get; }
    }
}
