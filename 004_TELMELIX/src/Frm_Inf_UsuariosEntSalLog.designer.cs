namespace TELMELIX
{
	partial class Frm_Inf_UsuariosEntSalLog : global::System.Windows.Forms.Form
	{
		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(Frm_Inf_UsuariosEntSalLog));
			_Rpt_ReportUsers = new global::Microsoft.Reporting.WinForms.ReportViewer();
			panel1 = new global::System.Windows.Forms.Panel();
			_Bt_Consultar_Clasif = new global::System.Windows.Forms.Button();
			_Txt_Ip = new global::System.Windows.Forms.TextBox();
			label3 = new global::System.Windows.Forms.Label();
			_Chk_FiltrarFecha = new global::System.Windows.Forms.CheckBox();
			_Dtp_Hasta = new global::System.Windows.Forms.DateTimePicker();
			label2 = new global::System.Windows.Forms.Label();
			_Dtp_Desde = new global::System.Windows.Forms.DateTimePicker();
			label1 = new global::System.Windows.Forms.Label();
			_Txt_Usuario = new global::System.Windows.Forms.TextBox();
			_Lbl_Usuario = new global::System.Windows.Forms.Label();
			_Chk_VerConectados = new global::System.Windows.Forms.CheckBox();
			panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// _Rpt_ReportUsers
			// 
			this._Rpt_ReportUsers.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this._Rpt_ReportUsers.Location = new global::System.Drawing.Point(0, 90);
			this._Rpt_ReportUsers.Name = "_Rpt_ReportUsers";
			this._Rpt_ReportUsers.ServerReport.ReportServerUrl = new global::System.Uri("", global::System.UriKind.Relative);
			this._Rpt_ReportUsers.Size = new global::System.Drawing.Size(792, 483);
			this._Rpt_ReportUsers.TabIndex = 7;
			// 
			// panel1
			// 
			panel1.Controls.Add(_Chk_VerConectados);
			panel1.Controls.Add(_Bt_Consultar_Clasif);
			panel1.Controls.Add(_Txt_Ip);
			panel1.Controls.Add(label3);
			panel1.Controls.Add(_Chk_FiltrarFecha);
			panel1.Controls.Add(_Dtp_Hasta);
			panel1.Controls.Add(label2);
			panel1.Controls.Add(_Dtp_Desde);
			panel1.Controls.Add(label1);
			panel1.Controls.Add(_Txt_Usuario);
			panel1.Controls.Add(_Lbl_Usuario);
			panel1.Dock = global::System.Windows.Forms.DockStyle.Top;
			panel1.Location = new global::System.Drawing.Point(0, 0);
			panel1.Name = "panel1";
			panel1.Size = new global::System.Drawing.Size(792, 90);
			panel1.TabIndex = 8;
			// 
			// _Bt_Consultar_Clasif
			// 
			_Bt_Consultar_Clasif.Cursor = global::System.Windows.Forms.Cursors.Hand;
			_Bt_Consultar_Clasif.Font = new global::System.Drawing.Font("Verdana", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			_Bt_Consultar_Clasif.Image = ((global::System.Drawing.Image)(resources.GetObject("_Bt_Consultar_Clasif.Image")));
			_Bt_Consultar_Clasif.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			_Bt_Consultar_Clasif.Location = new global::System.Drawing.Point(445, 45);
			_Bt_Consultar_Clasif.Name = "_Bt_Consultar_Clasif";
			_Bt_Consultar_Clasif.Size = new global::System.Drawing.Size(114, 31);
			_Bt_Consultar_Clasif.TabIndex = 64;
			_Bt_Consultar_Clasif.Text = "Consultar";
			_Bt_Consultar_Clasif.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			_Bt_Consultar_Clasif.UseVisualStyleBackColor = true;
			_Bt_Consultar_Clasif.Click += new global::System.EventHandler(this._Bt_Consultar_Clasif_Click);
			// 
			// _Txt_Ip
			// 
			_Txt_Ip.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			_Txt_Ip.Font = new global::System.Drawing.Font("Verdana", 6.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			_Txt_Ip.Location = new global::System.Drawing.Point(64, 31);
			_Txt_Ip.MaxLength = 100;
			_Txt_Ip.Name = "_Txt_Ip";
			_Txt_Ip.Size = new global::System.Drawing.Size(180, 18);
			_Txt_Ip.TabIndex = 14;
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.Location = new global::System.Drawing.Point(12, 32);
			label3.Name = "label3";
			label3.Size = new global::System.Drawing.Size(20, 13);
			label3.TabIndex = 13;
			label3.Text = "IP:";
			// 
			// _Chk_FiltrarFecha
			// 
			_Chk_FiltrarFecha.AutoSize = true;
			_Chk_FiltrarFecha.Location = new global::System.Drawing.Point(326, 58);
			_Chk_FiltrarFecha.Name = "_Chk_FiltrarFecha";
			_Chk_FiltrarFecha.Size = new global::System.Drawing.Size(99, 17);
			_Chk_FiltrarFecha.TabIndex = 12;
			_Chk_FiltrarFecha.Text = "Filtrar por fecha";
			_Chk_FiltrarFecha.UseVisualStyleBackColor = true;
			_Chk_FiltrarFecha.CheckedChanged += new global::System.EventHandler(this._Chk_FiltrarFecha_CheckedChanged);
			// 
			// _Dtp_Hasta
			// 
			_Dtp_Hasta.CustomFormat = "dd/MM/yyyy";
			_Dtp_Hasta.Enabled = false;
			_Dtp_Hasta.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
			_Dtp_Hasta.Location = new global::System.Drawing.Point(212, 54);
			_Dtp_Hasta.Name = "_Dtp_Hasta";
			_Dtp_Hasta.Size = new global::System.Drawing.Size(97, 20);
			_Dtp_Hasta.TabIndex = 11;
			_Dtp_Hasta.Value = new global::System.DateTime(2008, 5, 28, 0, 0, 0, 0);
			_Dtp_Hasta.ValueChanged += new global::System.EventHandler(this._Dtp_Hasta_ValueChanged);
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Location = new global::System.Drawing.Point(168, 58);
			label2.Name = "label2";
			label2.Size = new global::System.Drawing.Size(38, 13);
			label2.TabIndex = 10;
			label2.Text = "Hasta:";
			// 
			// _Dtp_Desde
			// 
			_Dtp_Desde.CustomFormat = "dd/MM/yyyy";
			_Dtp_Desde.Enabled = false;
			_Dtp_Desde.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
			_Dtp_Desde.Location = new global::System.Drawing.Point(65, 54);
			_Dtp_Desde.Name = "_Dtp_Desde";
			_Dtp_Desde.Size = new global::System.Drawing.Size(97, 20);
			_Dtp_Desde.TabIndex = 9;
			_Dtp_Desde.Value = new global::System.DateTime(2008, 5, 28, 0, 0, 0, 0);
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new global::System.Drawing.Point(13, 58);
			label1.Name = "label1";
			label1.Size = new global::System.Drawing.Size(41, 13);
			label1.TabIndex = 7;
			label1.Text = "Desde:";
			// 
			// _Txt_Usuario
			// 
			_Txt_Usuario.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			_Txt_Usuario.Font = new global::System.Drawing.Font("Verdana", 6.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			_Txt_Usuario.Location = new global::System.Drawing.Point(65, 7);
			_Txt_Usuario.MaxLength = 100;
			_Txt_Usuario.Name = "_Txt_Usuario";
			_Txt_Usuario.Size = new global::System.Drawing.Size(180, 18);
			_Txt_Usuario.TabIndex = 6;
			// 
			// _Lbl_Usuario
			// 
			_Lbl_Usuario.AutoSize = true;
			_Lbl_Usuario.Location = new global::System.Drawing.Point(13, 8);
			_Lbl_Usuario.Name = "_Lbl_Usuario";
			_Lbl_Usuario.Size = new global::System.Drawing.Size(46, 13);
			_Lbl_Usuario.TabIndex = 0;
			_Lbl_Usuario.Text = "Usuario:";
			// 
			// _Chk_VerConectados
			// 
			_Chk_VerConectados.AutoSize = true;
			_Chk_VerConectados.Location = new global::System.Drawing.Point(326, 28);
			_Chk_VerConectados.Name = "_Chk_VerConectados";
			_Chk_VerConectados.Size = new global::System.Drawing.Size(123, 17);
			_Chk_VerConectados.TabIndex = 65;
			_Chk_VerConectados.Text = "Ver solo conectados";
			_Chk_VerConectados.UseVisualStyleBackColor = true;
			// 
			// Frm_Inf_UsuariosEntSalLog
			// 
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new global::System.Drawing.Size(792, 573);
			this.Controls.Add(this._Rpt_ReportUsers);
			this.Controls.Add(panel1);
			this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Frm_Inf_UsuariosEntSalLog";
			this.Text = "Consulta de lógicos de entrada y salida de los usuarios";
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			this.ResumeLayout(false);
		}

		private global::Microsoft.Reporting.WinForms.ReportViewer _Rpt_ReportUsers;
		private global::System.Windows.Forms.Panel panel1;
		private global::System.Windows.Forms.Label _Lbl_Usuario;
		private global::System.Windows.Forms.Label label1;
		private global::System.Windows.Forms.TextBox _Txt_Usuario;
		private global::System.Windows.Forms.TextBox _Txt_Ip;
		private global::System.Windows.Forms.Label label3;
		private global::System.Windows.Forms.CheckBox _Chk_FiltrarFecha;
		private global::System.Windows.Forms.DateTimePicker _Dtp_Hasta;
		private global::System.Windows.Forms.Label label2;
		private global::System.Windows.Forms.DateTimePicker _Dtp_Desde;
		private global::System.Windows.Forms.Button _Bt_Consultar_Clasif;
		private global::System.Windows.Forms.CheckBox _Chk_VerConectados;
	}
}
