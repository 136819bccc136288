namespace TELMELIX.Controles
{
    partial class _Ctrl_ConsultaMes
    {
        private System.Windows.Forms.GroupBox _Grb_Mes;
        private System.Windows.Forms.Label _Lbl_Ano;
        private System.Windows.Forms.ComboBox _Cmb_Ano;
        private System.Windows.Forms.Label _Lbl_Mes;
        private System.Windows.Forms.ComboBox _Cmb_Mes;

        private void InitializeComponent()
        {
            this._Grb_Mes = new System.Windows.Forms.GroupBox();
            this._Lbl_Ano = new System.Windows.Forms.Label();
            this._Cmb_Ano = new System.Windows.Forms.ComboBox();
            this._Lbl_Mes = new System.Windows.Forms.Label();
            this._Cmb_Mes = new System.Windows.Forms.ComboBox();
            this._Grb_Mes.SuspendLayout();
            this.SuspendLayout();
            // 
            // _Grb_Mes
            // 
            this._Grb_Mes.Controls.Add(this._Cmb_Mes);
            this._Grb_Mes.Controls.Add(this._Lbl_Mes);
            this._Grb_Mes.Controls.Add(this._Cmb_Ano);
            this._Grb_Mes.Controls.Add(this._Lbl_Ano);
            this._Grb_Mes.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Grb_Mes.Name = "_Grb_Mes";
            this._Grb_Mes.Text = "Mes de consulta";
            // 
            // _Lbl_Ano
            // 
            this._Lbl_Ano.AutoSize = true;
            this._Lbl_Ano.Location = new System.Drawing.Point(8, 26);
            this._Lbl_Ano.Name = "_Lbl_Ano";
            this._Lbl_Ano.Text = "Año:";
            // 
            // _Cmb_Ano
            // 
            this._Cmb_Ano.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._Cmb_Ano.Location = new System.Drawing.Point(44, 22);
            this._Cmb_Ano.Name = "_Cmb_Ano";
            this._Cmb_Ano.Size = new System.Drawing.Size(90, 21);
            this._Cmb_Ano.TabIndex = 0;
            // 
            // _Lbl_Mes
            // 
            this._Lbl_Mes.AutoSize = true;
            this._Lbl_Mes.Location = new System.Drawing.Point(144, 26);
            this._Lbl_Mes.Name = "_Lbl_Mes";
            this._Lbl_Mes.Text = "Mes:";
            // 
            // _Cmb_Mes
            // 
            this._Cmb_Mes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._Cmb_Mes.Location = new System.Drawing.Point(178, 22);
            this._Cmb_Mes.Name = "_Cmb_Mes";
            this._Cmb_Mes.Size = new System.Drawing.Size(120, 21);
            this._Cmb_Mes.TabIndex = 1;
            // 
            // _Ctrl_ConsultaMes
            // 
            this.Controls.Add(this._Grb_Mes);
            this.Name = "_Ctrl_ConsultaMes";
            this.Size = new System.Drawing.Size(377, 59);
            this._Grb_Mes.ResumeLayout(false);
            this._Grb_Mes.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
