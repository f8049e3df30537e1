// Stand-in for the third-party Divelements.SandGrid grid control: a System.Windows.Forms control
// that lays out rows and columns, paints cells, tracks selection and hosts one cell editor.
// Only the members that this program calls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Divelements.SandGrid.Rendering;

namespace Divelements.SandGrid
{
    public enum SelectionGranularity { Row = 0, Cell = 1, Element = 2 }
    public enum GridLinesDisplayType { None = 0, Solid = 1, SingleDotted = 2 }
    public enum KeyboardEditMode { None = 0, TypeToEdit = 1 }
    public enum MouseEditMode { None = 0, SingleToEdit = 1, DoubleToEdit = 2 }
    public enum ElementResizeBehavior { None = 0, Resize = 1 }
    public enum CellForeColorSource { Column = 0, Cell = 1 }
    public enum ScrollOverflowBehavior { Never = 0, Auto = 1 }
    public enum SandGridGlyphType { None = 0, SortAscending = 1, SortDescending = 2 }

    public class SelectionChangedEventArgs : EventArgs
    {
    }

    public class GridBeforeEditEventArgs : CancelEventArgs
    {
        public GridRow Row { get; internal set; }
        public GridColumn Column { get; internal set; }
        public Control Editor { get; internal set; }
    }

    public class GridAfterEditEventArgs : GridBeforeEditEventArgs
    {
        public object Value { get; set; }
    }

    public class GridValueTransformingEventArgs : EventArgs
    {
        public GridRow Row { get; internal set; }
        public GridColumn Column { get; internal set; }
        public object Value { get; set; }
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
    public delegate void GridBeforeEditEventHandler(object sender, GridBeforeEditEventArgs e);
    public delegate void GridAfterEditEventHandler(object sender, GridAfterEditEventArgs e);
    public delegate void GridValueTransformingEventHandler(object sender, GridValueTransformingEventArgs e);

    public interface IGridCellEditor
    {
        void InitializeContext(SandGridBase grid, GridRow row, GridColumn column);
        Type DesiredType { get; }
        object EditorValue { get; set; }
        BorderStyle HostBorderStyle { get; }
        int FixedHeight { get; }
        void StartEdit(bool selectAll);
    }

    public class GridElement
    {
        public object Tag { get; set; }
        public virtual Rectangle Bounds { get; internal set; }
    }

    public class FocusableGridElement : GridElement
    {
        public virtual SandGrid Grid => null;
    }

    public class GridCell : FocusableGridElement
    {
        private object value;

        public GridRow ParentRow { get; internal set; }
        public GridColumn ParentColumn => ParentRow?.Grid?.Columns[ParentRow.Cells.IndexOf(this)];
        public Color ForeColor { get; set; } = SystemColors.WindowText;
        public Color BackColor { get; set; } = Color.Empty;
        public Font Font { get; set; }
        public bool Editable { get; set; } = true;
        public bool Checked { get; set; }
        public bool Selected => ParentRow?.Grid != null && ParentRow.Grid.SelectedElements.Contains(this);
        public override SandGrid Grid => ParentRow?.Grid;
        public GridCell NextCell => Sibling(1);
        public GridCell PreviousCell => Sibling(-1);

        public bool IsNull
        {
            get { return value == null; }
            set
            {
                if (value)
                {
                    SetValue(null);
                }
            }
        }

        private GridCell Sibling(int step)
        {
            GridColumnCollection columns = ParentRow.Grid.Columns;
            for (int i = ParentRow.Cells.IndexOf(this) + step; i >= 0 && i < ParentRow.Cells.Count && i < columns.Count; i += step)
            {
                if (columns[i].Visible)
                {
                    return ParentRow.Cells[i];
                }
            }
            return null;
        }

        public object Value
        {
            get { return value; }
            set { SetValue(value); }
        }

        public string Text
        {
            get { return value == null ? "" : value.ToString(); }
            set { SetValue(value); }
        }

        public virtual object GetValue()
        {
            return value;
        }

        public virtual void SetValue(object value)
        {
            this.value = value;
            ParentRow?.Grid?.Invalidate();
        }

        protected internal virtual void Draw(RenderingContext context, Font rowFont, bool rowSelected, TextFormattingInformation textFormat)
        {
            string text = IsNull ? ParentRow?.Grid?.NullRepresentation ?? "" : Text;
            IndependentText.DrawText(context.Graphics, text, Font ?? rowFont, Bounds, textFormat, ForeColor);
        }
    }

    public class GridCellCollection : Collection<GridCell>
    {
        private readonly GridRow row;

        internal GridCellCollection(GridRow row)
        {
            this.row = row;
        }

        protected override void InsertItem(int index, GridCell item)
        {
            item.ParentRow = row;
            base.InsertItem(index, item);
        }
    }

