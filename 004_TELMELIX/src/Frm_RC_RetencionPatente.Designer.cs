namespace TELMELIX
{
    partial class Frm_RC_RetencionPatente
    {
        private System.ComponentModel.IContainer components = null;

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
            this.lblFactura = new System.Windows.Forms.Label();
            this._Cmb_Factura = new System.Windows.Forms.ComboBox();
            this.lblNumeroRetencion = new System.Windows.Forms.Label();
            this._Dtp_Fecha = new System.Windows.Forms.DateTimePicker();
            this.lblFechaEmisión = new System.Windows.Forms.Label();
            this._Txt_Monto = new System.Windows.Forms.TextBox();
            this.lblMonto = new System.Windows.Forms.Label();
            this._Btn_Cancelar = new System.Windows.Forms.Button();
            this._Btn_Guardar = new System.Windows.Forms.Button();
            this._Txt_NumeroRetencion = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblFactura
            // 
            this.lblFactura.AutoSize = true;
            this.lblFactura.Location = new System.Drawing.Point(9, 16);
            this.lblFactura.Name = "lblFactura";
            this.lblFactura.Size = new System.Drawing.Size(47, 12);
            this.lblFactura.TabIndex = 5;
            this.lblFactura.Text = "Factura:";
            // 
            // _Cmb_Factura
            // 
            this._Cmb_Factura.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._Cmb_Factura.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Cmb_Factura.FormattingEnabled = true;
            this._Cmb_Factura.Location = new System.Drawing.Point(11, 34);
            this._Cmb_Factura.Name = "_Cmb_Factura";
            this._Cmb_Factura.Size = new System.Drawing.Size(251, 20);
            this._Cmb_Factura.TabIndex = 0;
            this._Cmb_Factura.SelectedIndexChanged += new System.EventHandler(this._Cmb_Factura_SelectedIndexChanged);
            // 
            // lblNumeroRetencion
            // 
            this.lblNumeroRetencion.AutoSize = true;
            this.lblNumeroRetencion.Location = new System.Drawing.Point(11, 64);
            this.lblNumeroRetencion.Name = "lblNumeroRetencion";
            this.lblNumeroRetencion.Size = new System.Drawing.Size(113, 12);
            this.lblNumeroRetencion.TabIndex = 8;
            this.lblNumeroRetencion.Text = "Número de retención:";
            // 
            // _Dtp_Fecha
            // 
            this._Dtp_Fecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this._Dtp_Fecha.Location = new System.Drawing.Point(73, 121);
            this._Dtp_Fecha.Name = "_Dtp_Fecha";
            this._Dtp_Fecha.Size = new System.Drawing.Size(111, 18);
            this._Dtp_Fecha.TabIndex = 3;
            this._Dtp_Fecha.ValueChanged += new System.EventHandler(this._Dtp_Fecha_ValueChanged);
            // 
            // lblFechaEmisión
            // 
            this.lblFechaEmisión.AutoSize = true;
            this.lblFechaEmisión.Location = new System.Drawing.Point(14, 123);
            this.lblFechaEmisión.Name = "lblFechaEmisión";
            this.lblFechaEmisión.Size = new System.Drawing.Size(39, 12);
            this.lblFechaEmisión.TabIndex = 18;
            this.lblFechaEmisión.Text = "Fecha:";
            // 
            // _Txt_Monto
            // 
            this._Txt_Monto.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Txt_Monto.Location = new System.Drawing.Point(73, 158);
            this._Txt_Monto.MaxLength = 22;
            this._Txt_Monto.Name = "_Txt_Monto";
            this._Txt_Monto.Size = new System.Drawing.Size(161, 19);
            this._Txt_Monto.TabIndex = 4;
            this._Txt_Monto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._Txt_Monto.Enter += new System.EventHandler(this._Txt_Monto_Enter);
            this._Txt_Monto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._Txt_Monto_KeyPress);
            this._Txt_Monto.Leave += new System.EventHandler(this._Txt_Monto_Leave);
            // 
            // lblMonto
            // 
            this.lblMonto.AutoSize = true;
            this.lblMonto.Location = new System.Drawing.Point(14, 161);
            this.lblMonto.Name = "lblMonto";
            this.lblMonto.Size = new System.Drawing.Size(40, 12);
            this.lblMonto.TabIndex = 20;
            this.lblMonto.Text = "Monto:";
            // 
            // _Btn_Cancelar
            // 
            this._Btn_Cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this._Btn_Cancelar.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Btn_Cancelar.Location = new System.Drawing.Point(182, 207);
            this._Btn_Cancelar.Name = "_Btn_Cancelar";
            this._Btn_Cancelar.Size = new System.Drawing.Size(80, 24);
            this._Btn_Cancelar.TabIndex = 6;
            this._Btn_Cancelar.Text = "&Cancelar";
            this._Btn_Cancelar.UseVisualStyleBackColor = true;
            this._Btn_Cancelar.Click += new System.EventHandler(this._Btn_Cancelar_Click);
            // 
            // _Btn_Guardar
            // 
            this._Btn_Guardar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this._Btn_Guardar.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Btn_Guardar.Location = new System.Drawing.Point(96, 207);
            this._Btn_Guardar.Name = "_Btn_Guardar";
            this._Btn_Guardar.Size = new System.Drawing.Size(80, 24);
            this._Btn_Guardar.TabIndex = 5;
            this._Btn_Guardar.Text = "&Guardar";
            this._Btn_Guardar.UseVisualStyleBackColor = true;
            this._Btn_Guardar.Click += new System.EventHandler(this._Btn_Guardar_Click);
            // 
            // _Txt_NumeroRetencion
            // 
            this._Txt_NumeroRetencion.Location = new System.Drawing.Point(13, 85);
            this._Txt_NumeroRetencion.MaxLength = 14;
            this._Txt_NumeroRetencion.Name = "_Txt_NumeroRetencion";
            this._Txt_NumeroRetencion.Size = new System.Drawing.Size(239, 18);
            this._Txt_NumeroRetencion.TabIndex = 23;
            // 
            // Frm_RC_RetencionPatente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(260, 238);
            this.ControlBox = false;
            this.Controls.Add(this._Txt_NumeroRetencion);
            this.Controls.Add(this._Btn_Cancelar);
            this.Controls.Add(this._Btn_Guardar);
            this.Controls.Add(this._Txt_Monto);
            this.Controls.Add(this.lblMonto);
            this.Controls.Add(this._Dtp_Fecha);
            this.Controls.Add(this.lblFechaEmisión);
            this.Controls.Add(this.lblNumeroRetencion);
            this.Controls.Add(this.lblFactura);
            this.Controls.Add(this._Cmb_Factura);
            this.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_RC_RetencionPatente";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Retención Patente";
            this.Load += new System.EventHandler(this.Frm_RC_RetencionPatente_Load);
            this.Resize += new System.EventHandler(this.Frm_RC_RetencionPatente_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblFactura;
        private System.Windows.Forms.ComboBox _Cmb_Factura;
        private System.Windows.Forms.Label lblNumeroRetencion;
        private System.Windows.Forms.DateTimePicker _Dtp_Fecha;
        private System.Windows.Forms.Label lblFechaEmisión;
        private System.Windows.Forms.TextBox _Txt_Monto;
        private System.Windows.Forms.Label lblMonto;
        private System.Windows.Forms.Button _Btn_Cancelar;
        private System.Windows.Forms.Button _Btn_Guardar;
        private System.Windows.Forms.TextBox _Txt_NumeroRetencion;
    }
}
