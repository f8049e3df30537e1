using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Resources;

using Divelements.SandGrid;
using Divelements.SandGrid.Rendering;

using NSCommon;

namespace RaldeNix
{
    public class NSGridCell : GridCell
    {
        #region member variables

        private ListControlType eType;
        private string[] saList;
        private int iListWidthExt;
        private bool bListShowFirstLetter;
        private int iLimit;
        private FieldState eState;
        private Rectangle rButtonBounds;

        #endregion

        #region properties

        public ListControlType Type
        {
            get
            {
                return eType;
            }
            set
            {
                eType = value;
            }
        }

        public string[] List
        {
            get
            {
                return saList;
            }
            set
            {
                saList = value;
            }
        }

        public int ListWidthExt
        {
            get
            {
                return iListWidthExt;
            }
            set
            {
                iListWidthExt = value;
            }
        }

        public bool ListShowFirstLetter
        {
            get
            {
                return bListShowFirstLetter;
            }
            set
            {
                bListShowFirstLetter = value;
            }
        }

        public int Limit
        {
            get
            {
                return iLimit;
            }
            set
            {
                iLimit = value;
            }
        }

        public FieldState State
        {
            get
            {
                return eState;
            }
            set
            {
                eState = value;
            }
        }

        public Rectangle ButtonBounds
        {
            get
            {
                return rButtonBounds;
            }
            set
            {
                rButtonBounds = value;
            }
        }

        #endregion

        #region IGridElement Members