    public class GridRow : FocusableGridElement
    {
        public GridRow()
        {
            Cells = new GridCellCollection(this);
        }

        public GridCellCollection Cells { get; }
        public int Height { get; set; } = 19;
        public Font Font { get; set; }
        public bool FilteredOut { get; private set; }
        public Rectangle HeaderBounds { get; internal set; }
        internal SandGrid grid;

        public override SandGrid Grid => grid;
        public int Index => Grid == null ? -1 : Grid.Rows.IndexOf(this);
        public GridCell FirstVisibleCell => Cells.Count == 0 ? null : Cells[0].ParentColumn.Visible ? Cells[0] : Cells[0].NextCell;
        public GridCell LastVisibleCell => Cells.Count == 0 ? null : Cells[Cells.Count - 1].ParentColumn.Visible ? Cells[Cells.Count - 1] : Cells[Cells.Count - 1].PreviousCell;
        public GridRow NextVisibleRow => VisibleRow(1);
        public GridRow PreviousVisibleRow => VisibleRow(-1);

        private GridRow VisibleRow(int step)
        {
            for (int i = Index + step; i >= 0 && i < Grid.Rows.Count; i += step)
            {
                if (!Grid.Rows[i].FilteredOut)
                {
                    return Grid.Rows[i];
                }
            }
            return null;
        }
        public int IndexInGrid => Index;

        public void SetFilteredOut(bool filteredOut)
        {
            FilteredOut = filteredOut;
            Grid?.Invalidate();
        }

        protected internal virtual void DrawHeader(RenderingContext context, TextFormattingInformation defaultTextFormat)
        {
            context.Graphics.FillRectangle(SystemBrushes.Control, HeaderBounds);
            context.Graphics.DrawRectangle(SystemPens.ControlDark, HeaderBounds);
        }
    }

    public class GridColumn : GridElement
    {
        public string HeaderText { get; set; } = "";
        public int Width { get; set; } = 75;
        public bool Visible { get; set; } = true;
        public bool AllowEditing { get; set; } = true;
        public bool Clickable { get; set; } = true;
        public bool AllowWrap { get; set; }
        public bool UseCellFont { get; set; }
        public CellForeColorSource ForeColorSource { get; set; }
        public ElementResizeBehavior ResizeBehavior { get; set; } = ElementResizeBehavior.Resize;
        public StringAlignment CellHorizontalAlignment { get; set; }
        public StringAlignment HeaderHorizontalAlignment { get; set; }
        public Type EditorType { get; set; }
        internal SandGrid Grid;

        public int Index => Grid == null ? -1 : Grid.Columns.IndexOf(this);
    }

    public class GridRowCollection : Collection<GridRow>
    {
        private readonly SandGrid grid;

        internal GridRowCollection(SandGrid grid)
        {
            this.grid = grid;
        }

        protected override void InsertItem(int index, GridRow item)
        {
            item.grid = grid;
            base.InsertItem(index, item);
            grid.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            grid.ClearSelection();
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly SandGrid grid;

        internal GridColumnCollection(SandGrid grid)
        {
            this.grid = grid;
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            item.Grid = grid;
            base.InsertItem(index, item);
            grid.Invalidate();
        }
    }

    public class SandGridBase : Control
    {
    }

    public class SandGrid : SandGridBase
    {
        private readonly List<GridElement> selected = new List<GridElement>();
        private Control editor;
        private GridCell editCell;

        public SandGrid()
        {
            Rows = new GridRowCollection(this);
            Columns = new GridColumnCollection(this);
            DoubleBuffered = true;
            BackColor = SystemColors.Window;
        }

        public GridRowCollection Rows { get; }
        public GridColumnCollection Columns { get; }
        public RendererBase Renderer { get; set; } = new WindowsXPRenderer();
        public SelectionGranularity SelectionGranularity { get; set; }
        public GridLinesDisplayType GridLines { get; set; }
        public KeyboardEditMode KeyboardEditMode { get; set; }
        public MouseEditMode MouseEditMode { get; set; }
        public ScrollOverflowBehavior HorizontalScrollOverflow { get; set; }
        public ScrollOverflowBehavior VerticalScrollOverflow { get; set; }
        public string NullRepresentation { get; set; } = "";
        public bool HideSelection { get; set; }
        public bool AllowMultipleSelection { get; set; }
        public bool StretchPrimaryGrid { get; set; }
        public bool ShowRowHeaders { get; set; }
        public int RowHeaderSize { get; set; } = 20;
        public FocusableGridElement FocusedElement { get; private set; }
        public bool EditorActive => editor != null;

        public List<GridElement> SelectedElements => selected;
        public int SelectedElementCount => selected.Count;

