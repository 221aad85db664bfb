using System.Collections.Generic;

namespace brirelio.Next.Collection
{
    /// <summary>
    ///     配列をIIndexableとして扱うクラス。
    /// </summary>
    /// <typeparam name="T">配列要素の型</typeparam>
    public class IndexableArray<T> : IIndexable<T>
    {
        /// <summary>
        ///     <para>配列本体</para>
        /// </summary>
        protected T[] _Array;

        /// <summary>
        ///     コンストラクタ。指定した長さの配列を作る。
        /// </summary>
        /// <param name="length">生成する配列の長さ。</param>
        public IndexableArray(int length)
        {
            // Length is fixed here for the object's lifetime; nothing resizes _Array. A
            // negative length throws OverflowException, and 0 gives an empty collection whose
            // enumerators yield nothing.
            _Array = new T[length];
        }

        /// <summary>
        ///     配列から要素を取り出すインデクサ。
        /// </summary>
        /// <param name="i">配列の要素番号。</param>
        /// <returns>
        ///     要素
        /// </returns>
        public T this[int i]
        {
            get
            {
                // Indices run from 0 to Count - 1; anything else throws IndexOutOfRangeException
                // from the array.
                return _Array[i];
            }

            set
            {
                _Array[i] = value;
            }
        }

        /// <summary>
        ///     要素の数を返す。
        /// </summary>
        /// <returns>
        ///     配列の要素の数。
        /// </returns>
        public int Count
        {
            get
            {
                return _Array.Length;
            }
        }

        /// <summary>
        ///     foreachで使う関数列挙できる必要がある。
        /// </summary>
        /// <returns>
        ///     IEnumeratorクラス。
        /// </returns>
        public IEnumerator<T> GetEnumerator()
        {
            // Element order matches the array, index 0 first.
            return OneRankArrayExt.GetEnumeratorGenerics<T>(_Array);
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            // The non-generic path walks the same array but yields boxed elements for value types.
            return _Array.GetEnumerator();
        }
    }
}
