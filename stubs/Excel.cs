// Stand-in for Microsoft Excel, driven through Microsoft.Office.Interop.Excel: Excel is a host
// program that cannot run here. It holds only the types and members that formreport.export_data
// calls. A workbook keeps its cells in memory, PasteSpecial puts the clipboard's text into them,
// and SaveAs writes the sheet as plain text, a line per row and a tab between cells, not as .xlsx.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSaveAsAccessMode { xlNoChange = 1 }

    public class _Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();
        public bool Visible { get; set; }
        public void Quit() { }
    }

    public class Application : _Application { }

    public class Workbooks
    {
        public _Workbook Add(object Template = null) { return new _Workbook(); }
    }

    public class Sheets
    {
        private readonly List<_Worksheet> list = new List<_Worksheet> { new _Worksheet("Sheet1") };

        /// <summary>A sheet by its name, or by its 1-based position.</summary>
        public _Worksheet this[object index]
        {
            get { return index is int ? list[(int)index - 1] : list.First(s => s.Name == (string)index); }
        }
    }

    public class _Workbook
    {
        public Sheets Sheets { get; } = new Sheets();
        public Sheets Worksheets { get { return Sheets; } }

        /// <summary>Writes the first sheet's cells to Filename, a line per row, a tab between cells.</summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution,
            object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            File.WriteAllLines((string)Filename, Sheets[1].cells.Select(row => string.Join("\t", row)));
        }
    }

    public class _Worksheet
    {
        public string Name { get; }
        internal readonly List<List<string>> cells = new List<List<string>>();
        internal Range selected;

        public _Worksheet(string name)
        {
            Name = name;
            selected = new Range(this, 1, 1);
        }

        public Range Cells { get { return new Range(this, 1, 1); } }
        public Range Rows { get { return Cells; } }
        public Range Columns { get { return Cells; } }

        internal void Set(int row, int col, object value)
        {
            while (cells.Count < row) cells.Add(new List<string>());
            List<string> line = cells[row - 1];
            while (line.Count < col) line.Add("");
            line[col - 1] = value == null ? "" : value.ToString();
        }

        /// <summary>Puts the clipboard's text, a row per line and a tab between cells, into the
        /// cells from the selected one on.</summary>
        public void PasteSpecial(object Format, object Link, object DisplayAsIcon, object IconFileName,
            object IconIndex, object IconLabel, object NoHTMLFormatting)
        {
            string[] lines = Clipboard.GetText().Replace("\r\n", "\n").TrimEnd('\n').Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                string[] values = lines[i].Split('\t');
                for (int j = 0; j < values.Length; j++)
                    Set(selected.row + i, selected.col + j, values[j]);
            }
        }
    }

    public class Range
    {
        private readonly _Worksheet sheet;
        internal readonly int row, col;

        internal Range(_Worksheet sheet, int row, int col)
        {
            this.sheet = sheet;
            this.row = row;
            this.col = col;
        }

        /// <summary>Reads as the cell at (row, col) counted from this range; takes its value.</summary>
        public dynamic this[int row, int col]
        {
            get { return new Range(sheet, this.row + row - 1, this.col + col - 1); }
            set { sheet.Set(this.row + row - 1, this.col + col - 1, value); }
        }

        public void Select() { sheet.selected = this; }
        public void AutoFit() { }
    }
}
