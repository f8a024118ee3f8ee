/*
 * Unit-tests the date, DataTable, select-list and string extension helpers on fixed inputs, with
 * no database or web session.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SellaVik.Web.CAT.Model.Utilities;
using Xunit;

namespace SellaVik.Web.CAT.Tests.Model
{
    public class HelpersTests
    {
        [Fact]
        public void StartAndEndOfDayEncloseTheWholeDay()
        {
            // A leap day, so the checks also cover 29 February.
            var t = new DateTime(2024, 2, 29, 13, 45, 10);
            DateTime start = t.GetStartOfDay(), end = t.GetEndOfDay();
            Assert.Equal(new DateTime(2024, 2, 29), start);
            Assert.Equal(t.Date, end.Date);
            // The end of day must fall within the last second of that day, before the next
            // midnight.
            Assert.True(end >= new DateTime(2024, 2, 29, 23, 59, 59) && end < new DateTime(2024, 3, 1));
            Assert.True(t.GetEndOfYear() > new DateTime(2024, 12, 31, 23, 59, 59) && t.GetEndOfYear() < new DateTime(2025, 1, 1));
        }

        [Fact]
        public void ToDataTableAndToSelectListItemTakeTheProperties()
        {
            var items = new[] { new { Name = "Ana", Age = (int?)30 }, new { Name = (string)null, Age = (int?)null } };
            DataTable table = items.ToDataTable();
            Assert.Equal(new[] { "Name", "Age" }, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            // The nullable int property yields a plain int column, since a DataTable column holds
            // the underlying type.
            Assert.Equal(typeof(int), table.Columns["Age"].DataType);
            // Values are read row by row; each null becomes DBNull, in both the string and the int
            // column.
            Assert.Equal(new object[] { "Ana", 30, DBNull.Value, DBNull.Value }, table.Rows.Cast<DataRow>().SelectMany(r => r.ItemArray));

            // The selectors give text, value and selection in that order, so "b" becomes text "B",
            // value "b", selected.
            var list = new[] { "a", "b" }.ToSelectListItem(s => s.ToUpper(), s => s, s => s == "b").ToList();
            Assert.Equal(new object[] { "A", "a", false, "B", "b", true }, list.SelectMany(i => new object[] { i.Text, i.Value, i.Selected }));
            // Without a selection selector no item comes out selected.
            Assert.DoesNotContain(new[] { "a" }.ToSelectListItem(s => s, s => s), i => i.Selected);
        }

        [Fact]
        public void StringExtensionDropsAccents()
        {
            Assert.Equal("Jose Perez cancion Nunez", "José Pérez canción Núñez".RemoveDiacritics());
            // NormalizeString also drops ß and € entirely while keeping the space before them.
            Assert.Equal("Nandu ", "Ñandú ß€".NormalizeString());
        }
    }
}