        public event SelectionChangedEventHandler SelectionChanged;
        public event GridBeforeEditEventHandler BeforeEdit;
        public event GridAfterEditEventHandler AfterEdit;
        public event GridValueTransformingEventHandler ValueParsing;

        internal void ClearSelection()
        {
            selected.Clear();
            FocusedElement = null;
            Invalidate();
        }

        public void SelectElement(GridElement element)
        {
            selected.Clear();
            if (element != null)
            {
                selected.Add(element);
            }
            FocusedElement = element as FocusableGridElement;
            Invalidate();
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
        }

        public void ScrollElementIntoView(GridElement element)
        {
        }

        public Point PointToGrid(Point point)
        {
            return point;
        }

        public GridElement GetElementAt(Point point)
        {
            Layout();
            foreach (GridRow row in Rows)
            {
                foreach (GridCell cell in row.Cells)
                {
                    if (cell.Bounds.Contains(point))
                    {
                        return cell;
                    }
                }
                if (row.Bounds.Contains(point))
                {
                    return row;
                }
            }
            return null;
        }

        public void BeginEdit(GridRow row, GridColumn column, bool selectAll)
        {
            EndEdit(true, false);
            if (column.EditorType == null)
            {
                return;
            }
            IGridCellEditor cellEditor = (IGridCellEditor)Activator.CreateInstance(column.EditorType);
            Control control = (Control)cellEditor;
            GridBeforeEditEventArgs args = new GridBeforeEditEventArgs { Row = row, Column = column, Editor = control };
            Controls.Add(control);
            cellEditor.InitializeContext(this, row, column);
            cellEditor.EditorValue = row.Cells[column.Index].GetValue();
            BeforeEdit?.Invoke(this, args);
            if (args.Cancel)
            {
                Controls.Remove(control);
                control.Dispose();
                return;
            }
            editCell = row.Cells[column.Index];
            editor = control;
            editor.Bounds = editCell.Bounds;
            cellEditor.StartEdit(selectAll);
            editor.Focus();
        }

        public void EndEdit(bool commit, bool focusGrid)
        {
            if (editor == null)
            {
                return;
            }
            Control closing = editor;
            GridCell cell = editCell;
            editor = null;
            editCell = null;
            if (commit)
            {
                object value = ((IGridCellEditor)closing).EditorValue;
                GridValueTransformingEventArgs parsing = new GridValueTransformingEventArgs { Row = cell.ParentRow, Column = cell.ParentColumn, Value = value };
                ValueParsing?.Invoke(this, parsing);
                GridAfterEditEventArgs after = new GridAfterEditEventArgs { Row = cell.ParentRow, Column = cell.ParentColumn, Value = parsing.Value };
                AfterEdit?.Invoke(this, after);
                if (!after.Cancel)
                {
                    cell.SetValue(after.Value);
                }
            }
            Controls.Remove(closing);
            closing.Dispose();
            if (focusGrid)
            {
                Focus();
            }
        }

        private new void Layout()
        {
            int top = ShowColumnHeaders ? RowHeight : 0;
            int left0 = ShowRowHeaders ? RowHeaderSize : 0;
            foreach (GridRow row in Rows)
            {
                if (row.FilteredOut)
                {
                    row.Bounds = Rectangle.Empty;
                    continue;
                }
                int left = left0;
                row.HeaderBounds = new Rectangle(0, top, left0, row.Height);
                for (int i = 0; i < row.Cells.Count && i < Columns.Count; i++)
                {
                    int width = Columns[i].Visible ? Columns[i].Width : 0;
                    row.Cells[i].Bounds = new Rectangle(left, top, width, row.Height);
                    left += width;
                }
                row.Bounds = new Rectangle(0, top, left, row.Height);
                top += row.Height;
            }
        }

