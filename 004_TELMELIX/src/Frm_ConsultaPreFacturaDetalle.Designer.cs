namespace TELMELIX
{
    partial class Frm_ConsultaPreFacturaDetalle
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox _Txt_Datos;
        private System.Windows.Forms.DataGridView _Dg_Productos;
        private System.Windows.Forms.Panel _Pnl_Botones;
        private System.Windows.Forms.Button _Bt_Cerrar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this._Txt_Datos = new System.Windows.Forms.TextBox();
            this._Dg_Productos = new System.Windows.Forms.DataGridView();
            this._Pnl_Botones = new System.Windows.Forms.Panel();
            this._Bt_Cerrar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this._Dg_Productos)).BeginInit();
            this._Pnl_Botones.SuspendLayout();
            this.SuspendLayout();
            // 
            // _Txt_Datos
            // 
            this._Txt_Datos.Dock = System.Windows.Forms.DockStyle.Top;
            this._Txt_Datos.Multiline = true;
            this._Txt_Datos.Name = "_Txt_Datos";
            this._Txt_Datos.ReadOnly = true;
            this._Txt_Datos.Size = new System.Drawing.Size(600, 100);
            this._Txt_Datos.TabIndex = 0;
            // 
            // _Dg_Productos
            // 
            this._Dg_Productos.AllowUserToAddRows = false;
            this._Dg_Productos.AllowUserToDeleteRows = false;
            this._Dg_Productos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this._Dg_Productos.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Dg_Productos.Name = "_Dg_Productos";
            this._Dg_Productos.ReadOnly = true;
            this._Dg_Productos.TabIndex = 1;
            // 
            // _Pnl_Botones
            // 
            this._Pnl_Botones.Controls.Add(this._Bt_Cerrar);
            this._Pnl_Botones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._Pnl_Botones.Name = "_Pnl_Botones";
            this._Pnl_Botones.Size = new System.Drawing.Size(600, 36);
            // 
            // _Bt_Cerrar
            // 
            this._Bt_Cerrar.Location = new System.Drawing.Point(500, 5);
            this._Bt_Cerrar.Name = "_Bt_Cerrar";
            this._Bt_Cerrar.Size = new System.Drawing.Size(90, 26);
            this._Bt_Cerrar.TabIndex = 2;
            this._Bt_Cerrar.Text = "Cerrar";
            this._Bt_Cerrar.Click += new System.EventHandler(this._Bt_Cerrar_Click);
            // 
            // Frm_ConsultaPreFacturaDetalle
            // 
            this.CancelButton = this._Bt_Cerrar;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this._Dg_Productos);
            this.Controls.Add(this._Pnl_Botones);
            this.Controls.Add(this._Txt_Datos);
            this.MinimizeBox = false;
            this.Name = "Frm_ConsultaPreFacturaDetalle";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this._Dg_Productos)).EndInit();
            this._Pnl_Botones.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
