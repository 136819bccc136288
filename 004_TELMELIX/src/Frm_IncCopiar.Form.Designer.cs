namespace TELMELIX
{
    partial class Frm_IncCopiar
    {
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
            this._Grb_Desde = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this._Cmb_CompDesde = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this._Cmb_GrupoDesde = new System.Windows.Forms.ComboBox();
            this._Lbl_Ano = new System.Windows.Forms.Label();
            this._Cmb_AnoDesde = new System.Windows.Forms.ComboBox();
            this._Lbl_Mes = new System.Windows.Forms.Label();
            this._Cmb_MesDesde = new System.Windows.Forms.ComboBox();
            this._Grb_Para = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this._Cmb_CompPara = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this._Cmb_GrupoPara = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this._Cmb_AnoPara = new System.Windows.Forms.ComboBox();
            this._Lbl_MesPara = new System.Windows.Forms.Label();
            this._Cmb_MesPara = new System.Windows.Forms.ComboBox();
            this._Bt_Copiar = new System.Windows.Forms.Button();
            this._Pnl_Clave = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this._Txt_Clave = new System.Windows.Forms.TextBox();
            this._Bt_AceptarClave = new System.Windows.Forms.Button();
            this._Bt_CancelarClave = new System.Windows.Forms.Button();
            this._Grb_Desde.SuspendLayout();
            this._Grb_Para.SuspendLayout();
            this._Pnl_Clave.SuspendLayout();
            this.SuspendLayout();
            // 
            // _Grb_Desde
            // 
            this._Grb_Desde.Controls.Add(this._Cmb_CompDesde);
            this._Grb_Desde.Controls.Add(this.label1);
            this._Grb_Desde.Controls.Add(this._Cmb_GrupoDesde);
            this._Grb_Desde.Controls.Add(this.label2);
            this._Grb_Desde.Controls.Add(this._Cmb_AnoDesde);
            this._Grb_Desde.Controls.Add(this._Lbl_Ano);
            this._Grb_Desde.Controls.Add(this._Cmb_MesDesde);
            this._Grb_Desde.Controls.Add(this._Lbl_Mes);
            this._Grb_Desde.Location = new System.Drawing.Point(12, 12);
            this._Grb_Desde.Name = "_Grb_Desde";
            this._Grb_Desde.Size = new System.Drawing.Size(260, 135);
            this._Grb_Desde.TabIndex = 0;
            this._Grb_Desde.TabStop = false;
            this._Grb_Desde.Text = "Desde";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 25);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Compañía:";
            // 
            // _Cmb_CompDesde
            // 
            this._Cmb_CompDesde.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._Cmb_CompDesde.Location = new System.Drawing.Point(80, 22);
            this._Cmb_CompDesde.Name = "_Cmb_CompDesde";
            this._Cmb_CompDesde.Size = new System.Drawing.Size(170, 21);
            this._Cmb_CompDesde.TabIndex = 1;
            this._Cmb_CompDesde.SelectedIndexChanged += new System.EventHandler(this._Cmb_CompDesde_SelectedIndexChanged);
            this._Cmb_CompDesde.DropDown += new System.EventHandler(this._Cmb_CompDesde_DropDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 52);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Grupo:";
            // 
            // _Cmb_GrupoDesde
            // 
            this._Cmb_GrupoDesde.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._Cmb_GrupoDesde.Enabled = false;
            this._Cmb_GrupoDesde.Location = new System.Drawing.Point(80, 49);
            this._Cmb_GrupoDesde.Name = "_Cmb_GrupoDesde";
            this._Cmb_GrupoDesde.Size = new System.Drawing.Size(170, 21);
            this._Cmb_GrupoDesde.TabIndex = 3;
            this._Cmb_GrupoDesde.SelectedIndexChanged += new System.EventHandler(this._Cmb_GrupoDesde_SelectedIndexChanged);
            this._Cmb_GrupoDesde.DropDown += new System.EventHandler(this._Cmb_GrupoDesde_DropDown);
            // 
            // _Lbl_Ano
            // 
            this._Lbl_Ano.AutoSize = true;
            this._Lbl_Ano.Location = new System.Drawing.Point(8, 79);
            this._Lbl_Ano.Name = "_Lbl_Ano";
            this._Lbl_Ano.TabIndex = 4;
            this._Lbl_Ano.Text = "Año:";
            // 
            // _Cmb_AnoDesde
            // 
            this._Cmb_AnoDesde.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._Cmb_AnoDesde.Enabled = false;
            this._Cmb_AnoDesde.Location = new System.Drawing.Point(80, 76);
            this._Cmb_AnoDesde.Name = "_Cmb_AnoDesde";
            this._Cmb_AnoDesde.Size = new System.Drawing.Size(170, 21);
            this._Cmb_AnoDesde.TabIndex = 5;
            this._Cmb_AnoDesde.SelectedIndexChanged += new System.EventHandler(this._Cmb_AnoDesde_SelectedIndexChanged);
            this._Cmb_AnoDesde.DropDown += new System.EventHandler(this._Cmb_AnoDesde_DropDown);
            // 
            // _Lbl_Mes
            // 
            this._Lbl_Mes.AutoSize = true;
            this._Lbl_Mes.Location = new System.Drawing.Point(8, 106);
            this._Lbl_Mes.Name = "_Lbl_Mes";
            this._Lbl_Mes.TabIndex = 6;
            this._Lbl_Mes.Text = "Mes:";
            // 
            // _Cmb_MesDesde
            // 
            this._Cmb_MesDesde.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._Cmb_MesDesde.Enabled = false;
            this._Cmb_MesDesde.Location = new System.Drawing.Point(80, 103);
            this._Cmb_MesDesde.Name = "_Cmb_MesDesde";
            this._Cmb_MesDesde.Size = new System.Drawing.Size(170, 21);
            this._Cmb_MesDesde.TabIndex = 7;
            this._Cmb_MesDesde.DropDown += new System.EventHandler(this._Cmb_MesDesde_DropDown);
            // 
            // _Grb_Para
            // 
            this._Grb_Para.Controls.Add(this._Cmb_CompPara);
            this._Grb_Para.Controls.Add(this.label4);
            this._Grb_Para.Controls.Add(this._Cmb_GrupoPara);
            this._Grb_Para.Controls.Add(this.label5);
            this._Grb_Para.Controls.Add(this._Cmb_AnoPara);
            this._Grb_Para.Controls.Add(this.label6);
            this._Grb_Para.Controls.Add(this._Cmb_MesPara);
            this._Grb_Para.Controls.Add(this._Lbl_MesPara);
            this._Grb_Para.Location = new System.Drawing.Point(284, 12);
            this._Grb_Para.Name = "_Grb_Para";
            this._Grb_Para.Size = new System.Drawing.Size(260, 135);
            this._Grb_Para.TabIndex = 1;
            this._Grb_Para.TabStop = false;
            this._Grb_Para.Text = "Para";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 25);
            this.label4.Name = "label4";
            this.label4.TabIndex = 0;
            this.label4.Text = "Compañía:";
            // 
            // _Cmb_CompPara
            // 
            this._Cmb_CompPara.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._Cmb_CompPara.Location = new System.Drawing.Point(80, 22);
            this._Cmb_CompPara.Name = "_Cmb_CompPara";
            this._Cmb_CompPara.Size = new System.Drawing.Size(170, 21);
            this._Cmb_CompPara.TabIndex = 1;
            this._Cmb_CompPara.SelectedIndexChanged += new System.EventHandler(this._Cmb_CompPara_SelectedIndexChanged);
            this._Cmb_CompPara.DropDown += new System.EventHandler(this._Cmb_CompPara_DropDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 52);
            this.label5.Name = "label5";
            this.label5.TabIndex = 2;
            this.label5.Text = "Grupo:";
            // 
            // _Cmb_GrupoPara
            // 
            this._Cmb_GrupoPara.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._Cmb_GrupoPara.Enabled = false;
            this._Cmb_GrupoPara.Location = new System.Drawing.Point(80, 49);
            this._Cmb_GrupoPara.Name = "_Cmb_GrupoPara";
            this._Cmb_GrupoPara.Size = new System.Drawing.Size(170, 21);
            this._Cmb_GrupoPara.TabIndex = 3;
            this._Cmb_GrupoPara.SelectedIndexChanged += new System.EventHandler(this._Cmb_GrupoPara_SelectedIndexChanged);
            this._Cmb_GrupoPara.DropDown += new System.EventHandler(this._Cmb_GrupoPara_DropDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 79);
            this.label6.Name = "label6";
            this.label6.TabIndex = 4;
            this.label6.Text = "Año:";
            // 
            // _Cmb_AnoPara
            // 
            this._Cmb_AnoPara.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._Cmb_AnoPara.Enabled = false;
            this._Cmb_AnoPara.Location = new System.Drawing.Point(80, 76);
            this._Cmb_AnoPara.Name = "_Cmb_AnoPara";
            this._Cmb_AnoPara.Size = new System.Drawing.Size(170, 21);
            this._Cmb_AnoPara.TabIndex = 5;
            this._Cmb_AnoPara.SelectedIndexChanged += new System.EventHandler(this._Cmb_AnoPara_SelectedIndexChanged);
            this._Cmb_AnoPara.DropDown += new System.EventHandler(this._Cmb_AnoPara_DropDown);
            // 
            // _Lbl_MesPara
            // 
            this._Lbl_MesPara.AutoSize = true;
            this._Lbl_MesPara.Location = new System.Drawing.Point(8, 106);
            this._Lbl_MesPara.Name = "_Lbl_MesPara";
            this._Lbl_MesPara.TabIndex = 6;
            this._Lbl_MesPara.Text = "Mes:";
            // 
            // _Cmb_MesPara
            // 
            this._Cmb_MesPara.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._Cmb_MesPara.Enabled = false;
            this._Cmb_MesPara.Location = new System.Drawing.Point(80, 103);
            this._Cmb_MesPara.Name = "_Cmb_MesPara";
            this._Cmb_MesPara.Size = new System.Drawing.Size(170, 21);
            this._Cmb_MesPara.TabIndex = 7;
            this._Cmb_MesPara.SelectedIndexChanged += new System.EventHandler(this._Cmb_MesPara_SelectedIndexChanged);
            this._Cmb_MesPara.DropDown += new System.EventHandler(this._Cmb_MesPara_DropDown);
            // 
            // _Bt_Copiar
            // 
            this._Bt_Copiar.Enabled = false;
            this._Bt_Copiar.Location = new System.Drawing.Point(469, 155);
            this._Bt_Copiar.Name = "_Bt_Copiar";
            this._Bt_Copiar.Size = new System.Drawing.Size(75, 23);
            this._Bt_Copiar.TabIndex = 2;
            this._Bt_Copiar.Text = "Copiar";
            this._Bt_Copiar.UseVisualStyleBackColor = true;
            this._Bt_Copiar.Click += new System.EventHandler(this._Bt_Copiar_Click);
            // 
            // _Pnl_Clave
            // 
            this._Pnl_Clave.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._Pnl_Clave.Controls.Add(this._Bt_CancelarClave);
            this._Pnl_Clave.Controls.Add(this._Bt_AceptarClave);
            this._Pnl_Clave.Controls.Add(this._Txt_Clave);
            this._Pnl_Clave.Controls.Add(this.label8);
            this._Pnl_Clave.Controls.Add(this.label9);
            this._Pnl_Clave.Location = new System.Drawing.Point(163, 45);
            this._Pnl_Clave.Name = "_Pnl_Clave";
            this._Pnl_Clave.Size = new System.Drawing.Size(230, 100);
            this._Pnl_Clave.TabIndex = 3;
            this._Pnl_Clave.Visible = false;
            this._Pnl_Clave.VisibleChanged += new System.EventHandler(this._Pnl_Clave_VisibleChanged);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label9.Dock = System.Windows.Forms.DockStyle.Top;
            this.label9.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(228, 20);
            this.label9.TabIndex = 0;
            this.label9.Text = "Introduzca su clave";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 38);
            this.label8.Name = "label8";
            this.label8.TabIndex = 1;
            this.label8.Text = "Clave:";
            // 
            // _Txt_Clave
            // 
            this._Txt_Clave.Location = new System.Drawing.Point(60, 35);
            this._Txt_Clave.Name = "_Txt_Clave";
            this._Txt_Clave.PasswordChar = '*';
            this._Txt_Clave.Size = new System.Drawing.Size(155, 20);
            this._Txt_Clave.TabIndex = 2;
            // 
            // _Bt_AceptarClave
            // 
            this._Bt_AceptarClave.Location = new System.Drawing.Point(60, 66);
            this._Bt_AceptarClave.Name = "_Bt_AceptarClave";
            this._Bt_AceptarClave.Size = new System.Drawing.Size(75, 23);
            this._Bt_AceptarClave.TabIndex = 3;
            this._Bt_AceptarClave.Text = "Aceptar";
            this._Bt_AceptarClave.UseVisualStyleBackColor = true;
            this._Bt_AceptarClave.Click += new System.EventHandler(this._Bt_AceptarClave_Click);
            // 
            // _Bt_CancelarClave
            // 
            this._Bt_CancelarClave.Location = new System.Drawing.Point(140, 66);
            this._Bt_CancelarClave.Name = "_Bt_CancelarClave";
            this._Bt_CancelarClave.Size = new System.Drawing.Size(75, 23);
            this._Bt_CancelarClave.TabIndex = 4;
            this._Bt_CancelarClave.Text = "Cancelar";
            this._Bt_CancelarClave.UseVisualStyleBackColor = true;
            this._Bt_CancelarClave.Click += new System.EventHandler(this._Bt_CancelarClave_Click);
            // 
            // Frm_IncCopiar
            // 
            this.ClientSize = new System.Drawing.Size(556, 190);
            this.Controls.Add(this._Pnl_Clave);
            this.Controls.Add(this._Bt_Copiar);
            this.Controls.Add(this._Grb_Para);
            this.Controls.Add(this._Grb_Desde);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Frm_IncCopiar";
            this.Text = "Copiar incentivos";
            this.Load += new System.EventHandler(this.Frm_IncCopiar_Load);
            this._Grb_Desde.ResumeLayout(false);
            this._Grb_Desde.PerformLayout();
            this._Grb_Para.ResumeLayout(false);
            this._Grb_Para.PerformLayout();
            this._Pnl_Clave.ResumeLayout(false);
            this._Pnl_Clave.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
