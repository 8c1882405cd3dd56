/*
 * Checks with xUnit the sample data a ViewModel builds and the change notices a Model raises. Each
 * test makes its own ViewModel or Model, so no state is shared and the tests can run in any order.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace XamdatachartExample.Tests
{
    public class ViewModelTests
    {
        [Fact]
        public void LoadingHoldsTheFourChartPoints()
        {
            var loading = new ViewModel().Loading;

            // Sequences are compared in order, so Loading must yield its four points in this
            // order.
            Assert.Equal(new[] { 0, 1000, 2000, 0 }, loading.Select(m => m.Hog));
            Assert.Equal(new[] { 1000, 4000, 6000, 9000 }, loading.Select(m => m.Sag));
            Assert.Equal(new[] { 0.1, 0.2, 0.3, 0.4 }, loading.Select(m => m.Scale));
        }

        [Fact]
        public void TableHasThreeIntColumnsAndHundredRowsWithinTheirBounds()
        {
            var table = new ViewModel().Table;

            Assert.Equal(new[] { "Column 0", "Column 1", "Column 2" },
                table.Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName));
            Assert.All(table.Columns.Cast<System.Data.DataColumn>(), c => Assert.Equal(typeof(int), c.DataType));
            Assert.Equal(100, table.Rows.Count);
            for (int i = 0; i < table.Rows.Count; i++)
            {
                // Row 0 must be all zeros; row i may hold 0 through 1000*i-1, so row 3 allows 0 to
                // 2999.
                Assert.All(table.Rows[i].ItemArray, v => Assert.InRange((int)v, 0, i == 0 ? 0 : 1000 * i - 1));
            }
        }

        /// <summary>
        /// Both cases use zero columns, one with zero rows and one with two rows that carry no
        /// values.
        /// </summary>
        [Theory]
        [InlineData(0, 0)]
        [InlineData(0, 2)]
        public void CreateTableTakesTheGivenSize(int columns, int rows)
        {
            var table = new ViewModel().CreateTable(columns, rows);

            Assert.Equal(columns, table.Columns.Count);
            Assert.Equal(rows, table.Rows.Count);
        }

        [Fact]
        public void ModelRaisesPropertyChangedOnEverySet()
        {
            var model = new Model();
            var names = new List<string>();
            model.PropertyChanged += (sender, e) => names.Add(e.PropertyName);

            model.Hog = 5;
            // Setting the same value again still raises, so "Hog" is expected twice.
            model.Hog = 5;
            model.Sag = 7;
            model.Scale = 0.5;

            Assert.Equal(new[] { "Hog", "Hog", "Sag", "Scale" }, names);
            // Setting properties before any handler is attached must not throw.
            Assert.Null(Record.Exception(() => new Model { Hog = 1, Sag = 2, Scale = 3 }));
        }
    }
}
