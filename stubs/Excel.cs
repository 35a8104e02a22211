// Stand-in for Microsoft.Office.Interop.Excel: Excel is a host program that this machine does not
// have. It holds only the members the query export calls; the workbook keeps the cells it is given,
// and SaveCopyAs writes them to the chosen file, one row a line, cells separated by tabs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlWBATemplate { xlWBATWorksheet = -4167 }

    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();
        public void Quit() { }
    }

    public class Workbooks
    {
        public Workbook Add(object template) { return new Workbook(); }
    }

    public class Sheets
    {
        private readonly Worksheet sheet = new Worksheet();
        public object this[object index] { get { return sheet; } }
    }

    public class Workbook
    {
        public Sheets Worksheets { get; } = new Sheets();
        public bool Saved { get; set; }

        public void SaveCopyAs(object filename)
        {
            Worksheet sheet = (Worksheet)Worksheets[1];
            StringBuilder text = new StringBuilder();
            int rows = sheet.Cells.Values.Keys.Select(k => k.Item1).DefaultIfEmpty(0).Max();
            int cols = sheet.Cells.Values.Keys.Select(k => k.Item2).DefaultIfEmpty(0).Max();
            for (int r = 1; r <= rows; r++)
            {
                string[] line = new string[cols];
                for (int c = 1; c <= cols; c++)
                    line[c - 1] = Convert.ToString(sheet.Cells[r, c]);
                text.AppendLine(string.Join("\t", line));
            }
            File.WriteAllText(Convert.ToString(filename), text.ToString(), Encoding.UTF8);
        }
    }

    public class Range
    {
        internal readonly Dictionary<Tuple<int, int>, object> Values = new Dictionary<Tuple<int, int>, object>();

        public object this[object row, object column]
        {
            get
            {
                object v;
                return Values.TryGetValue(Tuple.Create(Convert.ToInt32(row), Convert.ToInt32(column)), out v) ? v : null;
            }
            set { Values[Tuple.Create(Convert.ToInt32(row), Convert.ToInt32(column))] = value; }
        }

        public Range EntireColumn { get { return this; } }
        public object AutoFit() { return null; }
    }

    public class Worksheet
    {
        public Range Cells { get; } = new Range();
        public Range Columns { get; } = new Range();
    }
}
