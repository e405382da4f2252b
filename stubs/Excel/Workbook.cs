// Stand-in for Excel, the host program, not part of SimpleMeasure: an in-memory Application,
// Workbook, Windows, Window, Worksheet and Range with only the members SimpleMeasure reaches through
// dynamic. A workbook is a folder with one tab-separated file a sheet (line 1 is row 1, an empty
// field an empty cell); a number reads back as a double, as Excel gives it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace ExcelHost
{
    public class Application
    {
        public Workbook ThisWorkbook { get; private set; }
        public Windows Windows { get; private set; }
        public Window ActiveWindow { get; internal set; }
        /// <summary>
        /// Setting ScreenUpdating has no effect in this stub, unlike Excel, where false stops the
        /// screen from redrawing until it is set back to true.
        /// </summary>
        public bool ScreenUpdating { get; set; } = true;

        /// <summary>The active window's selected cell.</summary>
        public Range ActiveCell { get { return ActiveWindow.Selection; } }
        /// <summary>
        /// Selection is always the same single cell as ActiveCell in this stub, whereas in Excel it
        /// can be a multi-cell range or a non-range object such as a chart.
        /// </summary>
        public Range Selection { get { return ActiveWindow.Selection; } }

        /// <summary>Opens the workbook held in a folder, in one window captioned with its name.</summary>
        public static Application Open(string folder)
        {
            var app = new Application();
            app.ThisWorkbook = new Workbook(app, folder);
            app.Windows = new Windows();
            app.ActiveWindow = new Window(app, app.ThisWorkbook.Name, app.ThisWorkbook.Worksheets.First());
            app.Windows.Add(app.ActiveWindow);
            return app;
        }
    }

    public class Workbook
    {
        readonly string Folder;

        public string Name { get; private set; }
        public Worksheets Worksheets { get; private set; }

        internal Workbook(Application app, string folder)
        {
            Folder = folder;
            Name = Path.GetFileName(Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar)) + ".xlsm";
            Worksheets = new Worksheets();
            foreach (string file in Directory.GetFiles(folder, "*.tsv").OrderBy(f => f, StringComparer.Ordinal))
            {
                var sheet = new Worksheet(app, Path.GetFileNameWithoutExtension(file));
                string[] lines = File.ReadAllLines(file);
                for (int row = 0; row < lines.Length; row++)
                {
                    string[] fields = lines[row].Split('\t');
                    for (int column = 0; column < fields.Length; column++)
                    {
                        sheet.Cell(row + 1, column + 1).Value = Parse(fields[column]);
                    }
                }
                Worksheets.Add(sheet);
            }
        }

        /// <summary>Writes every sheet back to its file, as saving the book does.</summary>
        public void Save()
        {
            foreach (Worksheet sheet in Worksheets)
            {
                File.WriteAllLines(Path.Combine(Folder, sheet.Name + ".tsv"), sheet.Lines());
            }
        }

        static object Parse(string field)
        {
            double number;
            if (field == "") return null;
            if (double.TryParse(field, NumberStyles.Float, CultureInfo.InvariantCulture, out number)) return number;
            return field;
        }
    }

    public class Worksheets : List<Worksheet>
    {
        /// <summary>
        /// A missing sheet name makes First throw InvalidOperationException in this stub, where
        /// Excel raises a subscript-out-of-range error instead.
        /// </summary>
        public Worksheet this[string name] { get { return this.First(s => s.Name == name); } }
    }

    public class Worksheet
    {
        readonly Application App;
        readonly Dictionary<Tuple<int, int>, object> Values = new Dictionary<Tuple<int, int>, object>();

        public string Name { get; private set; }
        public RangeIndexer Range { get; private set; }

        internal Worksheet(Application app, string name)
        {
            App = app;
            Name = name;
            Range = new RangeIndexer(this);
        }

        public void Activate()
        {
            App.ActiveWindow.ActiveSheet = this;
        }

        internal Range Cell(int row, int column)
        {
            return new Range(App, this, row, column);
        }

        internal object Get(int row, int column)
        {
            object value;
            lock (Values) return Values.TryGetValue(Tuple.Create(row, column), out value) ? value : null;
        }

        internal void Set(int row, int column, object value)
        {
            lock (Values)
            {
                if (value == null || value as string == "") Values.Remove(Tuple.Create(row, column));
                else Values[Tuple.Create(row, column)] = value;
            }
        }

        internal IEnumerable<string> Lines()
        {
            lock (Values)
            {
                int rows = Values.Keys.Select(k => k.Item1).DefaultIfEmpty(0).Max();
                int columns = Values.Keys.Select(k => k.Item2).DefaultIfEmpty(0).Max();
                // Tabs and line breaks inside a value become spaces when the sheet is saved,
                // unlike Excel, which keeps them in the cell.
                return Enumerable.Range(1, rows).Select(row => string.Join("\t", Enumerable.Range(1, columns)
                    .Select(column => Convert.ToString(Get(row, column), CultureInfo.InvariantCulture).Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' '))).TrimEnd('\t')).ToList();
            }
        }
    }

    /// <summary>Worksheet.Range["C5"]: a cell by its A1 address (of "A1:C5", the top-left cell).</summary>
    public class RangeIndexer
    {
        readonly Worksheet Sheet;

        internal RangeIndexer(Worksheet sheet)
        {
            Sheet = sheet;
        }

        public Range this[string address]
        {
            get
            {
                string cell = address.Split(':')[0].Replace("$", "").ToUpperInvariant();
                int letters = cell.TakeWhile(char.IsLetter).Count();
                int column = cell.Take(letters).Aggregate(0, (sum, c) => sum * 26 + c - 'A' + 1);
                return Sheet.Cell(int.Parse(cell.Substring(letters), CultureInfo.InvariantCulture), column);
            }
        }
    }

    public class Range
    {
        /// <summary>Excel's last row.</summary>
        const int MaxRow = 1048576;
        const int xlDown = -4121;
        readonly Application App;

        internal Worksheet Sheet { get; private set; }
        public int Row { get; private set; }
        public int Column { get; private set; }

        internal Range(Application app, Worksheet sheet, int row, int column)
        {
            App = app;
            Sheet = sheet;
            Row = row;
            Column = column;
        }

        public object Value
        {
            get { return Sheet.Get(Row, Column); }
            set { Sheet.Set(Row, Column, value); }
        }

        public OffsetIndexer Offset { get { return new OffsetIndexer(this); } }
        public EndIndexer End { get { return new EndIndexer(this); } }

        /// <summary>Selects the cell; as in Excel, only on the active sheet of the active window.</summary>
        public void Select()
        {
            if (App.ActiveWindow.ActiveSheet != Sheet)
            {
                throw new InvalidOperationException("Select method of Range class failed");
            }
            App.ActiveWindow.Selection = this;
        }

        public class OffsetIndexer
        {
            readonly Range From;
            internal OffsetIndexer(Range from) { From = from; }
            public Range this[int rows, int columns]
            {
                get
                {
                    // As in Excel, an offset off the sheet's top or left edge is an error.
                    if (From.Row + rows < 1 || From.Column + columns < 1) throw new ArgumentException("Application-defined or object-defined error");
                    // Unlike Excel, nothing is checked past the bottom or right edge (row 1048576,
                    // column 16384), which Excel also treats as an error.
                    return From.Sheet.Cell(From.Row + rows, From.Column + columns);
                }
            }
        }

        /// <summary>End[xlDown]: the last filled cell of the block below, or the next filled cell.</summary>
        public class EndIndexer
        {
            readonly Range From;
            internal EndIndexer(Range from) { From = from; }
            public Range this[object direction]
            {
                get
                {
                    // Any other direction throws in this stub, while Excel's End also accepts
                    // xlUp, xlToLeft and xlToRight.
                    if (Convert.ToInt32(direction) != xlDown) throw new NotSupportedException("only xlDown");
                    Func<int, bool> filled = r => From.Sheet.Get(r, From.Column) != null;
                    int row = From.Row;
                    if (filled(row) && filled(row + 1))
                    {
                        while (row < MaxRow && filled(row + 1)) row++;
                    }
                    else
                    {
                        do row++; while (row < MaxRow && !filled(row));
                    }
                    return From.Sheet.Cell(row, From.Column);
                }
            }
        }
    }

    public class Windows : List<Window>
    {
        public Window this[string caption] { get { return this.First(w => w.Caption == caption); } }

        /// <summary>Tiling is left to the screen here; the windows keep their state.</summary>
        public void Arrange(object arrangeStyle)
        {
        }
    }

    /// <summary>A window on the book: its own active sheet and, for each sheet, its own selection.</summary>
    public class Window
    {
        readonly Application App;
        readonly Dictionary<Worksheet, Range> Selections = new Dictionary<Worksheet, Range>();

        public string Caption { get; private set; }
        internal Worksheet ActiveSheet { get; set; }
        internal Range Selection
        {
            get { return SelectionOf(ActiveSheet); }
            set { Selections[value.Sheet] = value; }
        }

        internal Window(Application app, string caption, Worksheet activeSheet)
        {
            App = app;
            Caption = caption;
            ActiveSheet = activeSheet;
        }

        internal Range SelectionOf(Worksheet sheet)
        {
            Range range;
            return Selections.TryGetValue(sheet, out range) ? range : sheet.Cell(1, 1);
        }

        public void Activate()
        {
            App.ActiveWindow = this;
        }

        /// <summary>Opens a second window on the book; the captions become "name:1" and "name:2".</summary>
        public Window NewWindow()
        {
            string name = App.ThisWorkbook.Name;
            Caption = name + ":1";
            var window = new Window(App, name + ":2", ActiveSheet);
            window.Selection = Selection;
            App.Windows.Add(window);
            window.Activate();
            return window;
        }
    }
}