        protected override void Draw(RenderingContext context, Font rowFont, bool rowSelected, TextFormattingInformation textFormat)
        {
            Size szCheck;
            Point pCheckBox;
            Rectangle rText;
            bool bChecked;

            string[] saListLoc;
            int iPos0;
            int iPos1;
            int iLen0 = 3;
            string sList = "";
            string sImage = "";
            ImageList il;

            textFormat.TextFormatFlags |= TextFormatFlags.SingleLine;

            if (IsNull)
            {
                base.Draw(context, rowFont, rowSelected, textFormat);
                return;
            }

            switch (eType)
            {
                case ListControlType.ctCheckBox:
                    saListLoc = List;
                    szCheck = CheckBoxRenderer.GetGlyphSize(context.Graphics, System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal);
                    if (saListLoc == null)
                    {
                        pCheckBox = new Point(Bounds.Left + (Bounds.Width - szCheck.Width) / 2, Bounds.Top + (Bounds.Height - szCheck.Height) / 2);
                    }
                    else
                    {
                        pCheckBox = new Point(Bounds.Left + 2, Bounds.Top + (Bounds.Height - szCheck.Height) / 2);
                    }
                    rText = new Rectangle(Bounds.Left + szCheck.Width + 7, Bounds.Top + 2, Bounds.Width - szCheck.Width - 10, Bounds.Height - 4);
                    bChecked = Convert.ToBoolean(GetValue());
                    if (eState == FieldState.fsNone)
                    {
                        CheckBoxRenderer.DrawCheckBox(context.Graphics, pCheckBox, rText, "", Font, textFormat.TextFormatFlags, Selected, (bChecked ? System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal : System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal));
                    }
                    else
                    {
                        CheckBoxRenderer.DrawCheckBox(context.Graphics, pCheckBox, rText, "", Font, textFormat.TextFormatFlags, Selected, (bChecked ? System.Windows.Forms.VisualStyles.CheckBoxState.CheckedDisabled : System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedDisabled));
                    }
                    if (saListLoc != null)
                    {
                        context.Graphics.DrawString(saListLoc[0], Font, new SolidBrush(eState == FieldState.fsNone ? SystemColors.WindowText : SystemColors.GrayText), rText, textFormat.StringFormat);
                    }
                    break;
                case ListControlType.ctButton:
                    saListLoc = List;

                    textFormat.TextFormatFlags |= TextFormatFlags.HorizontalCenter;
                    textFormat.TextFormatFlags |= TextFormatFlags.VerticalCenter;
                    textFormat.StringFormat.Alignment = StringAlignment.Center;
                    textFormat.StringFormat.LineAlignment = StringAlignment.Center;

                    if (saListLoc != null)
                    {
                        iPos0 = saListLoc[0].IndexOf("__L") + iLen0;
                        iPos1 = iPos0 >= iLen0 ? saListLoc[0].IndexOf("__", iPos0) : -1;
                        if (iPos1 >= 0)
                        {
                            sList = saListLoc[0].Substring(iPos0, iPos1 - iPos0);
                        }

                        iPos0 = saListLoc[0].IndexOf("__I");
                        if (iPos0 >= 0)
                        {
                            sImage = saListLoc[0].Substring(iPos0 + iLen0);
                        }
                    }

                    if (sList != "")
                    {
                        il = MainTemplate.GlobalImageCache[sList];

                        if (sImage != "")
                        {
                            context.Graphics.DrawImage(il.Images[sImage],
                                Bounds.X + (Bounds.Width / 2) - (il.ImageSize.Width / 2),
                                Bounds.Y + (Bounds.Height / 2) - (il.ImageSize.Height / 2));
                        }
                    }
                    else if (sImage != "")
                    {
                        using (Bitmap bmpImage = new Bitmap(sImage))
                        {
                            context.Graphics.DrawImage(bmpImage, Bounds.X + 1, Bounds.Y + 1);
                        }
                    }
                    else
                    {
                        if (eState == FieldState.fsNone)
                        {
                            ButtonRenderer.DrawButton(context.Graphics, Bounds, "", Font, textFormat.TextFormatFlags, this == context.CellWithFocus, System.Windows.Forms.VisualStyles.PushButtonState.Normal);
                        }
                        else
                        {
                            ButtonRenderer.DrawButton(context.Graphics, Bounds, "", Font, textFormat.TextFormatFlags, this == context.CellWithFocus, System.Windows.Forms.VisualStyles.PushButtonState.Disabled);
                        }

                        if (saListLoc != null)
                        {
                            context.Graphics.DrawString(saListLoc[0], Font, new SolidBrush(eState == FieldState.fsNone ? SystemColors.WindowText : SystemColors.GrayText), Bounds, textFormat.StringFormat);
                        }
                    }
                    break;
                case ListControlType.ctEnhancedComboBox:
                case ListControlType.ctComboBox:
                case ListControlType.ctDateTime:
                    base.Draw(context, rowFont, rowSelected, textFormat);
                    rText = new Rectangle(Bounds.Right - Bounds.Height + 1, Bounds.Top, Bounds.Height - 2, Bounds.Height - 1);
                    if (ComboBoxRenderer.IsSupported)
                    {
                        if (eState == FieldState.fsNone)
                        {
                            ComboBoxRenderer.DrawDropDownButton(context.Graphics, rText, System.Windows.Forms.VisualStyles.ComboBoxState.Normal);
                        }
                        else
                        {
                            ComboBoxRenderer.DrawDropDownButton(context.Graphics, rText, System.Windows.Forms.VisualStyles.ComboBoxState.Disabled);
                        }
                    }
                    else
                    {
                        if (eState == FieldState.fsNone)
                        {
                            ControlPaint.DrawComboButton(context.Graphics, rText, System.Windows.Forms.ButtonState.Normal);
                        }
                        else
                        {
                            ControlPaint.DrawComboButton(context.Graphics, rText, System.Windows.Forms.ButtonState.Inactive);
                        }
                    }
                    rButtonBounds = rText;
                    break;
                case ListControlType.ctBtn:
                    base.Draw(context, rowFont, rowSelected, textFormat);
                    saListLoc = List;
                    for (int i = 0; i < saListLoc.Length; i++)
                    {
                        if (i != 0)
                        {
                            if (i == 1 && saListLoc[i] == "True")
                            {
                                textFormat.TextFormatFlags |= TextFormatFlags.HorizontalCenter;
                                textFormat.TextFormatFlags |= TextFormatFlags.VerticalCenter;
                                textFormat.StringFormat.Alignment = StringAlignment.Center;
                                textFormat.StringFormat.LineAlignment = StringAlignment.Center;
                                rText = new Rectangle(Bounds.X + Bounds.Width - Bounds.Height - 1, Bounds.Y, Bounds.Height, Bounds.Height);
                                if (eState == FieldState.fsNone)
                                {
                                    ButtonRenderer.DrawButton(context.Graphics, rText, "", Font, textFormat.TextFormatFlags, this == context.CellWithFocus, System.Windows.Forms.VisualStyles.PushButtonState.Normal);
                                }
                                else
                                {
                                    ButtonRenderer.DrawButton(context.Graphics, rText, "", Font, textFormat.TextFormatFlags, this == context.CellWithFocus, System.Windows.Forms.VisualStyles.PushButtonState.Disabled);
                                }
                                context.Graphics.DrawString("..", Font, new SolidBrush(eState == FieldState.fsNone ? SystemColors.WindowText : SystemColors.GrayText), rText, textFormat.StringFormat);
                            }
                        }
                    }
                    break;
                default:
                    base.Draw(context, rowFont, rowSelected, textFormat);
                    break;
            }
        }

