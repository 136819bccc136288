namespace TELMELIX
{
    partial class Frm_Inicio
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label _Lbl_Usuario;
        private System.Windows.Forms.Label _Lbl_Clave;
        private System.Windows.Forms.Label _Lbl_Mensaje;
        private System.Windows.Forms.TextBox _Txt_Usuario;
        private System.Windows.Forms.TextBox _Txt_Clave;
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
            this._Lbl_Usuario = new System.Windows.Forms.Label();
            this._Lbl_Clave = new System.Windows.Forms.Label();
            this._Lbl_Mensaje = new System.Windows.Forms.Label();
            this._Txt_Usuario = new System.Windows.Forms.TextBox();
            this._Txt_Clave = new System.Windows.Forms.TextBox();
            this._Bt_Aceptar = new System.Windows.Forms.Button();
            this._Bt_Cancelar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // _Lbl_Usuario
            // 
            this._Lbl_Usuario.Location = new System.Drawing.Point(20, 23);
            this._Lbl_Usuario.Name = "_Lbl_Usuario";
            this._Lbl_Usuario.Size = new System.Drawing.Size(80, 20);
            this._Lbl_Usuario.Text = "Usuario:";
            // 
            // _Txt_Usuario
            // 
            this._Txt_Usuario.Location = new System.Drawing.Point(100, 20);
            this._Txt_Usuario.MaxLength = 20;
            this._Txt_Usuario.Name = "_Txt_Usuario";
            this._Txt_Usuario.Size = new System.Drawing.Size(180, 20);
            this._Txt_Usuario.TabIndex = 0;
            // 
            // _Lbl_Clave
            // 
            this._Lbl_Clave.Location = new System.Drawing.Point(20, 53);
            this._Lbl_Clave.Name = "_Lbl_Clave";
            this._Lbl_Clave.Size = new System.Drawing.Size(80, 20);
            this._Lbl_Clave.Text = "Clave:";
            // 
            // _Txt_Clave
            // 
            this._Txt_Clave.Location = new System.Drawing.Point(100, 50);
            this._Txt_Clave.Name = "_Txt_Clave";
            this._Txt_Clave.PasswordChar = '*';
            this._Txt_Clave.Size = new System.Drawing.Size(180, 20);
            this._Txt_Clave.TabIndex = 1;
            // 
            // _Lbl_Mensaje
            // 
            this._Lbl_Mensaje.ForeColor = System.Drawing.Color.Red;
            this._Lbl_Mensaje.Location = new System.Drawing.Point(20, 80);
            this._Lbl_Mensaje.Name = "_Lbl_Mensaje";
            this._Lbl_Mensaje.Size = new System.Drawing.Size(260, 20);
            // 
            // _Bt_Aceptar
            // 
            this._Bt_Aceptar.Location = new System.Drawing.Point(100, 108);
            this._Bt_Aceptar.Name = "_Bt_Aceptar";
            this._Bt_Aceptar.Size = new System.Drawing.Size(85, 26);
            this._Bt_Aceptar.TabIndex = 2;
            this._Bt_Aceptar.Text = "Aceptar";
            this._Bt_Aceptar.Click += new System.EventHandler(this._Bt_Aceptar_Click);
            // 
            // _Bt_Cancelar
            // 
            this._Bt_Cancelar.Location = new System.Drawing.Point(195, 108);
            this._Bt_Cancelar.Name = "_Bt_Cancelar";
            this._Bt_Cancelar.Size = new System.Drawing.Size(85, 26);
            this._Bt_Cancelar.TabIndex = 3;
            this._Bt_Cancelar.Text = "Cancelar";
            this._Bt_Cancelar.Click += new System.EventHandler(this._Bt_Cancelar_Click);
            // 
            // Frm_Inicio
            // 
            this.AcceptButton = this._Bt_Aceptar;
            this.CancelButton = this._Bt_Cancelar;
            this.ClientSize = new System.Drawing.Size(300, 150);
            this.Controls.Add(this._Lbl_Usuario);
            this.Controls.Add(this._Txt_Usuario);
            this.Controls.Add(this._Lbl_Clave);
            this.Controls.Add(this._Txt_Clave);
            this.Controls.Add(this._Lbl_Mensaje);
            this.Controls.Add(this._Bt_Aceptar);
            this.Controls.Add(this._Bt_Cancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Inicio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TELMELIX - Inicio de sesión";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