        private bool ShowColumnHeaders
        {
            get
            {
                foreach (GridColumn column in Columns)
                {
                    if (column.HeaderText.Length > 0)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        private int RowHeight => Rows.Count > 0 ? Rows[0].Height : 19;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Layout();
            RenderingContext context = new RenderingContext(e.Graphics, FocusedElement as GridCell);
            int left = ShowRowHeaders ? RowHeaderSize : 0;
            if (ShowColumnHeaders)
            {
                foreach (GridColumn column in Columns)
                {
                    if (!column.Visible)
                    {
                        continue;
                    }
                    Rectangle header = new Rectangle(left, 0, column.Width, RowHeight);
                    e.Graphics.FillRectangle(SystemBrushes.Control, header);
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, header);
                    using (TextFormattingInformation format = TextFormattingInformation.CreateFormattingInformation(false, false, column.HeaderHorizontalAlignment, StringAlignment.Center, true))
                    {
                        IndependentText.DrawText(e.Graphics, column.HeaderText, Font, header, format, SystemColors.ControlText);
                    }
                    left += column.Width;
                }
            }
            foreach (GridRow row in Rows)
            {
                if (row.FilteredOut)
                {
                    continue;
                }
                bool rowSelected = selected.Contains(row) && !(HideSelection && !Focused);
                if (ShowRowHeaders)
                {
                    using (TextFormattingInformation format = TextFormattingInformation.CreateFormattingInformation(false, false, StringAlignment.Near, StringAlignment.Center, true))
                    {
                        row.DrawHeader(context, format);
                    }
                }
                for (int i = 0; i < row.Cells.Count && i < Columns.Count; i++)
                {
                    GridCell cell = row.Cells[i];
                    if (!Columns[i].Visible)
                    {
                        continue;
                    }
                    if (rowSelected || selected.Contains(cell))
                    {
                        e.Graphics.FillRectangle(SystemBrushes.Highlight, cell.Bounds);
                    }
                    using (TextFormattingInformation format = TextFormattingInformation.CreateFormattingInformation(false, false, Columns[i].CellHorizontalAlignment, StringAlignment.Center, true))
                    {
                        cell.Draw(context, row.Font ?? Font, rowSelected, format);
                    }
                    if (GridLines != GridLinesDisplayType.None)
                    {
                        e.Graphics.DrawRectangle(SystemPens.ControlLight, cell.Bounds);
                    }
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            GridElement element = GetElementAt(e.Location);
            if (element is GridCell cell && SelectionGranularity != SelectionGranularity.Cell && SelectionGranularity != SelectionGranularity.Element)
            {
                element = cell.ParentRow;
            }
            if (element != null)
            {
                SelectElement(element);
            }
        }
    }
}

namespace Divelements.SandGrid.Rendering
{
    public class RenderingContext
    {
        public RenderingContext(Graphics graphics, GridCell cellWithFocus)
        {
            Graphics = graphics;
            CellWithFocus = cellWithFocus;
        }

        public Graphics Graphics { get; }
        public GridCell CellWithFocus { get; }
    }

    public class TextFormattingInformation : IDisposable
    {
        public TextFormatFlags TextFormatFlags { get; set; }
        public StringFormat StringFormat { get; } = new StringFormat();

        public static TextFormattingInformation CreateFormattingInformation(bool wrap, bool ellipsis, StringAlignment horizontal, StringAlignment vertical, bool noPrefix)
        {
            TextFormattingInformation format = new TextFormattingInformation();
            format.StringFormat.Alignment = horizontal;
            format.StringFormat.LineAlignment = vertical;
            if (!wrap)
            {
                format.StringFormat.FormatFlags |= StringFormatFlags.NoWrap;
                format.TextFormatFlags |= TextFormatFlags.SingleLine;
            }
            if (ellipsis)
            {
                format.StringFormat.Trimming = StringTrimming.EllipsisCharacter;
                format.TextFormatFlags |= TextFormatFlags.EndEllipsis;
            }
            if (noPrefix)
            {
                format.TextFormatFlags |= TextFormatFlags.NoPrefix;
            }
            format.TextFormatFlags |= horizontal == StringAlignment.Center ? TextFormatFlags.HorizontalCenter :
                horizontal == StringAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left;
            format.TextFormatFlags |= TextFormatFlags.VerticalCenter;
            return format;
        }

        public void Dispose()
        {
            StringFormat.Dispose();
        }
    }

    public static class IndependentText
    {
        public static void DrawText(Graphics graphics, string text, Font font, Rectangle bounds, TextFormattingInformation format, Color color)
        {
            using (SolidBrush brush = new SolidBrush(color))
            {
                graphics.DrawString(text ?? "", font, brush, bounds, format.StringFormat);
            }
        }
    }

    public class RendererBase
    {
        public Color RowHeaderNormalBackgroundColor { get; set; } = SystemColors.Control;

        public virtual void DrawGlyph(Graphics graphics, Rectangle bounds, SandGridGlyphType glyphType)
        {
            ControlPaint.DrawBorder(graphics, bounds, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }

    public class WindowsXPRenderer : RendererBase
    {
    }

    public class Office2007Renderer : RendererBase
    {
    }
}

namespace Divelements.SandGrid
{
    public class GridTextBoxEditor : TextBox, IGridCellEditor
    {
        private GridRow row;

        public GridTextBoxEditor()
        {
            BorderStyle = BorderStyle.None;
        }

        public void InitializeContext(SandGridBase grid, GridRow row, GridColumn column)
        {
            this.row = row;
        }

        public Type DesiredType => typeof(string);

        public object EditorValue
        {
            get { return Text; }
            set { Text = value == null ? "" : value.ToString(); }
        }

        public BorderStyle HostBorderStyle => BorderStyle.None;
        public int FixedHeight => row.Height - 1;

        public void StartEdit(bool selectAll)
        {
            if (selectAll)
            {
                SelectAll();
            }
        }
    }
}
