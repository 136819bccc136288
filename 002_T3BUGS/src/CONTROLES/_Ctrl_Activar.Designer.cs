namespace T3BUGS.CONTROLES
{
    partial class _Ctrl_Activar
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel _Pnl_Datos;
        private System.Windows.Forms.Button _Bt_Agregar;
        private System.Windows.Forms.Label _Lbl_Estado;
        private System.Windows.Forms.Label _Lbl_Usuario;
        private System.Windows.Forms.TextBox _Txt_Usuario;
        private System.Windows.Forms.Label _Lbl_Nombre;
        private System.Windows.Forms.TextBox _Txt_Nombre;
        private System.Windows.Forms.Label _Lbl_Cargo;
        private System.Windows.Forms.TextBox _Txt_Cargo;
        private System.Windows.Forms.Label _Lbl_Email;
        private System.Windows.Forms.TextBox _Txt_Email;
        private System.Windows.Forms.Label _Lbl_ClaveTemporal;
        private System.Windows.Forms.TextBox _Txt_ClaveTemporal;
        private System.Windows.Forms.Label _Lbl_Accion;
        private System.Windows.Forms.ComboBox _Cmb_Accion;
        private System.Windows.Forms.Label _Lbl_Estatus;
        private System.Windows.Forms.ComboBox _Cmb_Estatus;
        private System.Windows.Forms.Label _Lbl_TipoReseteo;
        private System.Windows.Forms.ComboBox _Cmb_TipoReseteo;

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
            this._Pnl_Datos = new System.Windows.Forms.Panel();
            this._Bt_Agregar = new System.Windows.Forms.Button();
            this._Lbl_Estado = new System.Windows.Forms.Label();
            this._Lbl_Usuario = new System.Windows.Forms.Label();
            this._Txt_Usuario = new System.Windows.Forms.TextBox();
            this._Lbl_Nombre = new System.Windows.Forms.Label();
            this._Txt_Nombre = new System.Windows.Forms.TextBox();
            this._Lbl_Cargo = new System.Windows.Forms.Label();
            this._Txt_Cargo = new System.Windows.Forms.TextBox();
            this._Lbl_Email = new System.Windows.Forms.Label();
            this._Txt_Email = new System.Windows.Forms.TextBox();
            this._Lbl_ClaveTemporal = new System.Windows.Forms.Label();
            this._Txt_ClaveTemporal = new System.Windows.Forms.TextBox();
            this._Lbl_Accion = new System.Windows.Forms.Label();
            this._Cmb_Accion = new System.Windows.Forms.ComboBox();
            this._Lbl_Estatus = new System.Windows.Forms.Label();
            this._Cmb_Estatus = new System.Windows.Forms.ComboBox();
            this._Lbl_TipoReseteo = new System.Windows.Forms.Label();
            this._Cmb_TipoReseteo = new System.Windows.Forms.ComboBox();
            this._Pnl_Datos.SuspendLayout();
            this.SuspendLayout();
            // 
            // _Txt_Usuario
            // 
            this._Lbl_Usuario.Location = new System.Drawing.Point(6, 11);
            this._Lbl_Usuario.Name = "_Lbl_Usuario";
            this._Lbl_Usuario.Size = new System.Drawing.Size(85, 18);
            this._Lbl_Usuario.Text = "Usuario:";
            this._Txt_Usuario.Location = new System.Drawing.Point(93, 8);
            this._Txt_Usuario.Name = "_Txt_Usuario";
            this._Txt_Usuario.Size = new System.Drawing.Size(130, 20);
            this._Txt_Usuario.TabIndex = 0;
            // 
            // _Txt_Nombre
            // 
            this._Lbl_Nombre.Location = new System.Drawing.Point(6, 41);
            this._Lbl_Nombre.Name = "_Lbl_Nombre";
            this._Lbl_Nombre.Size = new System.Drawing.Size(85, 18);
            this._Lbl_Nombre.Text = "Nombre:";
            this._Txt_Nombre.Location = new System.Drawing.Point(93, 38);
            this._Txt_Nombre.Name = "_Txt_Nombre";
            this._Txt_Nombre.Size = new System.Drawing.Size(130, 20);
            this._Txt_Nombre.TabIndex = 1;
            // 
            // _Txt_Cargo
            // 
            this._Lbl_Cargo.Location = new System.Drawing.Point(6, 71);
            this._Lbl_Cargo.Name = "_Lbl_Cargo";
            this._Lbl_Cargo.Size = new System.Drawing.Size(85, 18);
            this._Lbl_Cargo.Text = "Cargo:";
            this._Txt_Cargo.Location = new System.Drawing.Point(93, 68);
            this._Txt_Cargo.Name = "_Txt_Cargo";
            this._Txt_Cargo.Size = new System.Drawing.Size(130, 20);
            this._Txt_Cargo.TabIndex = 2;
            // 
            // _Txt_Email
            // 
            this._Lbl_Email.Location = new System.Drawing.Point(231, 11);
            this._Lbl_Email.Name = "_Lbl_Email";
            this._Lbl_Email.Size = new System.Drawing.Size(85, 18);
            this._Lbl_Email.Text = "E-mail:";
            this._Txt_Email.Location = new System.Drawing.Point(318, 8);
            this._Txt_Email.Name = "_Txt_Email";
            this._Txt_Email.Size = new System.Drawing.Size(130, 20);
            this._Txt_Email.TabIndex = 3;
            // 
            // _Txt_ClaveTemporal
            // 
            this._Lbl_ClaveTemporal.Location = new System.Drawing.Point(231, 41);
            this._Lbl_ClaveTemporal.Name = "_Lbl_ClaveTemporal";
            this._Lbl_ClaveTemporal.Size = new System.Drawing.Size(85, 18);
            this._Lbl_ClaveTemporal.Text = "Clave temporal:";
            this._Txt_ClaveTemporal.Location = new System.Drawing.Point(318, 38);
            this._Txt_ClaveTemporal.Name = "_Txt_ClaveTemporal";
            this._Txt_ClaveTemporal.Size = new System.Drawing.Size(130, 20);
            this._Txt_ClaveTemporal.TabIndex = 4;
            // 
            // _Cmb_Accion
            // 
            this._Lbl_Accion.Location = new System.Drawing.Point(456, 11);
            this._Lbl_Accion.Name = "_Lbl_Accion";
            this._Lbl_Accion.Size = new System.Drawing.Size(85, 18);
            this._Lbl_Accion.Text = "Acción:";
            this._Cmb_Accion.Location = new System.Drawing.Point(543, 8);
            this._Cmb_Accion.Name = "_Cmb_Accion";
            this._Cmb_Accion.Size = new System.Drawing.Size(130, 20);
            this._Cmb_Accion.TabIndex = 5;
            this._Cmb_Accion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // _Cmb_Estatus
            // 
            this._Lbl_Estatus.Location = new System.Drawing.Point(456, 41);
            this._Lbl_Estatus.Name = "_Lbl_Estatus";
            this._Lbl_Estatus.Size = new System.Drawing.Size(85, 18);
            this._Lbl_Estatus.Text = "Estatus:";
            this._Cmb_Estatus.Location = new System.Drawing.Point(543, 38);
            this._Cmb_Estatus.Name = "_Cmb_Estatus";
            this._Cmb_Estatus.Size = new System.Drawing.Size(130, 20);
            this._Cmb_Estatus.TabIndex = 6;
            this._Cmb_Estatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // _Cmb_TipoReseteo
            // 
            this._Lbl_TipoReseteo.Location = new System.Drawing.Point(456, 71);
            this._Lbl_TipoReseteo.Name = "_Lbl_TipoReseteo";
            this._Lbl_TipoReseteo.Size = new System.Drawing.Size(85, 18);
            this._Lbl_TipoReseteo.Text = "Reseteo:";
            this._Cmb_TipoReseteo.Location = new System.Drawing.Point(543, 68);
            this._Cmb_TipoReseteo.Name = "_Cmb_TipoReseteo";
            this._Cmb_TipoReseteo.Size = new System.Drawing.Size(130, 20);
            this._Cmb_TipoReseteo.TabIndex = 7;
            this._Cmb_TipoReseteo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // _Pnl_Datos
            // 
            this._Pnl_Datos.Controls.Add(this._Lbl_Usuario);
            this._Pnl_Datos.Controls.Add(this._Txt_Usuario);
            this._Pnl_Datos.Controls.Add(this._Lbl_Nombre);
            this._Pnl_Datos.Controls.Add(this._Txt_Nombre);
            this._Pnl_Datos.Controls.Add(this._Lbl_Cargo);
            this._Pnl_Datos.Controls.Add(this._Txt_Cargo);
            this._Pnl_Datos.Controls.Add(this._Lbl_Email);
            this._Pnl_Datos.Controls.Add(this._Txt_Email);
            this._Pnl_Datos.Controls.Add(this._Lbl_ClaveTemporal);
            this._Pnl_Datos.Controls.Add(this._Txt_ClaveTemporal);
            this._Pnl_Datos.Controls.Add(this._Lbl_Accion);
            this._Pnl_Datos.Controls.Add(this._Cmb_Accion);
            this._Pnl_Datos.Controls.Add(this._Lbl_Estatus);
            this._Pnl_Datos.Controls.Add(this._Cmb_Estatus);
            this._Pnl_Datos.Controls.Add(this._Lbl_TipoReseteo);
            this._Pnl_Datos.Controls.Add(this._Cmb_TipoReseteo);
            this._Pnl_Datos.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Pnl_Datos.Name = "_Pnl_Datos";
            // 
            // _Bt_Agregar
            // 
            this._Bt_Agregar.Dock = System.Windows.Forms.DockStyle.Right;
            this._Bt_Agregar.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this._Bt_Agregar.Name = "_Bt_Agregar";
            this._Bt_Agregar.Size = new System.Drawing.Size(40, 100);
            this._Bt_Agregar.TabIndex = 8;
            this._Bt_Agregar.Text = "+";
            this._Bt_Agregar.Click += new System.EventHandler(this._Bt_Agregar_Click);
            // 
            // _Lbl_Estado
            // 
            this._Lbl_Estado.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._Lbl_Estado.ForeColor = System.Drawing.Color.DarkRed;
            this._Lbl_Estado.Name = "_Lbl_Estado";
            this._Lbl_Estado.Size = new System.Drawing.Size(731, 18);
            // 
            // _Ctrl_Activar
            // 
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this._Pnl_Datos);
            this.Controls.Add(this._Bt_Agregar);
            this.Controls.Add(this._Lbl_Estado);
            this.Name = "_Ctrl_Activar";
            this.Size = new System.Drawing.Size(731, 120);
            this._Pnl_Datos.ResumeLayout(false);
            this._Pnl_Datos.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