        #endregion
    }

    public class NSGridComboBoxEditor : NSGuiControls.EnhancedComboBox, IGridCellEditor
    {
        #region member variables

        private SandGrid _grid;
        private GridRow _row;
        private GridColumn _column;
        private NSGridCell _cell;

        #endregion

        #region IGridCellEditor methods

        /// <summary>
        /// The grid calls this method to initialize the context of a newly
        /// created grid cell editor. The context specifies exactly which cell to
        /// edit (grid + row + column).
        /// </summary>
        public void InitializeContext(SandGridBase grid, GridRow row, GridColumn column)
        {
            _grid = (SandGrid)grid;
            _row = row;
            _column = column;
            _cell = (NSGridCell)_row.Cells[_column.Index];
            /// Some initialization of other properties of the editor might also
            /// be required, as shown in the SelectableButtonEditorCell sample.
            FlatStyle = FlatStyle.Popup;
            Bounds = _cell.Bounds;
        }

        public NSGridCell Cell
        {
            get
            {
                return _cell;
            }
        }

        public Type DesiredType
        {
            get
            {
                return typeof(string);
            }
        }

        /// <summary>
        /// Gets or sets the value of the text editor.
        /// </summary>
        public object EditorValue
        {
            get
            {
                return SelectedItem;
            }
            set
            {
                SelectedItem = value;
            }
        }

        public BorderStyle HostBorderStyle
        {
            get
            {
                return BorderStyle.None;
            }
        }

        /// <summary>
        /// Gets the height of the underlying row element.
        /// </summary>
        public int FixedHeight
        {
            get
            {
                return _row.Height - 1;
            }
        }

        /// <summary>
        /// Tells the grid that the user began editing the value. In this method
        /// you could typically perform any initializations such as showing dropdowns
        /// or focusing the editing control.
        /// </summary>
        public void StartEdit(bool selectAll)
        {
        }

        /// <summary>
        /// Debug aid - not needed by grid or grid cell editor to function.
        /// </summary>
        public string Id
        {
            get
            {
                return _grid.Name;
            }
        }

        /// <summary>
        /// Debug aid - not needed by grid or grid cell editor to function.
        /// </summary>
        public int Row
        {
            get
            {
                return _row.Index;
            }
        }

        /// <summary>
        /// Debug aid - not needed by grid or grid cell editor to function.
        /// </summary>
        public int Col
        {
            get
            {
                return _column.Index;
            }
        }
        #endregion
    }

    public class NSGridMaskedTextBoxEditor : MaskedTextBox, IGridCellEditor
    {
        #region member variables

        private SandGrid _grid;
        private GridRow _row;
        private GridColumn _column;
        private NSGridCell _cell;

        #endregion

        #region IGridCellEditor methods

        /// <summary>
        /// The grid calls this method to initialize the context of a newly
        /// created grid cell editor. The context specifies exactly which cell to
        /// edit (grid + row + column).
        /// </summary>
        public void InitializeContext(SandGridBase grid, GridRow row, GridColumn column)
        {
            _grid = (SandGrid)grid;
            _row = row;
            _column = column;
            _cell = (NSGridCell)_row.Cells[_column.Index];
            /// Some initialization of other properties of the editor might also
            /// be required, as shown in the SelectableButtonEditorCell sample.
            Bounds = _cell.Bounds;
        }

