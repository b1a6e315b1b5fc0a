/*
 * Checks FinalResultRowsComparator against rows held in memory, where only columns 5, 7 and 12 are
 * filled.
 */
namespace SampleServiceNamespace.Tests
{
    using System;
    using gardelio.XtraGridHelper;
    using Xunit;

    public class FinalResultRowsComparatorTests
    {
        private class ArrayMapper
            : IContainer2CoordsMapper
        {
            private readonly object[][] rows;

            public ArrayMapper(params object[][] rows)
            {
                this.rows = rows;
            }

            public object GetData(int rowHandle, int column)
            {
                return rows[rowHandle][column];
            }
        }

        /// <summary>
        /// Returns a 13-slot row so that index 12 exists; every other column stays null.
        /// </summary>
        private static object[] Row(object score, object key, object id)
        {
            var row = new object[13];
            row[12] = score;
            row[5] = key;
            row[7] = id;
            return row;
        }

        [Fact]
        public void OrdersByScoreDescendingThenColumnFiveThenColumnSeven()
        {
            // Only handles 0 to 3 are sorted, and row 4 copies row 2 so that comparing the two
            // must give 0. The expected order is 3 (score 0.9), then 2 (1,1), 1 (1,2) and 0 (2,1).
            var comparator = new FinalResultRowsComparator(new ArrayMapper(
                Row(0.7, 2, 1), Row(0.7, 1, 2), Row(0.7, 1, 1), Row(0.9, 3, 3), Row(0.7, 1, 1)));
            var handles = new object[] { 0, 1, 2, 3 };
            Array.Sort(handles, comparator);
            Assert.Equal(new object[] { 3, 2, 1, 0 }, handles);
            Assert.Equal(0, comparator.Compare(2, 4));
        }

        [Fact]
        public void ThrowsWhereComparedColumnHoldsAnotherType()
        {
            // The second row holds the column-7 id as the string "1" against int 1 in the first,
            // so comparing them is expected to fail the cast.
            var comparator = new FinalResultRowsComparator(new ArrayMapper(Row(0.5, 1, 1), Row(0.5, 1, "1")));
            Assert.Throws<InvalidCastException>(() => comparator.Compare(0, 1));
        }
    }
}
