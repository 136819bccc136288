/*
 * Shows, in a read-only grid, the collection documents of one client, taken from two database
 * views on two connections, with a balance total and the distinct sellers and collection-relation
 * ids found in the rows. The constructor stores the client id and adds the client's trade name to
 * the title. The Load event and the Actualizar button both run the same loader, which rebuilds the
 * grid and then derives the summary boxes from the grid's own rows. Double-clicking a row header
 * opens a modal detail form fed from that row's visible and hidden cells.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace TELMELIX
{
    public class Frm_EstatusClientesDetalleCobros : System.Windows.Forms.Form
    {
        #region windows forms
        private System.Windows.Forms.Button _Bt_Actualizar;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView _Dg_Grid;
        private System.Windows.Forms.TextBox _Txt_Vendedor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox _Txt_RelCobs;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridViewTextBoxColumn _Dg_GridCol_TpoDoc;
        private System.Windows.Forms.DataGridViewTextBoxColumn _Dg_GridCol_Ndoc;
        private System.Windows.Forms.DataGridViewTextBoxColumn _Dg_GridCol_TpoCancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn _Dg_GridCol_Saldo;
        private System.Windows.Forms.DataGridViewTextBoxColumn _Dg_GridCol_Cobrado;
        private System.Windows.Forms.DataGridViewTextBoxColumn _Dg_GridCol_Vend;
        private System.Windows.Forms.DataGridViewTextBoxColumn _Dg_GridCol_RelCobId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ccompany;
        private System.Windows.Forms.DataGridViewTextBoxColumn ctipodocument;
        private System.Windows.Forms.TextBox _Txt_TotalSaldo;
        private System.Windows.Forms.Label label3;
        #endregion

        #region Dispose
        /// <summary>
        /// Disposes the designer container only when called with disposing true, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region windows forms.
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_EstatusClientesDetalleCobros));
            this.panel1 = new System.Windows.Forms.Panel();
            this._Txt_TotalSaldo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this._Txt_RelCobs = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this._Txt_Vendedor = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this._Bt_Actualizar = new System.Windows.Forms.Button();
            this._Dg_Grid = new System.Windows.Forms.DataGridView();
            this._Dg_GridCol_TpoDoc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._Dg_GridCol_Ndoc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._Dg_GridCol_TpoCancel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._Dg_GridCol_Saldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._Dg_GridCol_Cobrado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._Dg_GridCol_Vend = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._Dg_GridCol_RelCobId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ccompany = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ctipodocument = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._Dg_Grid)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this._Txt_TotalSaldo);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this._Txt_RelCobs);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this._Txt_Vendedor);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this._Bt_Actualizar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(754, 55);
            this.panel1.TabIndex = 3;
            // 
            // _Txt_TotalSaldo
            // 
            this._Txt_TotalSaldo.BackColor = System.Drawing.Color.White;
            this._Txt_TotalSaldo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._Txt_TotalSaldo.Location = new System.Drawing.Point(540, 23);
            this._Txt_TotalSaldo.Name = "_Txt_TotalSaldo";
            this._Txt_TotalSaldo.ReadOnly = true;
            this._Txt_TotalSaldo.Size = new System.Drawing.Size(189, 18);
            this._Txt_TotalSaldo.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(540, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "Total Saldo";
            // 
            // _Txt_RelCobs
            // 
            this._Txt_RelCobs.BackColor = System.Drawing.Color.White;
            this._Txt_RelCobs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._Txt_RelCobs.Location = new System.Drawing.Point(281, 23);
            this._Txt_RelCobs.Name = "_Txt_RelCobs";
            this._Txt_RelCobs.ReadOnly = true;
            this._Txt_RelCobs.Size = new System.Drawing.Size(249, 18);
            this._Txt_RelCobs.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(281, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(124, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "Relaciones de cobranza:";
            // 
            // _Txt_Vendedor
            // 
            this._Txt_Vendedor.BackColor = System.Drawing.Color.White;
            this._Txt_Vendedor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._Txt_Vendedor.Location = new System.Drawing.Point(87, 23);
            this._Txt_Vendedor.Name = "_Txt_Vendedor";
            this._Txt_Vendedor.ReadOnly = true;
            this._Txt_Vendedor.Size = new System.Drawing.Size(188, 18);
            this._Txt_Vendedor.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(87, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "Vendedor:";
            // 
            // _Bt_Actualizar
            // 
            this._Bt_Actualizar.Cursor = System.Windows.Forms.Cursors.Hand;
            this._Bt_Actualizar.FlatAppearance.BorderSize = 0;
            this._Bt_Actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Bt_Actualizar.Image = ((System.Drawing.Image)(resources.GetObject("_Bt_Actualizar.Image")));
            this._Bt_Actualizar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._Bt_Actualizar.Location = new System.Drawing.Point(0, 17);
            this._Bt_Actualizar.Name = "_Bt_Actualizar";
            this._Bt_Actualizar.Size = new System.Drawing.Size(81, 28);
            this._Bt_Actualizar.TabIndex = 2;
            this._Bt_Actualizar.Text = "Actualizar";
            this._Bt_Actualizar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._Bt_Actualizar.UseVisualStyleBackColor = true;
            this._Bt_Actualizar.Click += new System.EventHandler(this._Bt_Actualizar_Click);
            // 
            // _Dg_Grid
            // 
            this._Dg_Grid.AllowUserToAddRows = false;
            this._Dg_Grid.AllowUserToDeleteRows = false;
            this._Dg_Grid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this._Dg_Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._Dg_GridCol_TpoDoc,
            this._Dg_GridCol_Ndoc,
            this._Dg_GridCol_TpoCancel,
            this._Dg_GridCol_Saldo,
            this._Dg_GridCol_Cobrado,
            this._Dg_GridCol_Vend,
            this._Dg_GridCol_RelCobId,
            this.ccompany,
            this.ctipodocument});
            this._Dg_Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Dg_Grid.Location = new System.Drawing.Point(0, 55);
            this._Dg_Grid.Name = "_Dg_Grid";
            this._Dg_Grid.ReadOnly = true;
            this._Dg_Grid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this._Dg_Grid.Size = new System.Drawing.Size(754, 297);
            this._Dg_Grid.TabIndex = 4;
            this._Dg_Grid.RowHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this._Dg_Grid_RowHeaderMouseDoubleClick);
            // 
            // _Dg_GridCol_TpoDoc
            // 
            this._Dg_GridCol_TpoDoc.HeaderText = "Tipo";
            this._Dg_GridCol_TpoDoc.Name = "_Dg_GridCol_TpoDoc";
            this._Dg_GridCol_TpoDoc.ReadOnly = true;
            // 
            // _Dg_GridCol_Ndoc
            // 
            this._Dg_GridCol_Ndoc.HeaderText = "Nº Documento";
            this._Dg_GridCol_Ndoc.Name = "_Dg_GridCol_Ndoc";
            this._Dg_GridCol_Ndoc.ReadOnly = true;
            // 
            // _Dg_GridCol_TpoCancel
            // 
            this._Dg_GridCol_TpoCancel.HeaderText = "Cancelación";
            this._Dg_GridCol_TpoCancel.Name = "_Dg_GridCol_TpoCancel";
            this._Dg_GridCol_TpoCancel.ReadOnly = true;
            // 
            // _Dg_GridCol_Saldo
            // 
            this._Dg_GridCol_Saldo.HeaderText = "Saldo";
            this._Dg_GridCol_Saldo.Name = "_Dg_GridCol_Saldo";
            this._Dg_GridCol_Saldo.ReadOnly = true;
            // 
            // _Dg_GridCol_Cobrado
            // 
            this._Dg_GridCol_Cobrado.HeaderText = "Cobrado";
            this._Dg_GridCol_Cobrado.Name = "_Dg_GridCol_Cobrado";
            this._Dg_GridCol_Cobrado.ReadOnly = true;
            // 
            // _Dg_GridCol_Vend
            // 
            this._Dg_GridCol_Vend.HeaderText = "Vendedor";
            this._Dg_GridCol_Vend.Name = "_Dg_GridCol_Vend";
            this._Dg_GridCol_Vend.ReadOnly = true;
            this._Dg_GridCol_Vend.Visible = false;
            // 
            // _Dg_GridCol_RelCobId
            // 
            this._Dg_GridCol_RelCobId.HeaderText = "RelCobId";
            this._Dg_GridCol_RelCobId.Name = "_Dg_GridCol_RelCobId";
            this._Dg_GridCol_RelCobId.ReadOnly = true;
            this._Dg_GridCol_RelCobId.Visible = false;
            // 
            // ccompany
            // 
            this.ccompany.HeaderText = "Compañía";
            this.ccompany.Name = "ccompany";
            this.ccompany.ReadOnly = true;
            // 
            // ctipodocument
            // 
            this.ctipodocument.HeaderText = "ctipodocument";
            this.ctipodocument.Name = "ctipodocument";
            this.ctipodocument.ReadOnly = true;
            this.ctipodocument.Visible = false;
            // 
            // Frm_EstatusClientesDetalleCobros
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(754, 352);
            this.Controls.Add(this._Dg_Grid);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_EstatusClientesDetalleCobros";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consulta de cobros (Express)";
            this.Load += new System.EventHandler(this.Frm_EstatusClientesDetalleCobros_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._Dg_Grid)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Variables.
        /// <summary>
        /// Designer container; it is released in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Client id taken from the constructor and embedded in every query of the form.
        /// </summary>
        private string _Str_FrmClienteId = "";
        /// <summary>
        /// SQL condition from _Mtd_SQL_Comp, set in the constructor and inserted verbatim at the
        /// start of both WHERE clauses of the loader.
        /// </summary>
        private string _Str_Comps = "";
        #endregion
        public Frm_EstatusClientesDetalleCobros(string _Pr_Str_ClienteId)
        {
            // Must run first, because the title change below appends to the Text set by the
            // designer.
            InitializeComponent();
            //------------------------------------------------------------------------------------------------------------------------------------
            _Str_Comps = CLASES._Cls_Varios_Metodos._Mtd_SQL_Comp();
            _Str_FrmClienteId = _Pr_Str_ClienteId;
            string _Lc_Qry = "SELECT " +
                             "     RTRIM(c_nomb_comer) " +
                             "FROM " +
                             "     TCLIENTE " +
                             "WHERE " +
                             "cgroupcomp='" + _Mtd_Escapar(TELMELIX.Frm_Padre._Str_GroupComp) + "' AND " +
                             "ccliente  ='" + _Mtd_Escapar(_Str_FrmClienteId) + "'";
            DataSet _Lc_Ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Lc_Qry);
            // The title changes only when the client row is found; with no row it keeps the
            // designer text.
            if (_Lc_Ds.Tables[0].Rows.Count > 0) this.Text += "  " + _Str_FrmClienteId + "-" + _Lc_Ds.Tables[0].Rows[0][0].ToString().Trim();
            //------------------------------------------------------------------------------------------------------------------------------------
        }
        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null is returned as null.
        /// </summary>
        private static string _Mtd_Escapar(string _Pr_Valor)
        {
            return _Pr_Valor == null ? null : _Pr_Valor.Replace("'", "''");
        }
        //------------------------------------------------------------------------------------------------------------------------------------
        #region Cargar consulta.
        private void _Mtd_CargarConsulta()
        {
            double _Lc_SaldoTot = 0;
            // Nine slots, one for each selected column and each grid column in the same order; the
            // one array is refilled for every row of both queries.
            object[] _Lc_Array = new object[9];
            //------------------------------------------------------------------------------------------------------------------------------------
            string _Lc_Qry = "SELECT " +
                             "     ctpodocdescrip,cnumdocu,ctpocanceldescrip,csaldofactura,cmontodeefectivo,cvendedor,cidrelacobro,ccompany,ctipodocument " +
                             "FROM " +
                             "VST_RELCOBRANZA_CLIENTESCONPEDIDOSBLOQUEADOS WHERE " + _Str_Comps + " AND cgroupcompany='" + _Mtd_Escapar(Frm_Padre._Str_GroupComp) + "' AND " +
                             "ccliente='" + _Mtd_Escapar(_Str_FrmClienteId) + "' AND caprobado=1 AND caprobadocredito=0 AND crelalista=1";
            // The first set of rows comes from the T3WEB local connection and needs caprobado=1,
            // caprobadocredito=0 and crelalista=1.
            DataSet _Lc_Ds = Program._MyClsCnn._mtd_conexion_T3WEB_Local._Mtd_RetornarDataset(_Lc_Qry);
            // The grid is cleared only here, so the second query below appends to these rows
            // instead of replacing them.
            _Dg_Grid.Rows.Clear();
            foreach (DataRow _Lc_Dr in _Lc_Ds.Tables[0].Rows)
            {
                Array.Copy(_Lc_Dr.ItemArray, _Lc_Array, _Lc_Dr.ItemArray.Length);
                _Dg_Grid.Rows.Add(_Lc_Array);
                // Balance (index 3) and collected amount (index 4) are turned into text, e.g.
                // 1234.5 becomes "1,234.50", using the current culture's separators.
                _Dg_Grid[3, _Dg_Grid.RowCount - 1].Value = Convert.ToDouble(_Dg_Grid[3, _Dg_Grid.RowCount - 1].Value).ToString("#,##0.00");
                _Dg_Grid[4, _Dg_Grid.RowCount - 1].Value = Convert.ToDouble(_Dg_Grid[4, _Dg_Grid.RowCount - 1].Value).ToString("#,##0.00");
                // The total is summed from the DataRow value and not from the cell, which now
                // holds formatted text.
                _Lc_SaldoTot = _Lc_SaldoTot + Convert.ToDouble(_Lc_Dr["csaldofactura"].ToString());
            }
            #region Caja.
            _Lc_Qry = "SELECT " +
                      "     ctpodocdescrip,cnumdocu,ctpocanceldescrip,csaldofactura,cmontodeefectivo,cvendedor,cidrelacobro,ccompany,ctipodocument " +
                      "FROM " +
                      "VST_RELCOBRANZA_CAJ WHERE " + _Str_Comps + " AND cgroupcompany='" + _Mtd_Escapar(Frm_Padre._Str_GroupComp) + "' AND " +
                      "ccliente='" + _Mtd_Escapar(_Str_FrmClienteId) + "' AND ccerrada='0'";
            // This query uses the main connection, not the T3WEB local one, and keeps rows whose
            // ccerrada is '0'.
            _Lc_Ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Lc_Qry);
            foreach (DataRow _Lc_Dr in _Lc_Ds.Tables[0].Rows)
            {
                Array.Copy(_Lc_Dr.ItemArray, _Lc_Array, _Lc_Dr.ItemArray.Length);
                _Dg_Grid.Rows.Add(_Lc_Array);
                _Dg_Grid[3, _Dg_Grid.RowCount - 1].Value = Convert.ToDouble(_Dg_Grid[3, _Dg_Grid.RowCount - 1].Value).ToString("#,##0.00");
                _Dg_Grid[4, _Dg_Grid.RowCount - 1].Value = Convert.ToDouble(_Dg_Grid[4, _Dg_Grid.RowCount - 1].Value).ToString("#,##0.00");
                _Lc_SaldoTot = _Lc_SaldoTot + Convert.ToDouble(_Lc_Dr["csaldofactura"].ToString());
            }
            #endregion
            _Dg_Grid.Columns["ccompany"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Set after both loops so the columns size to the finished contents.
            _Dg_Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            _Txt_TotalSaldo.Text = _Lc_SaldoTot.ToString("#,##0.00");
            // Both summary methods read the grid, so they must run after every row has been added.
            _Txt_RelCobs.Text = _Mtd_ExtraerIdRelCob();
            _Txt_Vendedor.Text = _Mtd_ExtraerVendedores();
        }
        #endregion
        private string _Mtd_ExtraerVendedores()
        {
            string _Lc_R = "";
            string _Lc_R2 = "";
            #region Operación.
            foreach (DataGridViewRow _Lc_Dr in _Dg_Grid.Rows)
            {
                // Keeps each seller once, in first-seen order: a leading comma is added to the
                // list so the first entry also matches, e.g. the list "V1,V2," is searched as
                // ",V1,V2," and ",V2," is found.
                if (("," + _Lc_R2).IndexOf("," + _Lc_Dr.Cells[5].Value.ToString() + ",") < 0) _Lc_R2 += _Lc_Dr.Cells[5].Value.ToString() + ",";
            }
            // Drops the trailing comma; an empty grid returns an empty string.
            if (_Lc_R2.Length > 0) _Lc_R2 = _Lc_R2.Substring(0, _Lc_R2.Length - 1);
            _Lc_R = _Lc_R2;
            #endregion
            return _Lc_R;
        }
        private string _Mtd_ExtraerIdRelCob()
        {
            string _Lc_R = "";
            string _Lc_R2 = "";
            #region Operación.
            foreach (DataGridViewRow _Lc_Dr in _Dg_Grid.Rows)
            {
                // Same comma-delimited de-duplication as for sellers, applied to the hidden
                // relation-id column at index 6.
                if (("," + _Lc_R2).IndexOf("," + _Lc_Dr.Cells[6].Value.ToString() + ",") < 0) _Lc_R2 += _Lc_Dr.Cells[6].Value.ToString() + ",";
            }
            if (_Lc_R2.Length > 0) _Lc_R2 = _Lc_R2.Substring(0, _Lc_R2.Length - 1);
            _Lc_R = _Lc_R2;
            #endregion
            return _Lc_R;
        }

        private void Frm_EstatusClientesDetalleCobros_Load(object sender, EventArgs e)
        {
            _Mtd_CargarConsulta();
        }

        private void _Bt_Actualizar_Click(object sender, EventArgs e)
        {
            _Mtd_CargarConsulta();
        }

        private void _Dg_Grid_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Acts only when exactly one row is selected, but the values are read from the row
            // that was clicked (e.g.RowIndex).
            if (_Dg_Grid.SelectedRows.Count == 1)
            {
                this.Cursor = Cursors.WaitCursor;
                // Cells are read by column name; the relation id and document type come from
                // hidden columns, so removing those columns would break this call.
                Frm_EstatusClientesDetalleCobrosDet _Lc_Frm = new Frm_EstatusClientesDetalleCobrosDet(Convert.ToString(_Dg_Grid.Rows[e.RowIndex].Cells["ccompany"].Value).Trim(), Convert.ToString(_Dg_Grid.Rows[e.RowIndex].Cells["_Dg_GridCol_RelCobId"].Value).Trim(),
                                                                                                      Convert.ToString(_Dg_Grid.Rows[e.RowIndex].Cells["_Dg_GridCol_Ndoc"].Value).Trim(), Convert.ToString(_Dg_Grid.Rows[e.RowIndex].Cells["ctipodocument"].Value).Trim());
                // The wait cursor covers only building the detail form; it is reset before the
                // modal dialog opens.
                this.Cursor = Cursors.Default;
                _Lc_Frm.ShowDialog(this);
            }
        }
    }
}
