/*
 * Checks with xUnit that IndexableArray fixes its length when created, bounds-checks reads and
 * writes, and enumerates in index order through both generic and non-generic enumeration.
 */
using System;
using System.Collections;
using System.Linq;
using Xunit;

namespace brirelio.Next.Collection.Tests
{
    public class IndexableArrayTests
    {
        [Fact]
        public void CreateFixesLength()
        {
            Assert.Equal(3, new IndexableArray<int>(3).Count);
            IIndexable<int> empty = new IndexableArray<int>(0);
            Assert.Equal(0, empty.Count);
            Assert.Empty(empty);
            // Casting through the non-generic IEnumerable exercises that enumerator separately
            // from the generic one.
            Assert.Empty(((IEnumerable)empty).Cast<int>());
            // A negative length is expected to raise OverflowException, not ArgumentException.
            Assert.Throws<OverflowException>(() => new IndexableArray<int>(-1));
        }

        [Fact]
        public void ReadsAndWritesByIndex()
        {
            IIndexable<string> a = new IndexableArray<string>(2);
            a[1] = "x";
            // Unwritten slots hold the default value, null for strings.
            Assert.Null(a[0]);
            Assert.Equal("x", a[1]);
            // Index 2 equals Count, so it is out of range.
            Assert.Throws<IndexOutOfRangeException>(() => a[2]);
            Assert.Throws<IndexOutOfRangeException>(() => a[-1] = "y");
        }

        [Fact]
        public void EnumeratesInIndexOrder()
        {
            IIndexable<int> a = new IndexableArray<int>(3);
            for (int i = 0; i < a.Count; i++)
            {
                a[i] = 10 + i;
            }
            Assert.Equal(new[] { 10, 11, 12 }, a);
            Assert.Equal(new[] { 10, 11, 12 }, ((IEnumerable)a).Cast<int>());
        }
    }
}
