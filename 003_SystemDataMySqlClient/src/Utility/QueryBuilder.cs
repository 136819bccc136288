/*
 * Lets a user build a SELECT statement by picking tables and ticking their fields. The toolbar
 * button opens a SelectTableForm. Each table it adds becomes a TableDialog placed left to right in
 * the tables panel, with field names supplied by whoever handles GetFieldList. Ticking a field
 * adds a row to QueryTable, which the grid shows for editing, and SqlText turns those rows into
 * SQL text. Event handlers are attached through the property setters, so the constructor and
 * InitializeComponent must assign through the properties, not the backing fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace System.Data.MySqlClient.Utility
{

/// <summary>
/// The user control that holds the toolbar, the panel of table boxes and the grid of chosen fields,
/// stacked from the top in that order.
/// </summary>
internal class QueryBuilder : System.Windows.Forms.UserControl
{
    public QueryBuilder()
    {
        // The dialog is assigned through its property so that the AddTable and RemoveTable
        // handlers are attached. It has to exist before TableNames is set.
        SelectTablesDialog = new SelectTableForm();
        _NextLeft = 0;
        InitializeComponent();
    }

    //QueryBuilder overrides dispose to clean up the component list.
    protected override void Dispose(bool disposing)
    {
        // Only an explicit Dispose releases the designer components; finalization skips them and
        // goes straight to the base class.
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

    //Required by the Windows Form Designer
    private System.ComponentModel.IContainer components;

    //NOTE: The following procedure is required by the Windows Form Designer
    //It can be modified using the Windows Form Designer.  
    //Do not modify it using the code editor.
    [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
        this.QueryTable = new System.Data.DataTable();
        this.FieldColumn = new System.Data.DataColumn();
        this.AliasColumn = new System.Data.DataColumn();
        this.TableNameColumn = new System.Data.DataColumn();
        this.OutputColumn = new System.Data.DataColumn();
        this.SortColumn = new System.Data.DataColumn();
        this.CriteriaColumn = new System.Data.DataColumn();
        this.QueryDataSet = new System.Data.DataSet();
        this.MainToolBar = new System.Windows.Forms.ToolBar();
        this.TablesPanel = new System.Windows.Forms.Panel();
        this.TableDialog = new TableDialog();
        this.TablesButton = new System.Windows.Forms.ToolBarButton();
        this.TablesSplitter = new System.Windows.Forms.Splitter();
        this.ParametersGrid = new System.Windows.Forms.DataGrid();
        this.ParametersSplitter = new System.Windows.Forms.Splitter();
        ((System.ComponentModel.ISupportInitialize)(this.QueryTable)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.QueryDataSet)).BeginInit();
        this.TablesPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ParametersGrid)).BeginInit();
        this.SuspendLayout();
        // 
        // QueryTable
        // 
        this.QueryTable.Columns.AddRange(new System.Data.DataColumn[] { this.FieldColumn, this.AliasColumn, this.TableNameColumn, this.OutputColumn, this.SortColumn, this.CriteriaColumn });
        this.QueryTable.TableName = "Table1";
        // 
        // FieldColumn
        // 
        this.FieldColumn.Caption = "Field";
        this.FieldColumn.ColumnName = "Field";
        // 
        // AliasColumn
        // 
        this.AliasColumn.Caption = "Alias";
        this.AliasColumn.ColumnName = "Alias";
        // 
        // TableNameColumn
        // 
        this.TableNameColumn.Caption = "Table Name";
        this.TableNameColumn.ColumnName = "TableName";
        // 
        // OutputColumn
        // 
        this.OutputColumn.Caption = "Output";
        this.OutputColumn.ColumnName = "Output";
        this.OutputColumn.DataType = typeof(bool);
        // 
        // SortColumn
        // 
        this.SortColumn.Caption = "Sort";
        this.SortColumn.ColumnName = "Sort";
        // 
        // CriteriaColumn
        // 
        this.CriteriaColumn.Caption = "Criteria";
        this.CriteriaColumn.ColumnName = "Criteria";
        // 
        // QueryDataSet
        // 
        this.QueryDataSet.DataSetName = "NewDataSet";
        this.QueryDataSet.Locale = new System.Globalization.CultureInfo("en-GB");
        this.QueryDataSet.Tables.AddRange(new System.Data.DataTable[] { this.QueryTable });
        // 
        // MainToolBar
        // 
        this.MainToolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] { this.TablesButton });
        this.MainToolBar.DropDownArrows = true;
        this.MainToolBar.Location = new System.Drawing.Point(0, 0);
        this.MainToolBar.Name = "ToolBar1";
        this.MainToolBar.ShowToolTips = true;
        this.MainToolBar.Size = new System.Drawing.Size(688, 28);
        this.MainToolBar.TabIndex = 3;
        // 
        // TablesPanel
        // 
        this.TablesPanel.AutoScroll = true;
        this.TablesPanel.BackColor = System.Drawing.SystemColors.Window;
        this.TablesPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.TablesPanel.Controls.Add(this.TableDialog);
        this.TablesPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.TablesPanel.Location = new System.Drawing.Point(0, 28);
        this.TablesPanel.Name = "TheTables";
        this.TablesPanel.Size = new System.Drawing.Size(688, 160);
        this.TablesPanel.TabIndex = 5;
        // 
        // TableDialog
        // 
        this.TableDialog.Cursor = System.Windows.Forms.Cursors.SizeWE;
        this.TableDialog.Location = new System.Drawing.Point(112, 16);
        this.TableDialog.Name = "TableDialog1";
        this.TableDialog.Size = new System.Drawing.Size(136, 112);
        this.TableDialog.TabIndex = 0;
        // 
        // TablesSplitter
        // 
        this.TablesSplitter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.TablesSplitter.Dock = System.Windows.Forms.DockStyle.Top;
        this.TablesSplitter.Location = new System.Drawing.Point(0, 188);
        this.TablesSplitter.Name = "TablesSplitter";
        this.TablesSplitter.Size = new System.Drawing.Size(688, 3);
        this.TablesSplitter.TabIndex = 6;
        this.TablesSplitter.TabStop = false;
        // 
        // ParametersGrid
        // 
        this.ParametersGrid.BackgroundColor = System.Drawing.SystemColors.Window;
        this.ParametersGrid.CaptionVisible = false;
        this.ParametersGrid.DataMember = "";
        this.ParametersGrid.DataSource = this.QueryTable;
        this.ParametersGrid.Dock = System.Windows.Forms.DockStyle.Top;
        this.ParametersGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
        this.ParametersGrid.Location = new System.Drawing.Point(0, 191);
        this.ParametersGrid.Name = "TheParametersGrid";
        this.ParametersGrid.ParentRowsVisible = false;
        this.ParametersGrid.PreferredRowHeight = 20;
        this.ParametersGrid.RowHeadersVisible = false;
        this.ParametersGrid.Size = new System.Drawing.Size(688, 136);
        this.ParametersGrid.TabIndex = 7;
        // 
        // ParametersSplitter
        // 
        this.ParametersSplitter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.ParametersSplitter.Dock = System.Windows.Forms.DockStyle.Top;
        this.ParametersSplitter.Location = new System.Drawing.Point(0, 327);
        this.ParametersSplitter.Name = "ParametersSplitter";
        this.ParametersSplitter.Size = new System.Drawing.Size(688, 3);
        this.ParametersSplitter.TabIndex = 8;
        this.ParametersSplitter.TabStop = false;
        // 
        // QueryBuilder
        // 
        this.Controls.Add(this.ParametersSplitter);
        this.Controls.Add(this.ParametersGrid);
        this.Controls.Add(this.TablesSplitter);
        this.Controls.Add(this.TablesPanel);
        this.Controls.Add(this.MainToolBar);
        this.Name = "QueryBuilder";
        this.Size = new System.Drawing.Size(688, 560);
        ((System.ComponentModel.ISupportInitialize)(this.QueryTable)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.QueryDataSet)).EndInit();
        this.TablesPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.ParametersGrid)).EndInit();
        this.ResumeLayout(false);
    }

    private System.Data.DataColumn _AliasColumn;
    private System.Data.DataColumn _TableNameColumn;
    private System.Data.DataColumn _FieldColumn;
    private System.Data.DataColumn _OutputColumn;
    private System.Data.DataColumn _SortColumn;
    private System.Data.DataTable _QueryTable;
    private System.Data.DataColumn _CriteriaColumn;
    private System.Data.DataSet _QueryDataSet;
    private SelectTableForm _SelectTablesDialog;
    private System.Windows.Forms.ToolBar _MainToolBar;
    private System.Windows.Forms.Panel _TablesPanel;
    private System.Windows.Forms.Splitter _ParametersSplitter;
    private TableDialog _TableDialog;
    private System.Windows.Forms.DataGrid _ParametersGrid;
    private System.Windows.Forms.Splitter _TablesSplitter;
    private System.Windows.Forms.ToolBarButton _TablesButton;
    /// <summary>
    /// Running x offset for the next TableDialog. It starts at 0, which matches the panel that
    /// OnLoad empties, and grows by each added dialog's width. For example, if the first two boxes
    /// are 136 wide, they sit at 0 and 136 and the third at 272.
    /// </summary>
    private int _NextLeft;

    internal virtual System.Windows.Forms.Splitter TablesSplitter
    {
        get
        {
            return this._TablesSplitter;
        }
        // Moves the SplitterMoved handler from the old splitter to the new one, so it stays
        // attached only to the splitter that is shown.
        set
        {
            if (this._TablesSplitter != null)
            {
                this._TablesSplitter.SplitterMoved -= new System.Windows.Forms.SplitterEventHandler(TablesSplitter_SplitterMoved);
            }
            this._TablesSplitter = value;
            if (this._TablesSplitter != null)
            {
                this._TablesSplitter.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(TablesSplitter_SplitterMoved);
            }
        }
    }

    internal virtual System.Data.DataSet QueryDataSet
    {
        get
        {
            return this._QueryDataSet;
        }
        set
        {
            this._QueryDataSet = value;
        }
    }

    internal virtual System.Windows.Forms.ToolBarButton TablesButton
    {
        get
        {
            return this._TablesButton;
        }
        set
        {
            this._TablesButton = value;
        }
    }

    internal virtual System.Windows.Forms.Splitter ParametersSplitter
    {
        get
        {
            return this._ParametersSplitter;
        }
        set
        {
            this._ParametersSplitter = value;
        }
    }

    /// <summary>
    /// The setter detaches AddTable and RemoveTable from any previous form before attaching them to
    /// the new one, so replacing the form never runs a handler twice.
    /// </summary>
    private SelectTableForm SelectTablesDialog
    {
        get
        {
            return this._SelectTablesDialog;
        }
        set
        {
            if (this._SelectTablesDialog != null)
            {
                this._SelectTablesDialog.RemoveTable -= new SelectTableForm.RemoveTableHandler(SelectTablesDialog_RemoveTable);
                this._SelectTablesDialog.AddTable -= new SelectTableForm.AddTableHandler(SelectTablesDialog_AddTable);
            }
            this._SelectTablesDialog = value;
            if (this._SelectTablesDialog != null)
            {
                this._SelectTablesDialog.RemoveTable += new SelectTableForm.RemoveTableHandler(SelectTablesDialog_RemoveTable);
                this._SelectTablesDialog.AddTable += new SelectTableForm.AddTableHandler(SelectTablesDialog_AddTable);
            }
        }
    }

    internal virtual System.Data.DataTable QueryTable
    {
        get
        {
            return this._QueryTable;
        }
        set
        {
            this._QueryTable = value;
        }
    }

    internal virtual TableDialog TableDialog
    {
        get
        {
            return this._TableDialog;
        }
        set
        {
            this._TableDialog = value;
        }
    }

    internal virtual System.Data.DataColumn FieldColumn
    {
        get
        {
            return this._FieldColumn;
        }
        set
        {
            this._FieldColumn = value;
        }
    }

    internal virtual System.Data.DataColumn AliasColumn
    {
        get
        {
            return this._AliasColumn;
        }
        set
        {
            this._AliasColumn = value;
        }
    }

    internal virtual System.Data.DataColumn TableNameColumn
    {
        get
        {
            return this._TableNameColumn;
        }
        set
        {
            this._TableNameColumn = value;
        }
    }

    internal virtual System.Windows.Forms.Panel TablesPanel
    {
        get
        {
            return this._TablesPanel;
        }
        set
        {
            this._TablesPanel = value;
        }
    }

    internal virtual System.Data.DataColumn OutputColumn
    {
        get
        {
            return this._OutputColumn;
        }
        set
        {
            this._OutputColumn = value;
        }
    }

    internal virtual System.Data.DataColumn SortColumn
    {
        get
        {
            return this._SortColumn;
        }
        set
        {
            this._SortColumn = value;
        }
    }

    internal virtual System.Data.DataColumn CriteriaColumn
    {
        get
        {
            return this._CriteriaColumn;
        }
        set
        {
            this._CriteriaColumn = value;
        }
    }

    internal virtual System.Windows.Forms.DataGrid ParametersGrid
    {
        get
        {
            return this._ParametersGrid;
        }
        set
        {
            this._ParametersGrid = value;
        }
    }

    internal virtual System.Windows.Forms.ToolBar MainToolBar
    {
        get
        {
            return this._MainToolBar;
        }
        // InitializeComponent assigns the toolbar through this setter, which is how the button
        // click gets its handler.
        set
        {
            if (this._MainToolBar != null)
            {
                this._MainToolBar.ButtonClick -= new System.Windows.Forms.ToolBarButtonClickEventHandler(MainToolBar_ButtonClick);
            }
            this._MainToolBar = value;
            if (this._MainToolBar != null)
            {
                this._MainToolBar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(MainToolBar_ButtonClick);
            }
        }
    }

    private string[] _TableNames;
    public string[] TableNames
    {
        get
        {
            return _TableNames;
        }
        set
        {
            _TableNames = value;
            // Pushes the names straight into the table picker, so the dialog must already exist;
            // the constructor ensures that before anything can set this.
            SelectTablesDialog.LoadTables(_TableNames);
        }
    }

    /// <summary>
    /// The SELECT the grid describes: the fields with Output ticked (with their alias) in the
    /// select list, or * when none is, every table of the grid in FROM, each Criteria after its
    /// field in WHERE and each Sort (ASC or DESC) in ORDER BY. Empty while the grid is empty.
    /// </summary>
    public string SqlText
    {
        get
        {
            // Four lists are filled in one pass over the grid rows and then joined into the
            // clauses of the statement.
            List<string> fields = new List<string>(), tables = new List<string>(), criteria = new List<string>(), sort = new List<string>();
            foreach (DataRow row in this.QueryTable.Rows)
            {
                // Convert.ToString turns an empty (DBNull) cell into "", so an empty table or
                // field name still yields a quoted, empty identifier.
                string table = StatementBuilder.QuotePrefix + Convert.ToString(row["TableName"]) + StatementBuilder.QuoteSuffix;
                string column = table + "." + StatementBuilder.QuotePrefix + Convert.ToString(row["Field"]) + StatementBuilder.QuoteSuffix;
                // A table appears once in FROM however many of its fields are listed, and tables
                // keep the order of their first row.
                if (!tables.Contains(table))
                    tables.Add(table);
                // Only a boxed true ticks Output; false and DBNull both leave the field out of the
                // select list.
                if (true.Equals(row["Output"]))
                    fields.Add(Convert.ToString(row["Alias"]) == "" ? column : column + " AS " + StatementBuilder.QuotePrefix + Convert.ToString(row["Alias"]) + StatementBuilder.QuoteSuffix);
                // Criteria text is used verbatim after the column, and several criteria are joined
                // with AND, so a row with Criteria "= 1" adds "= 1" after that row's qualified
                // column.
                if (Convert.ToString(row["Criteria"]) != "")
                    criteria.Add(column + " " + Convert.ToString(row["Criteria"]));
                if (Convert.ToString(row["Sort"]) != "")
                    sort.Add(column + " " + Convert.ToString(row["Sort"]));
            }
            // With no rows there is no table for FROM, so the result is the empty string rather
            // than an incomplete statement.
            if (tables.Count == 0)
                return "";
            // Writing Q for the quote prefix and suffix: one row with Field id, TableName t,
            // Output ticked, no alias, Criteria "> 5" and Sort DESC yields SELECT QtQ.QidQ FROM
            // QtQ WHERE QtQ.QidQ > 5 ORDER BY QtQ.QidQ DESC.
            return "SELECT " + (fields.Count == 0 ? "*" : string.Join(", ", fields)) + " FROM " + string.Join(", ", tables)
                + (criteria.Count == 0 ? "" : " WHERE " + string.Join(" AND ", criteria))
                + (sort.Count == 0 ? "" : " ORDER BY " + string.Join(", ", sort));
        }
    }

    protected override void OnLoad(System.EventArgs e)
    {
        // Clearing before base.OnLoad removes the designer's sample TableDialog, so the panel
        // holds only dialogs added through AddTable and _NextLeft's start of 0 lines up.
        this.TablesPanel.Controls.Clear();
        base.OnLoad(e);
    }

    /// <summary>
    /// Scans only the first table of QueryDataSet. It returns the first row whose Field and
    /// TableName both match case-sensitively, or null if none does.
    /// </summary>
    private DataRow SearchForRow(string field, string table)
    {
        DataTableCollection dataTableCollection = this.QueryDataSet.Tables;
        int i = 0;

        foreach (DataRow row in dataTableCollection[i].Rows)
        {
            // With textCompare false, CompareString compares binary rather than text, so "ID" and
            // "id" count as different fields.
            if (Operators.CompareString(Conversions.ToString(row["Field"]), field, false) == 0 & Operators.CompareString(Conversions.ToString(row["TableName"]), table, false) == 0)
            {
                return row;
            }
        }

        return null;
    }

    private void TableDialog_Selection(TableDialog.TableSelection selection)
    {
        // Only a tick adds a row; clearing a tick leaves any existing row in the grid.
        if (selection.IsChecked == true)
        {
            // The lookup keeps a field that is ticked again from being listed twice. NodeText is
            // the field name and Caption is the table name.
            DataRow r = this.SearchForRow(selection.NodeText, selection.Caption);
            if ((r == null))
            {
                DataRowCollection rowCollection = this.QueryDataSet.Tables[0].Rows;
                // Values follow the column order set up in InitializeComponent: Field, Alias,
                // TableName, Output, Sort, Criteria. Output starts ticked, so a ticked field is
                // selected, and the other text columns start empty.
                rowCollection.Add(new object[] {
					selection.NodeText,
					"",
					selection.Caption,
					true,
					"",
					"" });
            }
        }
    }

    /// <summary>
    /// Ignores a table name that already has a box, compared case-sensitively against each dialog's
    /// caption, so picking the same table twice adds nothing.
    /// </summary>
    private void SelectTablesDialog_AddTable(string tablename)
    {
        foreach (TableDialog existing in this.TablesPanel.Controls)
        {
            if (Operators.CompareString(existing.Caption, tablename, false) == 0)
            {
                return;
            }
        }

        TableDialog dialog = new TableDialog();
        // The args are a struct passed by ref, so field names written by a handler come back here.
        // With no handler, FieldNames stays null and the dialog gets null nodes.
        FieldListArgs e = default(FieldListArgs);
        e.TableName = tablename;
        if (GetFieldListEvent != null)
        {
            GetFieldListEvent(ref e);
        }
        dialog.Nodes = e.FieldNames;
        dialog.SelectionHandler = new TableDialog.SelectionCallback(TableDialog_Selection);
        // The position is set before the dialog is added, and the offset is advanced afterwards by
        // its width, so boxes line up without overlapping.
        dialog.Left = _NextLeft;
        dialog.Caption = tablename;
        this.TablesPanel.Controls.Add(dialog);
        _NextLeft += dialog.Width;
    }

    private void SelectTablesDialog_RemoveTable(string tablename)
    {
    }

    private void MainToolBar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
    {
        // Any toolbar button click opens the table picker modally.
        SelectTablesDialog.ShowDialog();
    }

    private void TablesSplitter_SplitterMoved(object sender, System.Windows.Forms.SplitterEventArgs e)
    {
    }

    #region "events"
    /// <summary>
    /// Taken by ref so that handlers can fill in the args in place. When several handlers are
    /// attached, each sees the same args, so the last one to write FieldNames decides the result.
    /// </summary>
    public delegate void FieldListHandler(ref FieldListArgs e);

    /// <summary>
    /// TableName is set by the control before the event is raised; FieldNames is what a handler is
    /// expected to fill.
    /// </summary>
    public struct FieldListArgs
    {
        public string[] FieldNames;
        public string TableName;
    }
    private FieldListHandler GetFieldListEvent;
    /// <summary>
    /// Explicit add and remove combine and remove delegates on the private field that
    /// SelectTablesDialog_AddTable checks for null before raising.
    /// </summary>
    public virtual event FieldListHandler GetFieldList
    {
        add
        {
            GetFieldListEvent = (FieldListHandler)System.Delegate.Combine(GetFieldListEvent, value);
        }
        remove
        {
            GetFieldListEvent = (FieldListHandler)System.Delegate.Remove(GetFieldListEvent, value);
        }
    }
    #endregion

}
}
