namespace TELMELIX
{
    partial class Frm_Inf_CambioReferencial
    {
        private System.Windows.Forms.Panel _Pnl_Filtro;
        private System.Windows.Forms.Label _Lbl_Desde;
        private System.Windows.Forms.DateTimePicker _Dtp_Desde;
        private System.Windows.Forms.Label _Lbl_Hasta;
        private System.Windows.Forms.DateTimePicker _Dtp_Hasta;
        private System.Windows.Forms.Button _Bt_Consultar;
        private System.Windows.Forms.DataGridView _Dg_Cambios;

        private void InitializeComponent()
        {
            this._Pnl_Filtro = new System.Windows.Forms.Panel();
            this._Lbl_Desde = new System.Windows.Forms.Label();
            this._Dtp_Desde = new System.Windows.Forms.DateTimePicker();
            this._Lbl_Hasta = new System.Windows.Forms.Label();
            this._Dtp_Hasta = new System.Windows.Forms.DateTimePicker();
            this._Bt_Consultar = new System.Windows.Forms.Button();
            this._Dg_Cambios = new System.Windows.Forms.DataGridView();
            this._Pnl_Filtro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._Dg_Cambios)).BeginInit();
            this.SuspendLayout();
            // 
            // _Pnl_Filtro
            // 
            this._Pnl_Filtro.Controls.Add(this._Lbl_Desde);
            this._Pnl_Filtro.Controls.Add(this._Dtp_Desde);
            this._Pnl_Filtro.Controls.Add(this._Lbl_Hasta);
            this._Pnl_Filtro.Controls.Add(this._Dtp_Hasta);
            this._Pnl_Filtro.Controls.Add(this._Bt_Consultar);
            this._Pnl_Filtro.Dock = System.Windows.Forms.DockStyle.Top;
            this._Pnl_Filtro.Name = "_Pnl_Filtro";
            this._Pnl_Filtro.Size = new System.Drawing.Size(560, 34);
            // 
            // _Lbl_Desde
            // 
            this._Lbl_Desde.Location = new System.Drawing.Point(4, 8);
            this._Lbl_Desde.Name = "_Lbl_Desde";
            this._Lbl_Desde.Size = new System.Drawing.Size(50, 18);
            this._Lbl_Desde.Text = "Desde:";
            // 
            // _Dtp_Desde
            // 
            this._Dtp_Desde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this._Dtp_Desde.Location = new System.Drawing.Point(56, 6);
            this._Dtp_Desde.Name = "_Dtp_Desde";
            this._Dtp_Desde.Size = new System.Drawing.Size(110, 20);
            this._Dtp_Desde.TabIndex = 0;
            // 
            // _Lbl_Hasta
            // 
            this._Lbl_Hasta.Location = new System.Drawing.Point(176, 8);
            this._Lbl_Hasta.Name = "_Lbl_Hasta";
            this._Lbl_Hasta.Size = new System.Drawing.Size(50, 18);
            this._Lbl_Hasta.Text = "Hasta:";
            // 
            // _Dtp_Hasta
            // 
            this._Dtp_Hasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this._Dtp_Hasta.Location = new System.Drawing.Point(228, 6);
            this._Dtp_Hasta.Name = "_Dtp_Hasta";
            this._Dtp_Hasta.Size = new System.Drawing.Size(110, 20);
            this._Dtp_Hasta.TabIndex = 1;
            // 
            // _Bt_Consultar
            // 
            this._Bt_Consultar.Location = new System.Drawing.Point(350, 4);
            this._Bt_Consultar.Name = "_Bt_Consultar";
            this._Bt_Consultar.Size = new System.Drawing.Size(100, 26);
            this._Bt_Consultar.TabIndex = 2;
            this._Bt_Consultar.Text = "Consultar";
            this._Bt_Consultar.Click += new System.EventHandler(this._Bt_Consultar_Click);
            // 
            // _Dg_Cambios
            // 
            this._Dg_Cambios.AllowUserToAddRows = false;
            this._Dg_Cambios.AllowUserToDeleteRows = false;
            this._Dg_Cambios.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Dg_Cambios.Name = "_Dg_Cambios";
            this._Dg_Cambios.ReadOnly = true;
            this._Dg_Cambios.TabIndex = 3;
            // 
            // Frm_Inf_CambioReferencial
            // 
            this.ClientSize = new System.Drawing.Size(560, 400);
            this.Controls.Add(this._Dg_Cambios);
            this.Controls.Add(this._Pnl_Filtro);
            this.Name = "Frm_Inf_CambioReferencial";
            this.Text = "Histórico del cambio referencial";
            this._Pnl_Filtro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._Dg_Cambios)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
