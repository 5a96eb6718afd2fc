// Stand-in for the Infragistics library: the grid (built on the WinForms DataGridView) and its data source.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;

namespace Infragistics.Win.UltraWinGrid
{
    public enum Activation { AllowEdit, Disabled }
    public enum AllowAddNew { Default, No, Yes }
    public enum AllowColMoving { Default, NotAllowed }
    public enum ButtonDisplayStyle { Default, Always }
    public enum ColumnStyle { Default, Button }
    public enum HeaderClickAction { Default, SortMulti }
    public enum ScrollStyle { Default, Immediate }
    public enum SelectType { Default, None }
    public enum SortIndicator { None, Ascending, Descending }

    public delegate void CellEventHandler(object sender, CellEventArgs e);
    public delegate void CancelableCellEventHandler(object sender, CancelableCellEventArgs e);
    public delegate void BeforeCellUpdateEventHandler(object sender, BeforeCellUpdateEventArgs e);
    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);

    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(UltraGridCell cell)
        {
            Cell = cell;
        }

        public UltraGridCell Cell { get; private set; }
    }

    public class CancelableCellEventArgs : CancelEventArgs
    {
        public CancelableCellEventArgs(UltraGridCell cell)
        {
            Cell = cell;
        }

        public UltraGridCell Cell { get; private set; }
    }

    public class BeforeCellUpdateEventArgs : CancelableCellEventArgs
    {
        public BeforeCellUpdateEventArgs(UltraGridCell cell, object newValue) : base(cell)
        {
            NewValue = newValue;
        }

        public object NewValue { get; private set; }
    }

    /// <summary>
    /// In this stub the event args carry no Layout, while the library's args give the layout being
    /// initialized; handlers here can reach it through the grid's DisplayLayout.
    /// </summary>
    public class InitializeLayoutEventArgs : EventArgs
    {
    }

    /// <summary>
    /// A DataGridView showing the rows of an UltraDataSource in the columns of band 0. A Disabled
    /// column's cells can't be activated, edited or have their button clicked; other cells raise
    /// BeforeCellActivate before editing, BeforeCellUpdate (cancel restores the old value) and AfterCellUpdate.
    /// </summary>
    public class UltraGrid : DataGridView, ISupportInitialize
    {
        private readonly UltraGridLayout layout = new UltraGridLayout();
        private UltraDataSource source;
        private bool initializing, updating, revert;
        private object oldValue;

        public UltraGrid()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            RowHeadersVisible = false;
            BackgroundColor = Color.White;
            BorderStyle = BorderStyle.None;
            // Hosts size the grid for the original's heights (a 23 header, 17 a row); 20 and 18 fit
            // the same sizes (one to three rows) and leave room for the text under Mono.
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            ColumnHeadersHeight = 20;
            RowTemplate.Height = 18;
        }

        /// <summary>The UltraDataSource whose rows are shown.</summary>
        public new object DataSource
        {
            get { return source; }
            set
            {
                if (source != null) source.Changed -= OnSourceChanged;
                source = value as UltraDataSource;
                if (source != null) source.Changed += OnSourceChanged;
                Fill();
            }
        }
        public UltraGridLayout DisplayLayout { get { return layout; } }
        /// <summary>
        /// SupportThemes is stored and never read, so the grid draws as a plain DataGridView
        /// whatever its value, while the library's grid uses it to choose themed drawing.
        /// </summary>
        public bool SupportThemes { get; set; }

        public event CellEventHandler AfterCellUpdate;
        public event InitializeLayoutEventHandler InitializeLayout;
        public event CancelableCellEventHandler BeforeCellActivate;
        public event BeforeCellUpdateEventHandler BeforeCellUpdate;
        public event CellEventHandler ClickCellButton;

        void ISupportInitialize.BeginInit()
        {
            initializing = true;
        }

        void ISupportInitialize.EndInit()
        {
            initializing = false;
            Fill();
        }

        private void OnSourceChanged(object sender, EventArgs e)
        {
            Fill();
        }

        /// <summary>Builds the columns once (band 0's, then any other source column), then reloads the rows.</summary>
        private void Fill()
        {
            if (initializing || source == null)
                return;
            if (layout.Bands.Count == 0)
                layout.Bands.Add(new UltraGridBand("Band 0", -1));
            UltraGridBand band = layout.Bands[0];
            if (Columns.Count == 0)
            {
                foreach (UltraDataColumn dc in source.Band.Columns)
                {
                    if (band.Columns[dc.Key] == null)
                        band.Columns.Add(new UltraGridColumn(dc.Key));
                }
                if (band.Columns.Count == 0)
                    return;
                foreach (UltraGridColumn c in band.Columns)
                    c.Bind(Columns[Columns.Add(c.Style == ColumnStyle.Button ? new DataGridViewButtonColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn())]);
                foreach (UltraGridColumn c in band.Columns)
                    c.View.DisplayIndex = Math.Min(Math.Max(c.Header.VisiblePosition, 0), Columns.Count - 1);
                AutoSizeColumnsMode = layout.AutoFitColumns ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                if (layout.Appearance != null && !layout.Appearance.BackColor.IsEmpty)
                    BackgroundColor = layout.Appearance.BackColor;
                if (InitializeLayout != null) InitializeLayout(this, new InitializeLayoutEventArgs());
            }
            Rows.Clear();
            foreach (UltraDataRow r in source.Rows)
            {
                object[] v = new object[band.Columns.Count];
                for (int i = 0; i < v.Length; i++)
                {
                    int k = source.Band.Columns.IndexOf(band.Columns[i].Key);
                    v[i] = k >= 0 ? r[k] : band.Columns[i].DefaultCellValue;
                }
                Rows.Add(v);
            }
        }

        private UltraGridCell CellAt(int row, int col)
        {
            return new UltraGridRow(this, row).Cells[layout.Bands[0].Columns[col].Key];
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
            CancelableCellEventArgs a = new CancelableCellEventArgs(cell);
            a.Cancel = cell.Column.CellActivation == Activation.Disabled;
            if (!a.Cancel && BeforeCellActivate != null) BeforeCellActivate(this, a);
            e.Cancel = a.Cancel;
            base.OnCellBeginEdit(e);
        }

        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            base.OnCellValidating(e);
            if (!IsCurrentCellInEditMode || e.Cancel || Equals(Convert.ToString(e.FormattedValue), Convert.ToString(this[e.ColumnIndex, e.RowIndex].Value)))
                return;
            BeforeCellUpdateEventArgs a = new BeforeCellUpdateEventArgs(CellAt(e.RowIndex, e.ColumnIndex), e.FormattedValue);
            if (BeforeCellUpdate != null) BeforeCellUpdate(this, a);
            updating = true;
            revert = a.Cancel;
            oldValue = this[e.ColumnIndex, e.RowIndex].Value;
        }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            if (!updating)
                return;
            updating = false;
            if (revert)
            {
                this[e.ColumnIndex, e.RowIndex].Value = oldValue;
                return;
            }
            UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
            int k = source.Band.Columns.IndexOf(cell.Column.Key);
            if (k >= 0)
                source.Rows[e.RowIndex][k] = cell.Value;
            if (AfterCellUpdate != null) AfterCellUpdate(this, new CellEventArgs(cell));
        }

        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            base.OnCellContentClick(e);
            if (e.RowIndex < 0 || !(Columns[e.ColumnIndex] is DataGridViewButtonColumn))
                return;
            UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell.Column.CellActivation != Activation.Disabled && ClickCellButton != null)
                ClickCellButton(this, new CellEventArgs(cell));
        }
    }

    /// <summary>Layout settings of a grid; Bands holds the column definitions.</summary>
    public class UltraGridLayout
    {
        private readonly BandsCollection bands = new BandsCollection();
        private readonly GroupByBox groupByBox = new GroupByBox();
        private readonly UltraGridOverride over = new UltraGridOverride();

        /// <summary>
        /// Of the layout, Fill reads only Appearance's BackColor and AutoFitColumns, and only once,
        /// when it first builds the columns. CaptionAppearance, GroupByBox, ScrollBarLook,
        /// ScrollStyle and the scroll region counts have no effect here, unlike in the library's
        /// grid.
        /// </summary>
        public Appearance Appearance { get; set; }
        public bool AutoFitColumns { get; set; }
        public BandsCollection Bands { get { return bands; } }
        /// <summary>The designer's way to add bands; the same collection as Bands.</summary>
        public BandsCollection BandsSerializer { get { return bands; } }
        public Appearance CaptionAppearance { get; set; }
        public GroupByBox GroupByBox { get { return groupByBox; } }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public UltraGridOverride Override { get { return over; } }
        public Infragistics.Win.UltraWinScrollBar.ScrollBarLook ScrollBarLook { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
    }

    public class BandsCollection : List<UltraGridBand>
    {
    }

    public class GroupByBox
    {
        public Appearance BandLabelAppearance { get; set; }
        public Appearance PromptAppearance { get; set; }
    }

    /// <summary>
    /// The grid in this stub reads none of these settings, so row selectors, border styles,
    /// selection types, AllowUpdate and the header click action change nothing. The library's grid
    /// applies the override to the rows, cells and headers of its bands.
    /// </summary>
    public class UltraGridOverride
    {
        public AllowAddNew AllowAddNew { get; set; }
        public AllowColMoving AllowColMoving { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public DefaultableBoolean AllowUpdate { get; set; }
        public UIElementBorderStyle BorderStyleCardArea { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleHeader { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public UIElementBorderStyle BorderStyleSummaryValue { get; set; }
        public UIElementBorderStyle BorderStyleTemplateAddRow { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public Appearance RowAppearance { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public SelectType SelectTypeCell { get; set; }
        public SelectType SelectTypeCol { get; set; }
        public SelectType SelectTypeRow { get; set; }
    }

    public class UltraGridBand
    {
        private readonly ColumnsCollection columns = new ColumnsCollection();
        private readonly BandHeader header = new BandHeader();

        /// <summary>
        /// parentIndex is ignored, and the grid shows only Bands[0], so a child band shows nothing
        /// here. In the library, a band with a parent index is shown under the rows of its parent
        /// band.
        /// </summary>
        public UltraGridBand(string key, int parentIndex)
        {
            Key = key;
        }

        public string Key { get; private set; }
        public ColumnsCollection Columns { get { return columns; } }
        public BandHeader Header { get { return header; } }
    }

    public class BandHeader
    {
        public Appearance Appearance { get; set; }
    }

    /// <summary>The columns of a band; the string indexer gives null for an unknown key.</summary>
    public class ColumnsCollection : List<UltraGridColumn>
    {
        public void AddRange(object[] columns)
        {
            foreach (UltraGridColumn c in columns)
                Add(c);
        }

        public UltraGridColumn this[string key]
        {
            get { return Find(c => c.Key == key); }
        }
    }

    /// <summary>A column: header, width, visibility, activation and style; applied to its grid column once shown.</summary>
    public class UltraGridColumn
    {
        private readonly ColumnHeader header;
        private bool hidden;
        private int width;

        public UltraGridColumn(string key)
        {
            Key = key;
            header = new ColumnHeader(this);
        }

        public UltraGridColumn(string key, int index) : this(key)
        {
        }

        /// <summary>
        /// index, valueList, sortIndex and sortIndicator are dropped and only hidden is kept.
        /// Unlike the library's column, this gives no value list drop-down and no initial sort.
        /// </summary>
        public UltraGridColumn(string key, int index, object valueList, int sortIndex, SortIndicator sortIndicator, bool hidden) : this(key)
        {
            this.hidden = hidden;
        }

        public string Key { get; private set; }
        public ColumnHeader Header { get { return header; } }
        public bool Hidden { get { return hidden; } set { hidden = value; Apply(); } }
        public int Width { get { return width; } set { width = value; Apply(); } }
        public Appearance CellAppearance { get; set; }
        /// <summary>
        /// CellMultiLine, ButtonDisplayStyle and CellButtonAppearance are never read. Cell text is
        /// not wrapped for CellMultiLine, and button cells keep the DataGridView button look,
        /// unlike the library's column.
        /// </summary>
        public DefaultableBoolean CellMultiLine { get; set; }
        public Activation CellActivation { get; set; }
        public string Format { get; set; }
        public ButtonDisplayStyle ButtonDisplayStyle { get; set; }
        public Appearance CellButtonAppearance { get; set; }
        public ColumnStyle Style { get; set; }
        public object DefaultCellValue { get; set; }

        internal DataGridViewColumn View { get; private set; }

        internal void Bind(DataGridViewColumn view)
        {
            View = view;
            Apply();
            DataGridViewCellStyle s = view.DefaultCellStyle;
            if (CellActivation == Activation.Disabled)
            {
                view.ReadOnly = true;
                s.ForeColor = SystemColors.GrayText;
            }
            Appearance a = CellAppearance;
            if (a != null)
            {
                if (!a.BackColor.IsEmpty) s.BackColor = a.BackColor;
                if (!a.ForeColor.IsEmpty && CellActivation != Activation.Disabled) s.ForeColor = a.ForeColor;
                s.Alignment = a.TextHAlign == HAlign.Right ? DataGridViewContentAlignment.MiddleRight
                    : a.TextHAlign == HAlign.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;
            }
            if (!string.IsNullOrEmpty(Format)) s.Format = Format;
        }

        internal void Apply()
        {
            if (View == null)
                return;
            View.HeaderText = string.IsNullOrEmpty(header.Caption) ? Key : header.Caption;
            View.Visible = !hidden;
            if (width > 0) View.Width = width;
            // AutoFitColumns keeps the widths' proportions.
            if (width > 0) View.FillWeight = width;
        }
    }

    /// <summary>A column header; a Caption change shows at once.</summary>
    public class ColumnHeader
    {
        private readonly UltraGridColumn column;
        private string caption;

        internal ColumnHeader(UltraGridColumn column)
        {
            this.column = column;
        }

        public int VisiblePosition { get; set; }
        public Appearance Appearance { get; set; }
        public string Caption { get { return caption; } set { caption = value; column.Apply(); } }
    }

    /// <summary>A row of the grid, by index.</summary>
    public class UltraGridRow
    {
        private readonly UltraGrid grid;
        private readonly int index;

        internal UltraGridRow(UltraGrid grid, int index)
        {
            this.grid = grid;
            this.index = index;
        }

        public int Index { get { return index; } }
        public CellsCollection Cells { get { return new CellsCollection(grid, this); } }
    }

    public class CellsCollection
    {
        private readonly UltraGrid grid;
        private readonly UltraGridRow row;

        internal CellsCollection(UltraGrid grid, UltraGridRow row)
        {
            this.grid = grid;
            this.row = row;
        }

        public UltraGridCell this[string key] { get { return new UltraGridCell(grid, row, grid.DisplayLayout.Bands[0].Columns[key]); } }
    }

    /// <summary>A cell; Value is the value shown in the grid.</summary>
    public class UltraGridCell
    {
        private readonly UltraGrid grid;

        internal UltraGridCell(UltraGrid grid, UltraGridRow row, UltraGridColumn column)
        {
            this.grid = grid;
            Row = row;
            Column = column;
        }

        public UltraGridRow Row { get; private set; }
        public UltraGridColumn Column { get; private set; }
        /// <summary>
        /// Value has only a getter in this stub, while the library's cell Value can also be set.
        /// </summary>
        public object Value { get { return grid[Column.View.Index, Row.Index].Value; } }
    }
}

namespace Infragistics.Win.UltraWinDataSource
{
    public delegate void CellDataRequestedEventHandler(object sender, CellDataRequestedEventArgs e);

    public class CellDataRequestedEventArgs : EventArgs
    {
    }

    /// <summary>Rows of values in the columns of Band; raises Changed (for the grid) when rows change.</summary>
    public class UltraDataSource : Component, ISupportInitialize
    {
        private readonly UltraDataBand band = new UltraDataBand();
        private readonly UltraDataRowsCollection rows;

        public UltraDataSource()
        {
            rows = new UltraDataRowsCollection(this);
        }

        public UltraDataBand Band { get { return band; } }
        public UltraDataRowsCollection Rows { get { return rows; } }
        /// <summary>Asks for a cell's value in on-demand mode; not raised, since rows keep their values.</summary>
        public event CellDataRequestedEventHandler CellDataRequested;
        internal event EventHandler Changed;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            OnChanged();
        }

        internal void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }

    public class UltraDataBand
    {
        private readonly UltraDataColumnsCollection columns = new UltraDataColumnsCollection();

        public UltraDataColumnsCollection Columns { get { return columns; } }
    }

    public class UltraDataColumnsCollection : List<UltraDataColumn>
    {
        public void AddRange(object[] columns)
        {
            foreach (UltraDataColumn c in columns)
                Add(c);
        }

        /// <summary>Index of the column with <paramref name="key"/>, or -1.</summary>
        public int IndexOf(string key)
        {
            return FindIndex(c => c.Key == key);
        }
    }

    public class UltraDataColumn
    {
        public UltraDataColumn(string key)
        {
            Key = key;
        }

        public string Key { get; private set; }
        public Type DataType { get; set; }
    }

    public class UltraDataRowsCollection : IEnumerable
    {
        private readonly UltraDataSource owner;
        private readonly List<UltraDataRow> rows = new List<UltraDataRow>();

        internal UltraDataRowsCollection(UltraDataSource owner)
        {
            this.owner = owner;
        }

        public int Count { get { return rows.Count; } }
        public UltraDataRow this[int index] { get { return rows[index]; } }

        /// <summary>Appends a row with <paramref name="values"/> in column order.</summary>
        public UltraDataRow Add(object[] values)
        {
            UltraDataRow r = new UltraDataRow(rows.Count, (object[])values.Clone());
            rows.Add(r);
            owner.OnChanged();
            return r;
        }

        public void Clear()
        {
            rows.Clear();
            owner.OnChanged();
        }

        public IEnumerator GetEnumerator()
        {
            return rows.GetEnumerator();
        }
    }

    public class UltraDataRow
    {
        private readonly object[] values;

        internal UltraDataRow(int index, object[] values)
        {
            Index = index;
            this.values = values;
        }

        public int Index { get; private set; }
        public object this[int column] { get { return column < values.Length ? values[column] : null; } set { values[column] = value; } }
    }
}
