// ReSharper disable once CheckNamespace
namespace TELMELIX
{
    partial class Frm_CreaNuevoLote
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this._tabCreaNuevoLoteProd = new System.Windows.Forms.TabControl();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this._Lbl_DgInfo = new System.Windows.Forms.Label();
            this._dgConsultaPrincipal = new System.Windows.Forms.DataGridView();
            this.codProducto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codFabrica = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.proveedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabDetalle = new System.Windows.Forms.TabPage();
            this._gbProducto2 = new System.Windows.Forms.GroupBox();
            this._gbCostoBruto = new System.Windows.Forms.GroupBox();
            this._txtCostoBruto = new System.Windows.Forms.TextBox();
            this._gbCostoNeto = new System.Windows.Forms.GroupBox();
            this._txtCostoNeto = new System.Windows.Forms.TextBox();
            this._gbPmv = new System.Windows.Forms.GroupBox();
            this._txtPmv = new System.Windows.Forms.TextBox();
            this._gbProducto1 = new System.Windows.Forms.GroupBox();
            this._labProducto = new System.Windows.Forms.Label();
            this._Ctrl_Busqueda1 = new TELMELIX.Controles._Ctrl_Busqueda();
            this._tabCreaNuevoLoteProd.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._dgConsultaPrincipal)).BeginInit();
            this.tabDetalle.SuspendLayout();
            this._gbProducto2.SuspendLayout();
            this._gbCostoBruto.SuspendLayout();
            this._gbCostoNeto.SuspendLayout();
            this._gbPmv.SuspendLayout();
            this._gbProducto1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _tabCreaNuevoLoteProd
            // 
            this._tabCreaNuevoLoteProd.Controls.Add(this.tabConsulta);
            this._tabCreaNuevoLoteProd.Controls.Add(this.tabDetalle);
            this._tabCreaNuevoLoteProd.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tabCreaNuevoLoteProd.Location = new System.Drawing.Point(0, 0);
            this._tabCreaNuevoLoteProd.Name = "_tabCreaNuevoLoteProd";
            this._tabCreaNuevoLoteProd.SelectedIndex = 0;
            this._tabCreaNuevoLoteProd.Size = new System.Drawing.Size(794, 376);
            this._tabCreaNuevoLoteProd.TabIndex = 0;
            this._tabCreaNuevoLoteProd.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this._tabCreaNuevoLoteProd_Selecting);
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 22);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(786, 350);
            this.tabConsulta.TabIndex = 0;
            this.tabConsulta.Text = "Consulta";
            this.tabConsulta.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this._Lbl_DgInfo);
            this.panel1.Controls.Add(this._dgConsultaPrincipal);
            this.panel1.Controls.Add(this._Ctrl_Busqueda1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(780, 344);
            this.panel1.TabIndex = 3;
            // 
            // _Lbl_DgInfo
            // 
            this._Lbl_DgInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this._Lbl_DgInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._Lbl_DgInfo.Location = new System.Drawing.Point(0, 329);
            this._Lbl_DgInfo.Name = "_Lbl_DgInfo";
            this._Lbl_DgInfo.Size = new System.Drawing.Size(780, 15);
            this._Lbl_DgInfo.TabIndex = 4;
            this._Lbl_DgInfo.Text = "Haga doble clic para crear un nuevo lote...";
            this._Lbl_DgInfo.Visible = false;
            // 
            // _dgConsultaPrincipal
            // 
            this._dgConsultaPrincipal.AllowUserToAddRows = false;
            this._dgConsultaPrincipal.AllowUserToDeleteRows = false;
            this._dgConsultaPrincipal.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this._dgConsultaPrincipal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codProducto,
            this.codFabrica,
            this.desc,
            this.proveedor});
            this._dgConsultaPrincipal.Dock = System.Windows.Forms.DockStyle.Top;
            this._dgConsultaPrincipal.Location = new System.Drawing.Point(0, 49);
            this._dgConsultaPrincipal.MultiSelect = false;
            this._dgConsultaPrincipal.Name = "_dgConsultaPrincipal";
            this._dgConsultaPrincipal.ReadOnly = true;
            this._dgConsultaPrincipal.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this._dgConsultaPrincipal.Size = new System.Drawing.Size(780, 285);
            this._dgConsultaPrincipal.TabIndex = 3;
            this._dgConsultaPrincipal.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this._dgConsultaPrincipal_CellMouseEnter_1);
            this._dgConsultaPrincipal.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this._dgConsultaPrincipal_ColumnWidthChanged_1);
            this._dgConsultaPrincipal.RowHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this._dgConsultaPrincipal_RowHeaderMouseDoubleClick);
            // 
            // codProducto
            // 
            this.codProducto.DataPropertyName = "cproducto";
            this.codProducto.Frozen = true;
            this.codProducto.HeaderText = "Cod. Producto";
            this.codProducto.Name = "codProducto";
            this.codProducto.ReadOnly = true;
            this.codProducto.ToolTipText = "Cod. Producto";
            // 
            // codFabrica
            // 
            this.codFabrica.DataPropertyName = "ccodfabrica";
            this.codFabrica.Frozen = true;
            this.codFabrica.HeaderText = "Cod. Fabrica";
            this.codFabrica.Name = "codFabrica";
            this.codFabrica.ReadOnly = true;
            // 
            // desc
            // 
            this.desc.DataPropertyName = "cnamefc";
            this.desc.Frozen = true;
            this.desc.HeaderText = "Descripción";
            this.desc.Name = "desc";
            this.desc.ReadOnly = true;
            // 
            // proveedor
            // 
            this.proveedor.DataPropertyName = "c_nomb_fiscal";
            this.proveedor.Frozen = true;
            this.proveedor.HeaderText = "Proveedor";
            this.proveedor.Name = "proveedor";
            this.proveedor.ReadOnly = true;
            // 
            // tabDetalle
            // 
            this.tabDetalle.Controls.Add(this._gbProducto2);
            this.tabDetalle.Controls.Add(this._gbProducto1);
            this.tabDetalle.Location = new System.Drawing.Point(4, 22);
            this.tabDetalle.Name = "tabDetalle";
            this.tabDetalle.Padding = new System.Windows.Forms.Padding(3);
            this.tabDetalle.Size = new System.Drawing.Size(786, 350);
            this.tabDetalle.TabIndex = 1;
            this.tabDetalle.Text = "Detalle";
            this.tabDetalle.UseVisualStyleBackColor = true;
            // 
            // _gbProducto2
            // 
            this._gbProducto2.Controls.Add(this._gbCostoBruto);
            this._gbProducto2.Controls.Add(this._gbCostoNeto);
            this._gbProducto2.Controls.Add(this._gbPmv);
            this._gbProducto2.Dock = System.Windows.Forms.DockStyle.Top;
            this._gbProducto2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._gbProducto2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._gbProducto2.Location = new System.Drawing.Point(3, 43);
            this._gbProducto2.Name = "_gbProducto2";
            this._gbProducto2.Size = new System.Drawing.Size(780, 65);
            this._gbProducto2.TabIndex = 1;
            this._gbProducto2.TabStop = false;
            // 
            // _gbCostoBruto
            // 
            this._gbCostoBruto.Controls.Add(this._txtCostoBruto);
            this._gbCostoBruto.Dock = System.Windows.Forms.DockStyle.Left;
            this._gbCostoBruto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._gbCostoBruto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._gbCostoBruto.Location = new System.Drawing.Point(519, 16);
            this._gbCostoBruto.Name = "_gbCostoBruto";
            this._gbCostoBruto.Size = new System.Drawing.Size(258, 46);
            this._gbCostoBruto.TabIndex = 4;
            this._gbCostoBruto.TabStop = false;
            this._gbCostoBruto.Text = "Costo Bruto: ";
            // 
            // _txtCostoBruto
            // 
            this._txtCostoBruto.BackColor = System.Drawing.SystemColors.Info;
            this._txtCostoBruto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._txtCostoBruto.Dock = System.Windows.Forms.DockStyle.Fill;
            this._txtCostoBruto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtCostoBruto.Location = new System.Drawing.Point(3, 16);
            this._txtCostoBruto.Name = "_txtCostoBruto";
            this._txtCostoBruto.Size = new System.Drawing.Size(252, 20);
            this._txtCostoBruto.TabIndex = 1;
            this._txtCostoBruto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._txtCostoBruto.MouseClick += new System.Windows.Forms.MouseEventHandler(this._txtCostoBruto_MouseClick);
            this._txtCostoBruto.Enter += new System.EventHandler(this._txtCostoBruto_Enter);
            this._txtCostoBruto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._txtCostoBruto_KeyPress);
            // 
            // _gbCostoNeto
            // 
            this._gbCostoNeto.Controls.Add(this._txtCostoNeto);
            this._gbCostoNeto.Dock = System.Windows.Forms.DockStyle.Left;
            this._gbCostoNeto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._gbCostoNeto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._gbCostoNeto.Location = new System.Drawing.Point(261, 16);
            this._gbCostoNeto.Name = "_gbCostoNeto";
            this._gbCostoNeto.Size = new System.Drawing.Size(258, 46);
            this._gbCostoNeto.TabIndex = 3;
            this._gbCostoNeto.TabStop = false;
            this._gbCostoNeto.Text = "Costo Neto: ";
            // 
            // _txtCostoNeto
            // 
            this._txtCostoNeto.BackColor = System.Drawing.SystemColors.Info;
            this._txtCostoNeto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._txtCostoNeto.Dock = System.Windows.Forms.DockStyle.Fill;
            this._txtCostoNeto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtCostoNeto.Location = new System.Drawing.Point(3, 16);
            this._txtCostoNeto.Name = "_txtCostoNeto";
            this._txtCostoNeto.Size = new System.Drawing.Size(252, 20);
            this._txtCostoNeto.TabIndex = 1;
            this._txtCostoNeto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._txtCostoNeto.MouseClick += new System.Windows.Forms.MouseEventHandler(this._txtCostoNeto_MouseClick);
            this._txtCostoNeto.Enter += new System.EventHandler(this._txtCostoNeto_Enter);
            this._txtCostoNeto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._txtCostoNeto_KeyPress);
            // 
            // _gbPmv
            // 
            this._gbPmv.Controls.Add(this._txtPmv);
            this._gbPmv.Dock = System.Windows.Forms.DockStyle.Left;
            this._gbPmv.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._gbPmv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._gbPmv.Location = new System.Drawing.Point(3, 16);
            this._gbPmv.Name = "_gbPmv";
            this._gbPmv.Size = new System.Drawing.Size(258, 46);
            this._gbPmv.TabIndex = 2;
            this._gbPmv.TabStop = false;
            this._gbPmv.Text = "PMV: ";
            // 
            // _txtPmv
            // 
            this._txtPmv.BackColor = System.Drawing.SystemColors.Info;
            this._txtPmv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._txtPmv.Dock = System.Windows.Forms.DockStyle.Fill;
            this._txtPmv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtPmv.Location = new System.Drawing.Point(3, 16);
            this._txtPmv.Name = "_txtPmv";
            this._txtPmv.Size = new System.Drawing.Size(252, 20);
            this._txtPmv.TabIndex = 0;
            this._txtPmv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._txtPmv.Click += new System.EventHandler(this._txtPmv_Click);
            this._txtPmv.Enter += new System.EventHandler(this._txtPmv_Enter);
            this._txtPmv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._txtPmv_KeyPress);
            // 
            // _gbProducto1
            // 
            this._gbProducto1.Controls.Add(this._labProducto);
            this._gbProducto1.Dock = System.Windows.Forms.DockStyle.Top;
            this._gbProducto1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._gbProducto1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._gbProducto1.Location = new System.Drawing.Point(3, 3);
            this._gbProducto1.Name = "_gbProducto1";
            this._gbProducto1.Size = new System.Drawing.Size(780, 40);
            this._gbProducto1.TabIndex = 0;
            this._gbProducto1.TabStop = false;
            this._gbProducto1.Text = "Producto: ";
            // 
            // _labProducto
            // 
            this._labProducto.AutoSize = true;
            this._labProducto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._labProducto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labProducto.Location = new System.Drawing.Point(6, 16);
            this._labProducto.Name = "_labProducto";
            this._labProducto.Size = new System.Drawing.Size(201, 13);
            this._labProducto.TabIndex = 0;
            this._labProducto.Text = "Detalle del producto seleccionado";
            // 
            // _Ctrl_Busqueda1
            // 
            this._Ctrl_Busqueda1.Dock = System.Windows.Forms.DockStyle.Top;
            this._Ctrl_Busqueda1.Location = new System.Drawing.Point(0, 0);
            this._Ctrl_Busqueda1.Name = "_Ctrl_Busqueda1";
            this._Ctrl_Busqueda1.Size = new System.Drawing.Size(780, 49);
            this._Ctrl_Busqueda1.TabIndex = 1;
            // 
            // Frm_CreaNuevoLote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 376);
            this.Controls.Add(this._tabCreaNuevoLoteProd);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_CreaNuevoLote";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Creación de nuevo lote por producto";
            this.Load += new System.EventHandler(this.Frm_CreaNuevoLote_Load);
            this._tabCreaNuevoLoteProd.ResumeLayout(false);
            this.tabConsulta.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._dgConsultaPrincipal)).EndInit();
            this.tabDetalle.ResumeLayout(false);
            this._gbProducto2.ResumeLayout(false);
            this._gbCostoBruto.ResumeLayout(false);
            this._gbCostoBruto.PerformLayout();
            this._gbCostoNeto.ResumeLayout(false);
            this._gbCostoNeto.PerformLayout();
            this._gbPmv.ResumeLayout(false);
            this._gbPmv.PerformLayout();
            this._gbProducto1.ResumeLayout(false);
            this._gbProducto1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl _tabCreaNuevoLoteProd;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.TabPage tabDetalle;
        private System.Windows.Forms.GroupBox _gbProducto2;
        private System.Windows.Forms.GroupBox _gbCostoBruto;
        private System.Windows.Forms.TextBox _txtCostoBruto;
        private System.Windows.Forms.GroupBox _gbCostoNeto;
        private System.Windows.Forms.TextBox _txtCostoNeto;
        private System.Windows.Forms.GroupBox _gbProducto1;
        private System.Windows.Forms.Label _labProducto;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label _Lbl_DgInfo;
        private System.Windows.Forms.DataGridView _dgConsultaPrincipal;
        private System.Windows.Forms.DataGridViewTextBoxColumn codProducto;
        private System.Windows.Forms.DataGridViewTextBoxColumn codFabrica;
        private System.Windows.Forms.DataGridViewTextBoxColumn desc;
        private System.Windows.Forms.DataGridViewTextBoxColumn proveedor;
        private TELMELIX.Controles._Ctrl_Busqueda _Ctrl_Busqueda1;
        private System.Windows.Forms.GroupBox _gbPmv;
        private System.Windows.Forms.TextBox _txtPmv;
    }
}
