namespace TELMELIX
{
    partial class Frm_ReposicionCxP_Aprobacion
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox _Txt_Reposicion;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox _Txt_Tipo;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox _Txt_Monto;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox _Txt_Beneficiario;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox _Txt_Cuenta;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox _Txt_Clave;
        public System.Windows.Forms.Button _Bt_Aprobar;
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
            this.label1 = new System.Windows.Forms.Label();
            this._Txt_Reposicion = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this._Txt_Tipo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this._Txt_Monto = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this._Txt_Beneficiario = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this._Txt_Cuenta = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this._Txt_Clave = new System.Windows.Forms.TextBox();
            this._Bt_Aprobar = new System.Windows.Forms.Button();
            this._Bt_Cancelar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 16);
            this.label1.Text = "Reposición Nº:";
            // 
            // _Txt_Reposicion
            // 
            this._Txt_Reposicion.Location = new System.Drawing.Point(140, 15);
            this._Txt_Reposicion.Name = "_Txt_Reposicion";
            this._Txt_Reposicion.Size = new System.Drawing.Size(330, 20);
            this._Txt_Reposicion.TabIndex = 0;
            this._Txt_Reposicion.ReadOnly = true;
            this._Txt_Reposicion.TabStop = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 16);
            this.label2.Text = "Tipo:";
            // 
            // _Txt_Tipo
            // 
            this._Txt_Tipo.Location = new System.Drawing.Point(140, 45);
            this._Txt_Tipo.Name = "_Txt_Tipo";
            this._Txt_Tipo.Size = new System.Drawing.Size(330, 20);
            this._Txt_Tipo.TabIndex = 1;
            this._Txt_Tipo.ReadOnly = true;
            this._Txt_Tipo.TabStop = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 16);
            this.label3.Text = "Monto a reponer:";
            // 
            // _Txt_Monto
            // 
            this._Txt_Monto.Location = new System.Drawing.Point(140, 75);
            this._Txt_Monto.Name = "_Txt_Monto";
            this._Txt_Monto.Size = new System.Drawing.Size(330, 20);
            this._Txt_Monto.TabIndex = 2;
            this._Txt_Monto.ReadOnly = true;
            this._Txt_Monto.TabStop = false;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 108);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 16);
            this.label4.Text = "Beneficiario:";
            // 
            // _Txt_Beneficiario
            // 
            this._Txt_Beneficiario.Location = new System.Drawing.Point(140, 105);
            this._Txt_Beneficiario.Name = "_Txt_Beneficiario";
            this._Txt_Beneficiario.Size = new System.Drawing.Size(330, 20);
            this._Txt_Beneficiario.TabIndex = 3;
            this._Txt_Beneficiario.ReadOnly = true;
            this._Txt_Beneficiario.TabStop = false;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 138);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 16);
            this.label5.Text = "Cuenta:";
            // 
            // _Txt_Cuenta
            // 
            this._Txt_Cuenta.Location = new System.Drawing.Point(140, 135);
            this._Txt_Cuenta.Name = "_Txt_Cuenta";
            this._Txt_Cuenta.Size = new System.Drawing.Size(330, 20);
            this._Txt_Cuenta.TabIndex = 4;
            this._Txt_Cuenta.ReadOnly = true;
            this._Txt_Cuenta.TabStop = false;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(12, 168);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(120, 16);
            this.label6.Text = "Clave:";
            // 
            // _Txt_Clave
            // 
            this._Txt_Clave.Location = new System.Drawing.Point(140, 165);
            this._Txt_Clave.Name = "_Txt_Clave";
            this._Txt_Clave.Size = new System.Drawing.Size(330, 20);
            this._Txt_Clave.TabIndex = 5;
            this._Txt_Clave.PasswordChar = '*';
            // 
            // _Bt_Aprobar
            // 
            this._Bt_Aprobar.Location = new System.Drawing.Point(280, 200);
            this._Bt_Aprobar.Name = "_Bt_Aprobar";
            this._Bt_Aprobar.Size = new System.Drawing.Size(90, 26);
            this._Bt_Aprobar.TabIndex = 6;
            this._Bt_Aprobar.Text = "Aprobar";
            this._Bt_Aprobar.Click += new System.EventHandler(this._Bt_Aprobar_Click);
            // 
            // _Bt_Cancelar
            // 
            this._Bt_Cancelar.Location = new System.Drawing.Point(380, 200);
            this._Bt_Cancelar.Name = "_Bt_Cancelar";
            this._Bt_Cancelar.Size = new System.Drawing.Size(90, 26);
            this._Bt_Cancelar.TabIndex = 7;
            this._Bt_Cancelar.Text = "Cancelar";
            this._Bt_Cancelar.Click += new System.EventHandler(this._Bt_Cancelar_Click);
            // 
            // Frm_ReposicionCxP_Aprobacion
            // 
            this.AcceptButton = this._Bt_Aprobar;
            this.CancelButton = this._Bt_Cancelar;
            this.ClientSize = new System.Drawing.Size(484, 240);
            this.Controls.Add(this.label1);
            this.Controls.Add(this._Txt_Reposicion);
            this.Controls.Add(this.label2);
            this.Controls.Add(this._Txt_Tipo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this._Txt_Monto);
            this.Controls.Add(this.label4);
            this.Controls.Add(this._Txt_Beneficiario);
            this.Controls.Add(this.label5);
            this.Controls.Add(this._Txt_Cuenta);
            this.Controls.Add(this.label6);
            this.Controls.Add(this._Txt_Clave);
            this.Controls.Add(this._Bt_Aprobar);
            this.Controls.Add(this._Bt_Cancelar);
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_ReposicionCxP_Aprobacion";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Aprobación de la reposición";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
