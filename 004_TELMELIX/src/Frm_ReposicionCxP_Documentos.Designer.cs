namespace TELMELIX
{
    partial class Frm_ReposicionCxP_Documentos
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox _Cmb_Proveedor;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox _Txt_Documento;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox _Txt_Control;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.DateTimePicker _Dtp_Fecha;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox _Txt_Concepto;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox _Txt_Cuenta;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox _Txt_BaseImponible;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox _Txt_PorcImpuesto;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox _Txt_Impuesto;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.TextBox _Txt_Exento;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.TextBox _Txt_Total;
        public System.Windows.Forms.Button _Bt_BuscarCuenta;
        public System.Windows.Forms.Button _Bt_Aceptar;
        private System.Windows.Forms.Button _Bt_Cancelar;
        private System.Windows.Forms.ErrorProvider _Er_Error;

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
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this._Cmb_Proveedor = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this._Txt_Documento = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this._Txt_Control = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this._Dtp_Fecha = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this._Txt_Concepto = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this._Txt_Cuenta = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this._Txt_BaseImponible = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this._Txt_PorcImpuesto = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this._Txt_Impuesto = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this._Txt_Exento = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this._Txt_Total = new System.Windows.Forms.TextBox();
            this._Bt_BuscarCuenta = new System.Windows.Forms.Button();
            this._Bt_Aceptar = new System.Windows.Forms.Button();
            this._Bt_Cancelar = new System.Windows.Forms.Button();
            this._Er_Error = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._Er_Error)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 16);
            this.label1.Text = "Proveedor:";
            // 
            // _Cmb_Proveedor
            // 
            this._Cmb_Proveedor.Location = new System.Drawing.Point(140, 15);
            this._Cmb_Proveedor.Name = "_Cmb_Proveedor";
            this._Cmb_Proveedor.Size = new System.Drawing.Size(330, 20);
            this._Cmb_Proveedor.TabIndex = 0;
            this._Cmb_Proveedor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 16);
            this.label2.Text = "Nº documento:";
            // 
            // _Txt_Documento
            // 
            this._Txt_Documento.Location = new System.Drawing.Point(140, 43);
            this._Txt_Documento.Name = "_Txt_Documento";
            this._Txt_Documento.Size = new System.Drawing.Size(330, 20);
            this._Txt_Documento.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 16);
            this.label3.Text = "Nº control:";
            // 
            // _Txt_Control
            // 
            this._Txt_Control.Location = new System.Drawing.Point(140, 71);
            this._Txt_Control.Name = "_Txt_Control";
            this._Txt_Control.Size = new System.Drawing.Size(330, 20);
            this._Txt_Control.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 102);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 16);
            this.label4.Text = "Fecha de emisión:";
            // 
            // _Dtp_Fecha
            // 
            this._Dtp_Fecha.Location = new System.Drawing.Point(140, 99);
            this._Dtp_Fecha.Name = "_Dtp_Fecha";
            this._Dtp_Fecha.Size = new System.Drawing.Size(330, 20);
            this._Dtp_Fecha.TabIndex = 3;
            this._Dtp_Fecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 130);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 16);
            this.label5.Text = "Concepto:";
            // 
            // _Txt_Concepto
            // 
            this._Txt_Concepto.Location = new System.Drawing.Point(140, 127);
            this._Txt_Concepto.Name = "_Txt_Concepto";
            this._Txt_Concepto.Size = new System.Drawing.Size(330, 20);
            this._Txt_Concepto.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(12, 158);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(120, 16);
            this.label6.Text = "Cuenta de gasto:";
            // 
            // _Txt_Cuenta
            // 
            this._Txt_Cuenta.Location = new System.Drawing.Point(140, 155);
            this._Txt_Cuenta.Name = "_Txt_Cuenta";
            this._Txt_Cuenta.Size = new System.Drawing.Size(290, 20);
            this._Txt_Cuenta.TabIndex = 5;
            this._Txt_Cuenta.ReadOnly = true;
            this._Txt_Cuenta.TabStop = false;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(12, 186);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(120, 16);
            this.label7.Text = "Base imponible:";
            // 
            // _Txt_BaseImponible
            // 
            this._Txt_BaseImponible.Location = new System.Drawing.Point(140, 183);
            this._Txt_BaseImponible.Name = "_Txt_BaseImponible";
            this._Txt_BaseImponible.Size = new System.Drawing.Size(140, 20);
            this._Txt_BaseImponible.TabIndex = 6;
            this._Txt_BaseImponible.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._Txt_BaseImponible.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._Txt_Monto_KeyPress);
            this._Txt_BaseImponible.TextChanged += new System.EventHandler(this._Mtd_CalcularImpuesto);
            this._Txt_BaseImponible.TextChanged += new System.EventHandler(this._Mtd_CalcularTotal);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(12, 214);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(120, 16);
            this.label8.Text = "% IVA:";
            // 
            // _Txt_PorcImpuesto
            // 
            this._Txt_PorcImpuesto.Location = new System.Drawing.Point(140, 211);
            this._Txt_PorcImpuesto.Name = "_Txt_PorcImpuesto";
            this._Txt_PorcImpuesto.Size = new System.Drawing.Size(140, 20);
            this._Txt_PorcImpuesto.TabIndex = 7;
            this._Txt_PorcImpuesto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._Txt_PorcImpuesto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._Txt_Monto_KeyPress);
            this._Txt_PorcImpuesto.TextChanged += new System.EventHandler(this._Mtd_CalcularImpuesto);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(12, 242);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(120, 16);
            this.label9.Text = "IVA:";
            // 
            // _Txt_Impuesto
            // 
            this._Txt_Impuesto.Location = new System.Drawing.Point(140, 239);
            this._Txt_Impuesto.Name = "_Txt_Impuesto";
            this._Txt_Impuesto.Size = new System.Drawing.Size(140, 20);
            this._Txt_Impuesto.TabIndex = 8;
            this._Txt_Impuesto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._Txt_Impuesto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._Txt_Monto_KeyPress);
            this._Txt_Impuesto.TextChanged += new System.EventHandler(this._Mtd_CalcularTotal);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(12, 270);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(120, 16);
            this.label10.Text = "Exento:";
            // 
            // _Txt_Exento
            // 
            this._Txt_Exento.Location = new System.Drawing.Point(140, 267);
            this._Txt_Exento.Name = "_Txt_Exento";
            this._Txt_Exento.Size = new System.Drawing.Size(140, 20);
            this._Txt_Exento.TabIndex = 9;
            this._Txt_Exento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._Txt_Exento.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._Txt_Monto_KeyPress);
            this._Txt_Exento.TextChanged += new System.EventHandler(this._Mtd_CalcularTotal);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(12, 298);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(120, 16);
            this.label11.Text = "Total:";
            // 
            // _Txt_Total
            // 
            this._Txt_Total.Location = new System.Drawing.Point(140, 295);
            this._Txt_Total.Name = "_Txt_Total";
            this._Txt_Total.Size = new System.Drawing.Size(140, 20);
            this._Txt_Total.TabIndex = 10;
            this._Txt_Total.ReadOnly = true;
            this._Txt_Total.TabStop = false;
            this._Txt_Total.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _Bt_BuscarCuenta
            // 
            this._Bt_BuscarCuenta.Location = new System.Drawing.Point(436, 153);
            this._Bt_BuscarCuenta.Name = "_Bt_BuscarCuenta";
            this._Bt_BuscarCuenta.Size = new System.Drawing.Size(34, 24);
            this._Bt_BuscarCuenta.TabIndex = 5;
            this._Bt_BuscarCuenta.Text = "...";
            this._Bt_BuscarCuenta.Click += new System.EventHandler(this._Bt_BuscarCuenta_Click);
            // 
            // _Bt_Aceptar
            // 
            this._Bt_Aceptar.Location = new System.Drawing.Point(280, 333);
            this._Bt_Aceptar.Name = "_Bt_Aceptar";
            this._Bt_Aceptar.Size = new System.Drawing.Size(90, 26);
            this._Bt_Aceptar.TabIndex = 11;
            this._Bt_Aceptar.Text = "Aceptar";
            this._Bt_Aceptar.Click += new System.EventHandler(this._Bt_Aceptar_Click);
            // 
            // _Bt_Cancelar
            // 
            this._Bt_Cancelar.Location = new System.Drawing.Point(380, 333);
            this._Bt_Cancelar.Name = "_Bt_Cancelar";
            this._Bt_Cancelar.Size = new System.Drawing.Size(90, 26);
            this._Bt_Cancelar.TabIndex = 12;
            this._Bt_Cancelar.Text = "Cancelar";
            this._Bt_Cancelar.Click += new System.EventHandler(this._Bt_Cancelar_Click);
            // 
            // _Er_Error
            // 
            this._Er_Error.ContainerControl = this;
            // 
            // Frm_ReposicionCxP_Documentos
            // 
            this.CancelButton = this._Bt_Cancelar;
            this.ClientSize = new System.Drawing.Size(500, 373);
            this.Controls.Add(this.label1);
            this.Controls.Add(this._Cmb_Proveedor);
            this.Controls.Add(this.label2);
            this.Controls.Add(this._Txt_Documento);
            this.Controls.Add(this.label3);
            this.Controls.Add(this._Txt_Control);
            this.Controls.Add(this.label4);
            this.Controls.Add(this._Dtp_Fecha);
            this.Controls.Add(this.label5);
            this.Controls.Add(this._Txt_Concepto);
            this.Controls.Add(this.label6);
            this.Controls.Add(this._Txt_Cuenta);
            this.Controls.Add(this.label7);
            this.Controls.Add(this._Txt_BaseImponible);
            this.Controls.Add(this.label8);
            this.Controls.Add(this._Txt_PorcImpuesto);
            this.Controls.Add(this.label9);
            this.Controls.Add(this._Txt_Impuesto);
            this.Controls.Add(this.label10);
            this.Controls.Add(this._Txt_Exento);
            this.Controls.Add(this.label11);
            this.Controls.Add(this._Txt_Total);
            this.Controls.Add(this._Bt_BuscarCuenta);
            this.Controls.Add(this._Bt_Aceptar);
            this.Controls.Add(this._Bt_Cancelar);
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_ReposicionCxP_Documentos";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Documento de la reposición";
            ((System.ComponentModel.ISupportInitialize)(this._Er_Error)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
