// Stand-in for the Janus GridEX library (not served by any registry): tables, columns, rows, cells,
// value lists, layouts, format styles and event arguments.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Janus.Windows.GridEX
{
    public class GridEXFormatStyle
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public TextAlignment TextAlignment { get; set; }
    }

    public class GridEXControlStyle { public Color HoverBaseColor { get; set; } }

    public class GridEXWatermarkImage
    {
        public Image Image { get; set; }
        public ContentAlignment ImageAlign { get; set; }
        public int Alpha { get; set; }
        public WashMode WashMode { get; set; }
    }

    /// <summary>A saved grid layout. Its layout string is XML: under GridEXLayoutData, settings of the grid (e.g.
    /// &lt;AllowAddNew&gt;True&lt;/AllowAddNew&gt;) and RootTable/Columns, one element a column in order with its settings
    /// (Key, Caption, Visible, Width, ...), each element named as the property it sets.</summary>
    public class GridEXLayout
    {
        public string LayoutString { get; set; }
        public string Key { get; set; }
        public bool IsCurrentLayout { get; set; }

        /// <summary>Gives the grid the layout's settings and columns (a column already there keeps its place).</summary>
        internal void Load(GridEX grid)
        {
            if (string.IsNullOrWhiteSpace(LayoutString)) return;
            var data = XElement.Parse(LayoutString);
            foreach (var e in data.Elements().Where(e => !e.HasElements)) Set(grid, e);
            foreach (var e in data.Elements("RootTable").Elements("Columns").Elements())
            {
                var column = grid.RootTable.Columns[(string)e.Element("Key") ?? (string)e.Attribute("ID")];
                foreach (var x in e.Elements().Where(x => x.Name != "Key")) Set(column, x);
            }
        }

        static void Set(object o, XElement e)
        {
            var p = o.GetType().GetProperty(e.Name.LocalName);
            if (p == null || !p.CanWrite) return;
            p.SetValue(o, p.PropertyType.IsEnum ? Enum.Parse(p.PropertyType, e.Value) : Convert.ChangeType(e.Value, p.PropertyType, CultureInfo.InvariantCulture));
        }
    }

    /// <summary>The grid's saved layouts; the current one is loaded into the grid when the designer adds it.</summary>
    public class GridEXLayoutCollection : List<GridEXLayout>
    {
        readonly GridEX _grid;
        internal GridEXLayoutCollection(GridEX grid) { _grid = grid; }
        public void AddRange(GridEXLayout[] layouts)
        {
            base.AddRange(layouts);
            foreach (var l in layouts.Where(x => x.IsCurrentLayout)) l.Load(_grid);
        }
    }

    public class GridEXValueListItem
    {
        public GridEXValueListItem(object value, string text, int imageIndex) { Value = value; Text = text; ImageIndex = imageIndex; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }
        public string Text { get; set; }
    }

    /// <summary>Value/text pairs of a column: the cell keeps the value and shows the text.</summary>
    public class GridEXValueListItemCollection : List<GridEXValueListItem>
    {
        public GridEXValueListItem Add(object value, string text) { return Add(value, text, -1); }
        public GridEXValueListItem Add(object value, string text, int imageIndex) { var i = new GridEXValueListItem(value, text, imageIndex); Add(i); return i; }
    }

    /// <summary>An entry of a keyed collection of the grid, known by its position.</summary>
    public abstract class JanusCollectionElement { public abstract int Index { get; } }

    public class GridEXColumn : JanusCollectionElement
    {
        internal readonly DataGridViewTextBoxColumn Dgv = new DataGridViewTextBoxColumn();
        internal GridEXTable Table;
        EditType _editType;
        bool _selectable = true;
        GridEXDropDown _dropDown;

        public GridEXColumn(string key) { Key = key; Dgv.SortMode = DataGridViewColumnSortMode.Automatic; }

        public string Key { get { return Dgv.Name; } set { Dgv.Name = value; Dgv.DataPropertyName = value; if (string.IsNullOrEmpty(Dgv.HeaderText)) Dgv.HeaderText = value; } }
        public string Caption { get { return Dgv.HeaderText; } set { Dgv.HeaderText = value; } }
        public override int Index { get { return Table == null ? -1 : Table.Columns.IndexOf(this); } }
        public bool Visible { get { return Dgv.Visible; } set { Dgv.Visible = value; } }
        public int Width { get { return Dgv.Width; } set { Dgv.Width = Math.Max(value, 2); } }
        public EditType EditType { get { return _editType; } set { _editType = value; Dgv.ReadOnly = value == EditType.NoEdit || !_selectable; } }
        public bool Selectable { get { return _selectable; } set { _selectable = value; EditType = _editType; } }
        public ButtonStyle ButtonStyle { get; set; }
        public CellButtonDisplayMode ButtonDisplayMode { get; set; }
        public CellButtonDisplayMode EditButtonDisplayMode { get; set; }
        public GridEXFormatStyle CellStyle { get; } = new GridEXFormatStyle();
        public GridEXValueListItemCollection ValueList { get; } = new GridEXValueListItemCollection();
        /// <summary>The grid of choices this column drops down (the layout would name it; made on first use).</summary>
        public GridEXDropDown DropDown { get { return _dropDown ?? (_dropDown = new GridEXDropDown()); } set { _dropDown = value; } }
        internal bool HasDropDown { get { return _dropDown != null && _dropDown.RowCount > 0 || ValueList.Count > 0; } }
        internal bool HasButton { get { return ButtonStyle != ButtonStyle.NoButton && ButtonStyle != ButtonStyle.TextBox && ButtonStyle != ButtonStyle.Default || _dropDown != null || ValueList.Count > 0 || EditType == EditType.DropDownList || EditType == EditType.Combo; } }
    }

    /// <summary>The columns of a table; a key not yet present makes its column, as the (empty) design-time layout would have.</summary>
    public class GridEXColumnCollection : List<GridEXColumn>
    {
        readonly GridEXTable _table;
        internal GridEXColumnCollection(GridEXTable table) { _table = table; }

        public GridEXColumn this[string key]
        {
            get
            {
                var c = Find(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase));
                return c ?? Add(key);
            }
        }

        public GridEXColumn Add(string key)
        {
            var c = new GridEXColumn(key) { Table = _table };
            base.Add(c);
            _table.Grid.AddDgvColumn(c);
            return c;
        }
    }

    public class GridEXTable
    {
        internal readonly GridEX Grid;
        internal GridEXTable(GridEX grid) { Grid = grid; Columns = new GridEXColumnCollection(this); }
        public GridEXColumnCollection Columns { get; }
        public int RowHeight { get { return Grid.RowTemplate.Height; } set { Grid.RowTemplate.Height = value; } }
    }

    public class GridEXCell
    {
        readonly GridEXRow _row;
        internal GridEXCell(GridEXRow row, GridEXColumn column) { _row = row; Column = column; }
        public GridEXColumn Column { get; }
        public object Value { get { return _row.Grid.GetCellValue(_row.RowIndex, Column); } set { _row.Grid.SetCellValue(_row.RowIndex, Column, value); } }
        /// <summary>The shown text; setting it stores the value of the value-list item with that text, or the text itself.</summary>
        public string Text
        {
            get { return _row.Grid.CellText(Column, Value); }
            set
            {
                if (Text == value) return;
                var i = Column.ValueList.Find(x => x.Text == value);
                Value = i != null ? i.Value : value;
            }
        }
        /// <summary>The image index of the value-list item the cell holds, or -1.</summary>
        public int ImageIndex { get { var i = _row.Grid.ValueListItem(Column, Value); return i == null ? -1 : i.ImageIndex; } }
    }

    public class GridEXCellCollection
    {
        readonly GridEXRow _row;
        internal GridEXCellCollection(GridEXRow row) { _row = row; }
        public GridEXCell this[string key] { get { return new GridEXCell(_row, _row.Grid.RootTable.Columns[key]); } }
        public GridEXCell this[int index] { get { return new GridEXCell(_row, _row.Grid.RootTable.Columns[index]); } }
        public int Count { get { return _row.Grid.RootTable.Columns.Count; } }
    }

    /// <summary>A row of the grid by position; the position just past the last record is the total row.</summary>
    public class GridEXRow
    {
        internal readonly GridEX Grid;
        internal GridEXRow(GridEX grid, int index) { Grid = grid; RowIndex = index; }
        public int RowIndex { get; }
        public RowType RowType { get { return RowIndex == Grid.RowCount ? RowType.TotalRow : RowIndex >= 0 && Grid.Rows[RowIndex].IsNewRow ? RowType.NewRecord : RowType.Record; } }
        public GridEXCellCollection Cells { get { return new GridEXCellCollection(this); } }
        /// <summary>The bound item of the row (a DataRowView for a DataTable or DataView source).</summary>
        public object DataRow { get { return RowType == RowType.Record ? Grid.Rows[RowIndex].DataBoundItem : null; } }
        public void Delete() { if (RowType == RowType.Record) Grid.DeleteRow(RowIndex); }
    }

    public class ColumnActionEventArgs : EventArgs
    {
        public ColumnActionEventArgs(GridEXColumn column) { Column = column; }
        public GridEXColumn Column { get; }
    }
    public delegate void ColumnActionEventHandler(object sender, ColumnActionEventArgs e);

    public class EditingCellEventArgs : System.ComponentModel.CancelEventArgs
    {
        public EditingCellEventArgs(GridEXColumn column, object value) { Column = column; Value = value; }
        public GridEXColumn Column { get; }
        public object Value { get; set; }
    }
    public delegate void EditingCellEventHandler(object sender, EditingCellEventArgs e);

    public class RowLoadEventArgs : EventArgs
    {
        public RowLoadEventArgs(GridEXRow row) { Row = row; }
        public GridEXRow Row { get; }
    }
    public delegate void RowLoadEventHandler(object sender, RowLoadEventArgs e);

    public class DropDownHideEventArgs : EventArgs
    {
        public DropDownHideEventArgs(GridEXColumn column) { Column = column; }
        public GridEXColumn Column { get; }
    }
    public delegate void DropDownHideEventHandler(object sender, DropDownHideEventArgs e);

    public class RowActionEventArgs : EventArgs { }
    public class CurrentCellChangingEventArgs : System.ComponentModel.CancelEventArgs { }
}