        public Type DesiredType
        {
            get
            {
                return typeof(string);
            }
        }

        /// <summary>
        /// Gets or sets the value of the text editor.
        /// </summary>
        public object EditorValue
        {
            get
            {
                return Text;
            }
            set
            {
                Text = value.ToString();
            }
        }

        public BorderStyle HostBorderStyle
        {
            get
            {
                return BorderStyle.None;
            }
        }

        /// <summary>
        /// Gets the height of the underlying row element.
        /// </summary>
        public int FixedHeight
        {
            get
            {
                return _row.Height - 1;
            }
        }

        /// <summary>
        /// Tells the grid that the user began editing the value. In this method
        /// you could typically perform any initializations such as showing dropdowns
        /// or focusing the editing control.
        /// </summary>
        public void StartEdit(bool selectAll)
        {
            if (selectAll)
            {
                this.SelectAll();
            }
        }

        /// <summary>
        /// Debug aid - not needed by grid or grid cell editor to function.
        /// </summary>
        public string Id
        {
            get
            {
                return _grid.Name;
            }
        }

        /// <summary>
        /// Debug aid - not needed by grid or grid cell editor to function.
        /// </summary>
        public int Row
        {
            get
            {
                return _row.Index;
            }
        }

        /// <summary>
        /// Debug aid - not needed by grid or grid cell editor to function.
        /// </summary>
        public int Col
        {
            get
            {
                return _column.Index;
            }
        }

        public NSGridCell Cell
        {
            get
            {
                return _cell;
            }
        }
        #endregion
    }

    public class NSGridTextBoxEditor : TextBox, IGridCellEditor
    {
        #region member variables

        private SandGrid _grid;
        private GridRow _row;
        private GridColumn _column;
        private NSGridCell _cell;

        #endregion

        #region IGridCellEditor methods

        /// <summary>
        /// The grid calls this method to initialize the context of a newly
        /// created grid cell editor. The context specifies exactly which cell to
        /// edit (grid + row + column).
        /// </summary>
        public void InitializeContext(SandGridBase grid, GridRow row, GridColumn column)
        {
            _grid = (SandGrid)grid;
            _row = row;
            _column = column;
            _cell = (NSGridCell)_row.Cells[_column.Index];
            /// Some initialization of other properties of the editor might also
            /// be required, as shown in the SelectableButtonEditorCell sample.
            Bounds = _cell.Bounds;
        }

        public Type DesiredType
        {
            get
            {
                return typeof(string);
            }
        }

        /// <summary>
        /// Gets or sets the value of the text editor.
        /// </summary>
        public object EditorValue
        {
            get
            {
                return Text;
            }
            set
            {
                Text = value.ToString();
            }
        }

        public BorderStyle HostBorderStyle
        {
            get
            {
                return BorderStyle.None;
            }
        }

        /// <summary>
        /// Gets the height of the underlying row element.
        /// </summary>
        public int FixedHeight
        {
            get
            {
                return _row.Height - 1;
            }
        }

        /// <summary>
        /// Tells the grid that the user began editing the value. In this method
        /// you could typically perform any initializations such as showing dropdowns
        /// or focusing the editing control.
        /// </summary>
        public void StartEdit(bool selectAll)
        {
            if (selectAll)
            {
                this.SelectAll();
            }
        }

        /// <summary>
        /// Debug aid - not needed by grid or grid cell editor to function.
        /// </summary>
        public string Id
        {
            get
            {
                return _grid.Name;
            }
        }

        /// <summary>
        /// Debug aid - not needed by grid or grid cell editor to function.
        /// </summary>
        public int Row
        {
            get
            {
                return _row.Index;
            }
        }

        /// <summary>
        /// Debug aid - not needed by grid or grid cell editor to function.
        /// </summary>
        public int Col
        {
            get
            {
                return _column.Index;
            }
        }

        #endregion
    }
}
