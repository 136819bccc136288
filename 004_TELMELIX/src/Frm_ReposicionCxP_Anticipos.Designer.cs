namespace TELMELIX
{
    partial class Frm_ReposicionCxP_Anticipos
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.DataGridView _Dg_Grid;
        private System.Windows.Forms.Panel _Pnl_Botones;
        public System.Windows.Forms.Button _Bt_Aceptar;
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
            this._Pnl_Botones = new System.Windows.Forms.Panel();
            this._Bt_Aceptar = new System.Windows.Forms.Button();
            this._Bt_Cancelar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this._Dg_Grid)).BeginInit();
            this._Pnl_Botones.SuspendLayout();
            this.SuspendLayout();
            // 
            // _Dg_Grid
            // 
            this._Dg_Grid.AllowUserToAddRows = false;
            this._Dg_Grid.AllowUserToDeleteRows = false;
            this._Dg_Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Dg_Grid.MultiSelect = false;
            this._Dg_Grid.Name = "_Dg_Grid";
            this._Dg_Grid.ReadOnly = true;
            this._Dg_Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._Dg_Grid.TabIndex = 0;
            this._Dg_Grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this._Dg_Grid_CellDoubleClick);
            // 
            // _Pnl_Botones
            // 
            this._Pnl_Botones.Controls.Add(this._Bt_Aceptar);
            this._Pnl_Botones.Controls.Add(this._Bt_Cancelar);
            this._Pnl_Botones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._Pnl_Botones.Name = "_Pnl_Botones";
            this._Pnl_Botones.Size = new System.Drawing.Size(760, 36);
            // 
            // _Bt_Aceptar
            // 
            this._Bt_Aceptar.Location = new System.Drawing.Point(560, 5);
            this._Bt_Aceptar.Name = "_Bt_Aceptar";
            this._Bt_Aceptar.Size = new System.Drawing.Size(90, 26);
            this._Bt_Aceptar.TabIndex = 1;
            this._Bt_Aceptar.Text = "Aceptar";
            this._Bt_Aceptar.Click += new System.EventHandler(this._Bt_Aceptar_Click);
            // 
            // _Bt_Cancelar
            // 
            this._Bt_Cancelar.Location = new System.Drawing.Point(660, 5);
            this._Bt_Cancelar.Name = "_Bt_Cancelar";
            this._Bt_Cancelar.Size = new System.Drawing.Size(90, 26);
            this._Bt_Cancelar.TabIndex = 2;
            this._Bt_Cancelar.Text = "Cancelar";
            this._Bt_Cancelar.Click += new System.EventHandler(this._Bt_Cancelar_Click);
            // 
            // Frm_ReposicionCxP_Anticipos
            // 
            this.CancelButton = this._Bt_Cancelar;
            this.ClientSize = new System.Drawing.Size(760, 380);
            this.Controls.Add(this._Dg_Grid);
            this.Controls.Add(this._Pnl_Botones);
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_ReposicionCxP_Anticipos";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Anticipos";
            ((System.ComponentModel.ISupportInitialize)(this._Dg_Grid)).EndInit();
            this._Pnl_Botones.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
