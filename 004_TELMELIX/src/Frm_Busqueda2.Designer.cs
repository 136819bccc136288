namespace TELMELIX
{
    partial class Frm_Busqueda2
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.DataGridView _Dg_Grid;
        private System.Windows.Forms.TextBox _Txt_Buscar;
        private System.Windows.Forms.Label _Lbl_Buscar;
        private System.Windows.Forms.Panel _Pnl_Buscar;
        private System.Windows.Forms.Panel _Pnl_Botones;
        private System.Windows.Forms.Button _Bt_Aceptar;
        private System.Windows.Forms.Button _Bt_Cancelar;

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
            this._Dg_Grid = new System.Windows.Forms.DataGridView();
            this._Txt_Buscar = new System.Windows.Forms.TextBox();
            this._Lbl_Buscar = new System.Windows.Forms.Label();
            this._Pnl_Buscar = new System.Windows.Forms.Panel();
            this._Pnl_Botones = new System.Windows.Forms.Panel();
            this._Bt_Aceptar = new System.Windows.Forms.Button();
            this._Bt_Cancelar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this._Dg_Grid)).BeginInit();
            this._Pnl_Buscar.SuspendLayout();
            this._Pnl_Botones.SuspendLayout();
            this.SuspendLayout();
            // 
            // _Pnl_Buscar
            // 
            this._Pnl_Buscar.Controls.Add(this._Txt_Buscar);
            this._Pnl_Buscar.Controls.Add(this._Lbl_Buscar);
            this._Pnl_Buscar.Dock = System.Windows.Forms.DockStyle.Top;
            this._Pnl_Buscar.Name = "_Pnl_Buscar";
            this._Pnl_Buscar.Size = new System.Drawing.Size(600, 30);
            // 
            // _Lbl_Buscar
            // 
            this._Lbl_Buscar.Location = new System.Drawing.Point(6, 8);
            this._Lbl_Buscar.Name = "_Lbl_Buscar";
            this._Lbl_Buscar.Size = new System.Drawing.Size(60, 16);
            this._Lbl_Buscar.Text = "Buscar:";
            // 
            // _Txt_Buscar
            // 
            this._Txt_Buscar.Location = new System.Drawing.Point(70, 5);
            this._Txt_Buscar.Name = "_Txt_Buscar";
            this._Txt_Buscar.Size = new System.Drawing.Size(300, 20);
            this._Txt_Buscar.TabIndex = 0;
            this._Txt_Buscar.TextChanged += new System.EventHandler(this._Txt_Buscar_TextChanged);
            // 
            // _Dg_Grid
            // 
            this._Dg_Grid.AllowUserToAddRows = false;
            this._Dg_Grid.AllowUserToDeleteRows = false;
            this._Dg_Grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this._Dg_Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Dg_Grid.Name = "_Dg_Grid";
            this._Dg_Grid.ReadOnly = true;
            this._Dg_Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._Dg_Grid.TabIndex = 1;
            this._Dg_Grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this._Dg_Grid_CellDoubleClick);
            // 
            // _Pnl_Botones
            // 
            this._Pnl_Botones.Controls.Add(this._Bt_Aceptar);
            this._Pnl_Botones.Controls.Add(this._Bt_Cancelar);
            this._Pnl_Botones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._Pnl_Botones.Name = "_Pnl_Botones";
            this._Pnl_Botones.Size = new System.Drawing.Size(600, 36);
            // 
            // _Bt_Aceptar
            // 
            this._Bt_Aceptar.Location = new System.Drawing.Point(400, 5);
            this._Bt_Aceptar.Name = "_Bt_Aceptar";
            this._Bt_Aceptar.Size = new System.Drawing.Size(90, 26);
            this._Bt_Aceptar.TabIndex = 2;
            this._Bt_Aceptar.Text = "Aceptar";
            this._Bt_Aceptar.Click += new System.EventHandler(this._Bt_Aceptar_Click);
            // 
            // _Bt_Cancelar
            // 
            this._Bt_Cancelar.Location = new System.Drawing.Point(500, 5);
            this._Bt_Cancelar.Name = "_Bt_Cancelar";
            this._Bt_Cancelar.Size = new System.Drawing.Size(90, 26);
            this._Bt_Cancelar.TabIndex = 3;
            this._Bt_Cancelar.Text = "Cancelar";
            this._Bt_Cancelar.Click += new System.EventHandler(this._Bt_Cancelar_Click);
            // 
            // Frm_Busqueda2
            // 
            this.AcceptButton = this._Bt_Aceptar;
            this.CancelButton = this._Bt_Cancelar;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this._Dg_Grid);
            this.Controls.Add(this._Pnl_Botones);
            this.Controls.Add(this._Pnl_Buscar);
            this.MinimizeBox = false;
            this.Name = "Frm_Busqueda2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this._Dg_Grid)).EndInit();
            this._Pnl_Buscar.ResumeLayout(false);
            this._Pnl_Buscar.PerformLayout();
            this._Pnl_Botones.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
