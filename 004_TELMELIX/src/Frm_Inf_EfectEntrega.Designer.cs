namespace TELMELIX
{
    partial class Frm_Inf_EfectEntrega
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Inf_EfectEntrega));
            this.panel1 = new System.Windows.Forms.Panel();
            this._Bt_Consultar = new System.Windows.Forms.Button();
            this._Ctrl_ConsultaMes1 = new TELMELIX.Controles._Ctrl_ConsultaMes();
            this._Txt_Placa = new System.Windows.Forms.TextBox();
            this._Bt_Limpiar_P = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this._Bt_Placa = new System.Windows.Forms.Button();
            this._Bt_Limpiar_G = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this._Txt_Guia = new System.Windows.Forms.TextBox();
            this._Bt_Guia = new System.Windows.Forms.Button();
            this._Txt_Cliente = new System.Windows.Forms.TextBox();
            this._Txt_Transportista = new System.Windows.Forms.TextBox();
            this._Bt_Limpiar_C = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this._Bt_Limpiar_T = new System.Windows.Forms.Button();
            this._Bt_Cliente = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this._Bt_Transportista = new System.Windows.Forms.Button();
            this._Bt_Limpiar_R = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this._Txt_Ruta = new System.Windows.Forms.TextBox();
            this._Bt_Ruta = new System.Windows.Forms.Button();
            this._Chk_Liq = new System.Windows.Forms.CheckBox();
            this._Rb_Detallado = new System.Windows.Forms.RadioButton();
            this._Rb_Resumido = new System.Windows.Forms.RadioButton();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this._Er_Error = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._Er_Error)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this._Bt_Consultar);
            this.panel1.Controls.Add(this._Ctrl_ConsultaMes1);
            this.panel1.Controls.Add(this._Txt_Placa);
            this.panel1.Controls.Add(this._Bt_Limpiar_P);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this._Bt_Placa);
            this.panel1.Controls.Add(this._Bt_Limpiar_G);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this._Txt_Guia);
            this.panel1.Controls.Add(this._Bt_Guia);
            this.panel1.Controls.Add(this._Txt_Cliente);
            this.panel1.Controls.Add(this._Txt_Transportista);
            this.panel1.Controls.Add(this._Bt_Limpiar_C);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this._Bt_Limpiar_T);
            this.panel1.Controls.Add(this._Bt_Cliente);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this._Bt_Transportista);
            this.panel1.Controls.Add(this._Bt_Limpiar_R);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this._Txt_Ruta);
            this.panel1.Controls.Add(this._Bt_Ruta);
            this.panel1.Controls.Add(this._Chk_Liq);
            this.panel1.Controls.Add(this._Rb_Detallado);
            this.panel1.Controls.Add(this._Rb_Resumido);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1020, 162);
            this.panel1.TabIndex = 4;
            // 
            // _Bt_Consultar
            // 
            this._Bt_Consultar.Cursor = System.Windows.Forms.Cursors.Hand;
            this._Bt_Consultar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Khaki;
            this._Bt_Consultar.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this._Bt_Consultar.Image = ((System.Drawing.Image)(resources.GetObject("_Bt_Consultar.Image")));
            this._Bt_Consultar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._Bt_Consultar.Location = new System.Drawing.Point(758, 72);
            this._Bt_Consultar.Name = "_Bt_Consultar";
            this._Bt_Consultar.Size = new System.Drawing.Size(115, 40);
            this._Bt_Consultar.TabIndex = 48;
            this._Bt_Consultar.Text = "Consultar";
            this._Bt_Consultar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._Bt_Consultar.UseVisualStyleBackColor = true;
            this._Bt_Consultar.Click += new System.EventHandler(this._Bt_Consultar_Click);
            // 
            // _Ctrl_ConsultaMes1
            // 
            this._Ctrl_ConsultaMes1.Location = new System.Drawing.Point(443, 46);
            this._Ctrl_ConsultaMes1.Name = "_Ctrl_ConsultaMes1";
            this._Ctrl_ConsultaMes1.Size = new System.Drawing.Size(377, 59);
            this._Ctrl_ConsultaMes1.TabIndex = 141;
            // 
            // _Txt_Placa
            // 
            this._Txt_Placa.BackColor = System.Drawing.SystemColors.HighlightText;
            this._Txt_Placa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._Txt_Placa.Location = new System.Drawing.Point(449, 22);
            this._Txt_Placa.Name = "_Txt_Placa";
            this._Txt_Placa.ReadOnly = true;
            this._Txt_Placa.Size = new System.Drawing.Size(362, 18);
            this._Txt_Placa.TabIndex = 137;
            // 
            // _Bt_Limpiar_P
            // 
            this._Bt_Limpiar_P.Image = ((System.Drawing.Image)(resources.GetObject("_Bt_Limpiar_P.Image")));
            this._Bt_Limpiar_P.Location = new System.Drawing.Point(848, 22);
            this._Bt_Limpiar_P.Name = "_Bt_Limpiar_P";
            this._Bt_Limpiar_P.Size = new System.Drawing.Size(25, 18);
            this._Bt_Limpiar_P.TabIndex = 140;
            this._Bt_Limpiar_P.UseVisualStyleBackColor = true;
            this._Bt_Limpiar_P.Click += new System.EventHandler(this._Bt_Limpiar_P_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(449, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 13);
            this.label4.TabIndex = 139;
            this.label4.Text = "Placa:";
            // 
            // _Bt_Placa
            // 
            this._Bt_Placa.Cursor = System.Windows.Forms.Cursors.Hand;
            this._Bt_Placa.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Khaki;
            this._Bt_Placa.Image = ((System.Drawing.Image)(resources.GetObject("_Bt_Placa.Image")));
            this._Bt_Placa.Location = new System.Drawing.Point(817, 22);
            this._Bt_Placa.Name = "_Bt_Placa";
            this._Bt_Placa.Size = new System.Drawing.Size(25, 18);
            this._Bt_Placa.TabIndex = 138;
            this._Bt_Placa.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this._Bt_Placa.UseVisualStyleBackColor = true;
            this._Bt_Placa.Click += new System.EventHandler(this._Bt_Placa_Click);
            // 
            // _Bt_Limpiar_G
            // 
            this._Bt_Limpiar_G.Image = ((System.Drawing.Image)(resources.GetObject("_Bt_Limpiar_G.Image")));
            this._Bt_Limpiar_G.Location = new System.Drawing.Point(409, 130);
            this._Bt_Limpiar_G.Name = "_Bt_Limpiar_G";
            this._Bt_Limpiar_G.Size = new System.Drawing.Size(25, 18);
            this._Bt_Limpiar_G.TabIndex = 136;
            this._Bt_Limpiar_G.UseVisualStyleBackColor = true;
            this._Bt_Limpiar_G.Click += new System.EventHandler(this._Bt_Limpiar_G_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(8, 115);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 13);
            this.label5.TabIndex = 135;
            this.label5.Text = "Relación :";
            // 
            // _Txt_Guia
            // 
            this._Txt_Guia.BackColor = System.Drawing.SystemColors.HighlightText;
            this._Txt_Guia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._Txt_Guia.Location = new System.Drawing.Point(10, 130);
            this._Txt_Guia.Name = "_Txt_Guia";
            this._Txt_Guia.ReadOnly = true;
            this._Txt_Guia.Size = new System.Drawing.Size(362, 18);
            this._Txt_Guia.TabIndex = 133;
            // 
            // _Bt_Guia
            // 
            this._Bt_Guia.Cursor = System.Windows.Forms.Cursors.Hand;
            this._Bt_Guia.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Khaki;
            this._Bt_Guia.Image = ((System.Drawing.Image)(resources.GetObject("_Bt_Guia.Image")));
            this._Bt_Guia.Location = new System.Drawing.Point(378, 130);
            this._Bt_Guia.Name = "_Bt_Guia";
            this._Bt_Guia.Size = new System.Drawing.Size(25, 18);
            this._Bt_Guia.TabIndex = 134;
            this._Bt_Guia.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this._Bt_Guia.UseVisualStyleBackColor = true;
            this._Bt_Guia.Click += new System.EventHandler(this._Bt_Guia_Click);
            // 
            // _Txt_Cliente
            // 
            this._Txt_Cliente.BackColor = System.Drawing.SystemColors.HighlightText;
            this._Txt_Cliente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._Txt_Cliente.Location = new System.Drawing.Point(10, 94);
            this._Txt_Cliente.Name = "_Txt_Cliente";
            this._Txt_Cliente.ReadOnly = true;
            this._Txt_Cliente.Size = new System.Drawing.Size(362, 18);
            this._Txt_Cliente.TabIndex = 127;
            // 
            // _Txt_Transportista
            // 
            this._Txt_Transportista.BackColor = System.Drawing.SystemColors.HighlightText;
            this._Txt_Transportista.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._Txt_Transportista.Location = new System.Drawing.Point(10, 58);
            this._Txt_Transportista.Name = "_Txt_Transportista";
            this._Txt_Transportista.ReadOnly = true;
            this._Txt_Transportista.Size = new System.Drawing.Size(362, 18);
            this._Txt_Transportista.TabIndex = 123;
            // 
            // _Bt_Limpiar_C
            // 
            this._Bt_Limpiar_C.Enabled = false;
            this._Bt_Limpiar_C.Image = ((System.Drawing.Image)(resources.GetObject("_Bt_Limpiar_C.Image")));
            this._Bt_Limpiar_C.Location = new System.Drawing.Point(409, 94);
            this._Bt_Limpiar_C.Name = "_Bt_Limpiar_C";
            this._Bt_Limpiar_C.Size = new System.Drawing.Size(25, 18);
            this._Bt_Limpiar_C.TabIndex = 130;
            this._Bt_Limpiar_C.UseVisualStyleBackColor = true;
            this._Bt_Limpiar_C.Click += new System.EventHandler(this._Bt_Limpiar_C_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(8, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 13);
            this.label3.TabIndex = 129;
            this.label3.Text = "Cliente:";
            // 
            // _Bt_Limpiar_T
            // 
            this._Bt_Limpiar_T.Image = ((System.Drawing.Image)(resources.GetObject("_Bt_Limpiar_T.Image")));
            this._Bt_Limpiar_T.Location = new System.Drawing.Point(409, 58);
            this._Bt_Limpiar_T.Name = "_Bt_Limpiar_T";
            this._Bt_Limpiar_T.Size = new System.Drawing.Size(25, 18);
            this._Bt_Limpiar_T.TabIndex = 126;
            this._Bt_Limpiar_T.UseVisualStyleBackColor = true;
            this._Bt_Limpiar_T.Click += new System.EventHandler(this._Bt_Limpiar_T_Click);
            // 
            // _Bt_Cliente
            // 
            this._Bt_Cliente.Cursor = System.Windows.Forms.Cursors.Hand;
            this._Bt_Cliente.Enabled = false;
            this._Bt_Cliente.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Khaki;
            this._Bt_Cliente.Image = ((System.Drawing.Image)(resources.GetObject("_Bt_Cliente.Image")));
            this._Bt_Cliente.Location = new System.Drawing.Point(378, 94);
            this._Bt_Cliente.Name = "_Bt_Cliente";
            this._Bt_Cliente.Size = new System.Drawing.Size(25, 18);
            this._Bt_Cliente.TabIndex = 128;
            this._Bt_Cliente.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this._Bt_Cliente.UseVisualStyleBackColor = true;
            this._Bt_Cliente.Click += new System.EventHandler(this._Bt_Cliente_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(8, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 13);
            this.label2.TabIndex = 125;
            this.label2.Text = "Transportista:";
            // 
            // _Bt_Transportista
            // 
            this._Bt_Transportista.Cursor = System.Windows.Forms.Cursors.Hand;
            this._Bt_Transportista.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Khaki;
            this._Bt_Transportista.Image = ((System.Drawing.Image)(resources.GetObject("_Bt_Transportista.Image")));
            this._Bt_Transportista.Location = new System.Drawing.Point(378, 58);
            this._Bt_Transportista.Name = "_Bt_Transportista";
            this._Bt_Transportista.Size = new System.Drawing.Size(25, 18);
            this._Bt_Transportista.TabIndex = 124;
            this._Bt_Transportista.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this._Bt_Transportista.UseVisualStyleBackColor = true;
            this._Bt_Transportista.Click += new System.EventHandler(this._Bt_Transportista_Click);
            // 
            // _Bt_Limpiar_R
            // 
            this._Bt_Limpiar_R.Image = ((System.Drawing.Image)(resources.GetObject("_Bt_Limpiar_R.Image")));
            this._Bt_Limpiar_R.Location = new System.Drawing.Point(409, 21);
            this._Bt_Limpiar_R.Name = "_Bt_Limpiar_R";
            this._Bt_Limpiar_R.Size = new System.Drawing.Size(25, 18);
            this._Bt_Limpiar_R.TabIndex = 122;
            this._Bt_Limpiar_R.UseVisualStyleBackColor = true;
            this._Bt_Limpiar_R.Click += new System.EventHandler(this._Bt_Limpiar_R_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(8, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 121;
            this.label1.Text = "Ruta:";
            // 
            // _Txt_Ruta
            // 
            this._Txt_Ruta.BackColor = System.Drawing.SystemColors.HighlightText;
            this._Txt_Ruta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._Txt_Ruta.Location = new System.Drawing.Point(10, 21);
            this._Txt_Ruta.Name = "_Txt_Ruta";
            this._Txt_Ruta.ReadOnly = true;
            this._Txt_Ruta.Size = new System.Drawing.Size(362, 18);
            this._Txt_Ruta.TabIndex = 119;
            // 
            // _Bt_Ruta
            // 
            this._Bt_Ruta.Cursor = System.Windows.Forms.Cursors.Hand;
            this._Bt_Ruta.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Khaki;
            this._Bt_Ruta.Image = ((System.Drawing.Image)(resources.GetObject("_Bt_Ruta.Image")));
            this._Bt_Ruta.Location = new System.Drawing.Point(378, 21);
            this._Bt_Ruta.Name = "_Bt_Ruta";
            this._Bt_Ruta.Size = new System.Drawing.Size(25, 18);
            this._Bt_Ruta.TabIndex = 120;
            this._Bt_Ruta.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this._Bt_Ruta.UseVisualStyleBackColor = true;
            this._Bt_Ruta.Click += new System.EventHandler(this._Bt_Ruta_Click);
            // 
            // _Chk_Liq
            // 
            this._Chk_Liq.AutoSize = true;
            this._Chk_Liq.Checked = true;
            this._Chk_Liq.CheckState = System.Windows.Forms.CheckState.Checked;
            this._Chk_Liq.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chk_Liq.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chk_Liq.Location = new System.Drawing.Point(604, 103);
            this._Chk_Liq.Name = "_Chk_Liq";
            this._Chk_Liq.Size = new System.Drawing.Size(130, 16);
            this._Chk_Liq.TabIndex = 68;
            this._Chk_Liq.Text = "Relaciones Liquidadas";
            this._Chk_Liq.UseVisualStyleBackColor = true;
            this._Chk_Liq.CheckedChanged += new System.EventHandler(this._Chk_Liq_CheckedChanged);
            // 
            // _Rb_Detallado
            // 
            this._Rb_Detallado.AutoSize = true;
            this._Rb_Detallado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Rb_Detallado.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Rb_Detallado.Location = new System.Drawing.Point(528, 103);
            this._Rb_Detallado.Name = "_Rb_Detallado";
            this._Rb_Detallado.Size = new System.Drawing.Size(70, 16);
            this._Rb_Detallado.TabIndex = 50;
            this._Rb_Detallado.Text = "Detallado";
            this._Rb_Detallado.UseVisualStyleBackColor = true;
            this._Rb_Detallado.CheckedChanged += new System.EventHandler(this._Rb_Detallado_CheckedChanged);
            // 
            // _Rb_Resumido
            // 
            this._Rb_Resumido.AutoSize = true;
            this._Rb_Resumido.Checked = true;
            this._Rb_Resumido.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Rb_Resumido.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Rb_Resumido.Location = new System.Drawing.Point(452, 103);
            this._Rb_Resumido.Name = "_Rb_Resumido";
            this._Rb_Resumido.Size = new System.Drawing.Size(70, 16);
            this._Rb_Resumido.TabIndex = 49;
            this._Rb_Resumido.TabStop = true;
            this._Rb_Resumido.Text = "Resumido";
            this._Rb_Resumido.UseVisualStyleBackColor = true;
            this._Rb_Resumido.CheckedChanged += new System.EventHandler(this._Rb_Resumido_CheckedChanged);
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Location = new System.Drawing.Point(0, 162);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Remote;
            this.reportViewer1.ServerReport.ReportServerUrl = new System.Uri("", System.UriKind.Relative);
            this.reportViewer1.ShowParameterPrompts = false;
            this.reportViewer1.Size = new System.Drawing.Size(1020, 327);
            this.reportViewer1.TabIndex = 5;
            // 
            // _Er_Error
            // 
            this._Er_Error.ContainerControl = this;
            // 
            // Frm_Inf_EfectEntrega
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 489);
            this.Controls.Add(this.reportViewer1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Inf_EfectEntrega";
            this.Text = "Informe - Efectividad de entrega";
            this.Load += new System.EventHandler(this.Frm_Inf_EfectEntrega_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._Er_Error)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton _Rb_Detallado;
        private System.Windows.Forms.RadioButton _Rb_Resumido;
        private System.Windows.Forms.Button _Bt_Consultar;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.ErrorProvider _Er_Error;
        private System.Windows.Forms.CheckBox _Chk_Liq;
        private System.Windows.Forms.Button _Bt_Limpiar_R;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox _Txt_Ruta;
        private System.Windows.Forms.Button _Bt_Ruta;
        private System.Windows.Forms.Button _Bt_Limpiar_C;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox _Txt_Cliente;
        private System.Windows.Forms.Button _Bt_Cliente;
        private System.Windows.Forms.Button _Bt_Limpiar_T;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox _Txt_Transportista;
        private System.Windows.Forms.Button _Bt_Transportista;
        private System.Windows.Forms.TextBox _Txt_Placa;
        private System.Windows.Forms.Button _Bt_Limpiar_P;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button _Bt_Placa;
        private System.Windows.Forms.Button _Bt_Limpiar_G;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox _Txt_Guia;
        private System.Windows.Forms.Button _Bt_Guia;
        private TELMELIX.Controles._Ctrl_ConsultaMes _Ctrl_ConsultaMes1;
    }
}
