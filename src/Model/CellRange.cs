/*
 * Parses A1-style references, with optional sheet names and comma-separated areas, into rectangles
 * with ordered corners. It writes them back as relative or absolute text.
 */
namespace DevExpress.XtraSpreadsheet.Model {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text.RegularExpressions;
	public enum PositionType { Relative, Absolute }
	public class CellRange {
		/// <summary>
		/// One cell or a pair of cells; each part takes an optional $. Columns are 1 to 3 letters,
		/// rows 1 to 7 digits with no leading zero, in any case.
		/// </summary>
		static readonly Regex areaRegex = new Regex(@"^\$?([A-Z]{1,3})\$?([1-9]\d{0,6})(?::\$?([A-Z]{1,3})\$?([1-9]\d{0,6}))?$", RegexOptions.IgnoreCase);
		public string SheetName { get; set; }
		public int LeftColumn { get; set; }
		public int TopRow { get; set; }
		public int RightColumn { get; set; }
		public int BottomRow { get; set; }
		public PositionType PositionType { get; set; }
		public static List<CellRange> Parse(string text, PositionType positionType) {
			var ranges = new List<CellRange>();
			// Any bad area empties the whole result rather than returning the good ones; "A1,B0"
			// gives no ranges.
			foreach(string area in text.Split(',')) {
				// The sheet name is everything before the last '!'; with none, sheetEnd is -1 and
				// the whole area is matched.
				int sheetEnd = area.LastIndexOf('!');
				Match match = areaRegex.Match(area.Substring(sheetEnd + 1).Trim());
				if(!match.Success)
					return new List<CellRange>();
				int left = ParseColumn(match.Groups[1].Value), top = int.Parse(match.Groups[2].Value);
				int right = match.Groups[3].Success ? ParseColumn(match.Groups[3].Value) : left;
				int bottom = match.Groups[4].Success ? int.Parse(match.Groups[4].Value) : top;
				// These are the row and column limits of an Excel sheet.
				if(Math.Max(top, bottom) > 1048576 || Math.Max(left, right) > 16384)
					return new List<CellRange>();
				// Corners are ordered, so "b9:$B2" becomes B2:B9. A '!' at position 0 leaves
				// SheetName null.
				ranges.Add(new CellRange {
					SheetName = sheetEnd > 0 ? area.Substring(0, sheetEnd).Trim() : null, PositionType = positionType,
					LeftColumn = Math.Min(left, right), TopRow = Math.Min(top, bottom), RightColumn = Math.Max(left, right), BottomRow = Math.Max(top, bottom)
				});
			}
			return ranges;
		}
		/// <summary>
		/// Base 26 with no zero digit: "AB" is 1 * 26 + 2 = 28.
		/// </summary>
		static int ParseColumn(string name) => name.ToUpperInvariant().Aggregate(0, (column, letter) => column * 26 + letter - 'A' + 1);
		static string ColumnName(int column) {
			string name = "";
			// Inverse of ParseColumn: 28 gives 'B' from (27 % 26), then 27 / 26 = 1 gives 'A', so
			// "AB".
			for(; column > 0; column = (column - 1) / 26)
				name = (char)('A' + (column - 1) % 26) + name;
			return name;
		}
		public override string ToString() => ToString(PositionType, SheetName);
		public string ToString(PositionType positionType, string sheetName) {
			string dollar = positionType == PositionType.Absolute ? "$" : "";
			string text = (string.IsNullOrEmpty(sheetName) ? "" : sheetName + "!") + dollar + ColumnName(LeftColumn) + dollar + TopRow;
			// A single cell has no colon part; absolute B2:B9 on Sheet1 reads "Sheet1!$B$2:$B$9".
			return LeftColumn == RightColumn && TopRow == BottomRow ? text : text + ":" + dollar + ColumnName(RightColumn) + dollar + BottomRow;
		}
	}
}
