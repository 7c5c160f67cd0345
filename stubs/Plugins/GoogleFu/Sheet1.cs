// Stands in for the spreadsheet data that GoogleFu generates (GoogleFu.Sheet1): its rows are read from
// the data file that ships with the game, src/Resources/Sheet1.csv (a header "id" and one column per
// language, then one line per row, in the order of rowIds).
using System.Linq;
using UnityEngine;

namespace GoogleFu
{
    public partial class Sheet1
    {
        /// <summary>The sheet's rows, in file order; the scripts name none of them.</summary>
        public enum rowIds { }

        static Sheet1 instance;
        public static Sheet1 Instance { get { return instance ?? (instance = new Sheet1()); } }

        readonly string[] columns;
        readonly Row[] rows;

        Sheet1()
        {
            string[][] lines = Resources.Load<TextAsset>("Sheet1").text.Split('\n')
                .Where(l => l.Trim() != "").Select(l => l.TrimEnd('\r').Split(',')).ToArray();
            columns = lines[0];
            rows = lines.Skip(1).Select(cells => new Row(this, cells)).ToArray();
        }

        /// <summary>Null for a row that the sheet lacks.</summary>
        public Row GetRow(rowIds rowId) { return (int)rowId < rows.Length ? rows[(int)rowId] : null; }

        public partial class Row
        {
            readonly Sheet1 sheet;
            readonly string[] cells;
            internal Row(Sheet1 sheet, string[] cells) { this.sheet = sheet; this.cells = cells; }

            /// <summary>The cell in that column ("EN", "FR", ...); null for a column that the sheet lacks.</summary>
            public string GetStringData(string column)
            {
                int i = System.Array.IndexOf(sheet.columns, column);
                return i < 0 ? null : cells[i];
            }
        }
    }
}
