namespace TELMELIX
{
    partial class Frm_RutaDespacho
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label _Lbl_Ruta;
        private System.Windows.Forms.DataGridView _Dg_Ciudades;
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
            this._Lbl_Ruta = new System.Windows.Forms.Label();
            this._Dg_Ciudades = new System.Windows.Forms.DataGridView();
            this._Pnl_Botones = new System.Windows.Forms.Panel();
            this._Bt_Cerrar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this._Dg_Ciudades)).BeginInit();
            this._Pnl_Botones.SuspendLayout();
            this.SuspendLayout();
            // 
            // _Lbl_Ruta
            // 
            this._Lbl_Ruta.Dock = System.Windows.Forms.DockStyle.Top;
            this._Lbl_Ruta.Name = "_Lbl_Ruta";
            this._Lbl_Ruta.Size = new System.Drawing.Size(400, 28);
            this._Lbl_Ruta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _Dg_Ciudades
            // 
            this._Dg_Ciudades.AllowUserToAddRows = false;
            this._Dg_Ciudades.AllowUserToDeleteRows = false;
            this._Dg_Ciudades.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this._Dg_Ciudades.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Dg_Ciudades.Name = "_Dg_Ciudades";
            this._Dg_Ciudades.ReadOnly = true;
            this._Dg_Ciudades.TabIndex = 0;
            // 
            // _Pnl_Botones
            // 
            this._Pnl_Botones.Controls.Add(this._Bt_Cerrar);
            this._Pnl_Botones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._Pnl_Botones.Name = "_Pnl_Botones";
            this._Pnl_Botones.Size = new System.Drawing.Size(400, 36);
            // 
            // _Bt_Cerrar
            // 
            this._Bt_Cerrar.Location = new System.Drawing.Point(300, 5);
            this._Bt_Cerrar.Name = "_Bt_Cerrar";
            this._Bt_Cerrar.Size = new System.Drawing.Size(90, 26);
            this._Bt_Cerrar.TabIndex = 1;
            this._Bt_Cerrar.Text = "Cerrar";
            this._Bt_Cerrar.Click += new System.EventHandler(this._Bt_Cerrar_Click);
            // 
            // Frm_RutaDespacho
            // 
            this.CancelButton = this._Bt_Cerrar;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this._Dg_Ciudades);
            this.Controls.Add(this._Pnl_Botones);
            this.Controls.Add(this._Lbl_Ruta);
            this.MinimizeBox = false;
            this.Name = "Frm_RutaDespacho";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this._Dg_Ciudades)).EndInit();
            this._Pnl_Botones.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
