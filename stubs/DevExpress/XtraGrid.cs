// Stand-in for DevExpress.XtraGrid (DevExpress can't be had here): the grid control shows its data
// through a DataGridView, whose rows are the data source's objects themselves, and the grid view
// hands on the events, hit tests and focus of that DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// A caption line above a DataGridView. The data source is shown as a BindingList of its
    /// element type, so the rows can be edited and the columns are there even when it holds no
    /// rows.
    /// </summary>
    public class GridControl : Panel, ISupportInitialize
    {
        private object _dataSource;

        public GridControl()
        {
            Controls.Add(Grid);
            Controls.Add(Caption);
        }

        internal DataGridView Grid { get; } = new DataGridView
        {
            Dock = DockStyle.Fill,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect
        };

        internal Label Caption { get; } = new Label { Dock = DockStyle.Top, Visible = false, TextAlign = ContentAlignment.MiddleCenter };

        public BaseView MainView { get; set; }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public object DataSource
        {
            get => _dataSource;
            set
            {
                _dataSource = value;
                Grid.DataSource = ToTypedList(value);
            }
        }

        private static IList ToTypedList(object source)
        {
            if (source == null || source is IList)
            {
                return (IList) source;
            }

            // A source that is neither an IList nor an IEnumerable<T>, such as a DataTable, throws
            // here, while the DevExpress grid binds a DataTable.
            var elementType = source.GetType().GetInterfaces()
                .First(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                .GetGenericArguments()[0];
            var list = (IList) Activator.CreateInstance(typeof(BindingList<>).MakeGenericType(elementType));
            foreach (var item in (IEnumerable) source)
            {
                list.Add(item);
            }

            return list;
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        private readonly DataGridViewColumn _column;

        internal OptionsColumn(DataGridViewColumn column)
        {
            _column = column;
        }

        /// <summary>
        /// AllowEdit and ReadOnly both map onto the single ReadOnly flag of the column here, while
        /// DevExpress keeps them apart (a read-only column there still opens its editor).
        /// </summary>
        public bool AllowEdit
        {
            get => !_column.ReadOnly;
            set => _column.ReadOnly = !value;
        }

        public bool ReadOnly
        {
            get => _column.ReadOnly;
            set => _column.ReadOnly = value;
        }
    }

    /// <summary>
    /// One column of the DataGridView; the editor set on it is kept in the column's Tag.
    /// </summary>
    public class GridColumn
    {
        private readonly DataGridViewColumn _column;

        internal GridColumn(DataGridViewColumn column)
        {
            _column = column;
            OptionsColumn = new OptionsColumn(column);
        }

        public string Name => _column.Name;

        public bool Visible
        {
            get => _column.Visible;
            set => _column.Visible = value;
        }

        public int Width
        {
            get => _column.Width;
            set => _column.Width = value;
        }

        public OptionsColumn OptionsColumn { get; }

        /// <summary>
        /// The editor is only kept in the Tag and does not change how cells are shown or edited,
        /// unlike DevExpress, which uses it as the cell editor; only a check edit gets its
        /// CheckedChanged raised, by GridView.
        /// </summary>
        public RepositoryItem ColumnEdit
        {
            get => _column.Tag as RepositoryItem;
            set => _column.Tag = value;
        }

        public void BestFit()
        {
            _column.Width = _column.GetPreferredWidth(DataGridViewAutoSizeColumnMode.AllCells, true);
        }
    }

    public class GridColumnCollection
    {
        private readonly DataGridView _grid;

        internal GridColumnCollection(DataGridView grid)
        {
            _grid = grid;
        }

        public GridColumn this[string name] => _grid.Columns[name] is DataGridViewColumn column ? new GridColumn(column) : null;
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridHitInfo
    {
        public bool InRow { get; set; }

        public int RowHandle { get; set; } = -1;
    }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridHitInfo hitInfo)
        {
            HitInfo = hitInfo;
        }

        public GridHitInfo HitInfo { get; }
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class GridOptionsFilter
    {
        public bool AllowFilterIncrementalSearch { get; set; }

        public DefaultBoolean AllowAutoFilterConditionChange { get; set; }
    }

    public class GridOptionsView
    {
        public bool ShowAutoFilterRow { get; set; }

        public bool ShowViewCaption { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
    }

    public class GridViewAppearances
    {
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
    }

    public class GridView : BaseView
    {
        private GridControl _gridControl;

        public event EventHandler CellValueChanged;

        public event EventHandler DoubleClick;

        public event PopupMenuShowingEventHandler PopupMenuShowing;

        /// <summary>
        /// These filter, view, selection and appearance options are only stored and change nothing
        /// in the DataGridView, whereas DevExpress applies them; ShowViewCaption is read only when
        /// ViewCaption is set.
        /// </summary>
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();

        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();

        public GridColumnCollection Columns { get; private set; }

        /// <summary>
        /// The grid control whose DataGridView this view works through.
        /// </summary>
        public GridControl GridControl
        {
            get => _gridControl;
            set
            {
                _gridControl = value;
                var grid = value.Grid;
                Columns = new GridColumnCollection(grid);

                grid.CellValueChanged += (s, e) => CellValueChanged?.Invoke(this, e);
                grid.DoubleClick += (s, e) => DoubleClick?.Invoke(this, e);
                grid.CellContentClick += (s, e) =>
                {
                    if (grid.Columns[e.ColumnIndex].Tag is RepositoryItemCheckEdit checkEdit)
                    {
                        checkEdit.RaiseCheckedChanged(grid.CurrentCell);
                    }
                };
                grid.MouseUp += (s, e) =>
                {
                    if (e.Button == MouseButtons.Right)
                    {
                        PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs(CalcHitInfo(new Point(e.X + grid.Left, e.Y + grid.Top))));
                    }
                };
            }
        }

        public string ViewCaption
        {
            get => _gridControl.Caption.Text;
            set
            {
                _gridControl.Caption.Text = value;
                _gridControl.Caption.Visible = OptionsView.ShowViewCaption;
            }
        }

        /// <summary>
        /// With no current cell this gives -1, where DevExpress gives GridControl.InvalidRowHandle.
        /// </summary>
        public int FocusedRowHandle => _gridControl.Grid.CurrentCell?.RowIndex ?? -1;

        public GridColumn FocusedColumn => _gridControl.Grid.CurrentCell == null ? null : new GridColumn(_gridControl.Grid.CurrentCell.OwningColumn);

        public object GetFocusedRow() => _gridControl.Grid.CurrentRow?.DataBoundItem;

        /// <summary>
        /// Tells what lies at a point given in the grid control's client coordinates.
        /// </summary>
        public GridHitInfo CalcHitInfo(Point point)
        {
            var grid = _gridControl.Grid;
            var hit = grid.HitTest(point.X - grid.Left, point.Y - grid.Top);
            var inRow = hit.RowIndex >= 0 && (hit.Type == DataGridViewHitTestType.Cell || hit.Type == DataGridViewHitTestType.RowHeader);
            return new GridHitInfo { InRow = inRow, RowHandle = inRow ? hit.RowIndex : -1 };
        }

        /// <summary>
        /// Commits the value of the cell being edited to its row.
        /// </summary>
        public void CloseEditor()
        {
            _gridControl.Grid.EndEdit();
        }

        /// <summary>
        /// Shows the rows' values again after they were changed in the rows themselves.
        /// </summary>
        public void RefreshData()
        {
            _gridControl.Grid.Refresh();
        }
    }
}
