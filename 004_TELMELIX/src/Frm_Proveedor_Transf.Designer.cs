namespace TELMELIX
{
    partial class Frm_Proveedor_Transf
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Proveedor_Transf));
            this._Tab_Ctrl = new System.Windows.Forms.TabControl();
            this.Tab_Selec = new System.Windows.Forms.TabPage();
            this.Lbl_Ri = new System.Windows.Forms.Label();
            this.Chk_Banc3 = new System.Windows.Forms.CheckBox();
            this.Chk_Banc2 = new System.Windows.Forms.CheckBox();
            this.Chk_Banc1 = new System.Windows.Forms.CheckBox();
            this.Print_Selec = new System.Windows.Forms.Button();
            this.Lbl_IDcod = new System.Windows.Forms.Label();
            this.Lbl_Info_Head = new System.Windows.Forms.Label();
            this.Lbl_Name = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.Lbl_Info_Banc = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Tab_Editar = new System.Windows.Forms.TabPage();
            this.Lbl_Name2 = new System.Windows.Forms.Label();
            this.Print_Edit = new System.Windows.Forms.Button();
            this.Lbl_Ri2 = new System.Windows.Forms.Label();
            this.Lbl_IDcod2 = new System.Windows.Forms.Label();
            this.Lbl_Info_Head2 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this._Cb_Banc1 = new System.Windows.Forms.ComboBox();
            this.Lbl_Info_Banc2 = new System.Windows.Forms.Label();
            this._Txt_Banc1 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this._Tab_Ctrl.SuspendLayout();
            this.Tab_Selec.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.Tab_Editar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // _Tab_Ctrl
            // 
            this._Tab_Ctrl.Controls.Add(this.Tab_Selec);
            this._Tab_Ctrl.Controls.Add(this.Tab_Editar);
            this._Tab_Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Tab_Ctrl.Location = new System.Drawing.Point(0, 0);
            this._Tab_Ctrl.Name = "_Tab_Ctrl";
            this._Tab_Ctrl.SelectedIndex = 0;
            this._Tab_Ctrl.Size = new System.Drawing.Size(568, 361);
            this._Tab_Ctrl.TabIndex = 0;
            // 
            // Tab_Selec
            // 
            this.Tab_Selec.Controls.Add(this.Lbl_Ri);
            this.Tab_Selec.Controls.Add(this.Chk_Banc3);
            this.Tab_Selec.Controls.Add(this.Chk_Banc2);
            this.Tab_Selec.Controls.Add(this.Chk_Banc1);
            this.Tab_Selec.Controls.Add(this.Print_Selec);
            this.Tab_Selec.Controls.Add(this.Lbl_IDcod);
            this.Tab_Selec.Controls.Add(this.Lbl_Info_Head);
            this.Tab_Selec.Controls.Add(this.Lbl_Name);
            this.Tab_Selec.Controls.Add(this.pictureBox3);
            this.Tab_Selec.Controls.Add(this.Lbl_Info_Banc);
            this.Tab_Selec.Controls.Add(this.pictureBox1);
            this.Tab_Selec.Location = new System.Drawing.Point(4, 21);
            this.Tab_Selec.Name = "Tab_Selec";
            this.Tab_Selec.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_Selec.Size = new System.Drawing.Size(560, 336);
            this.Tab_Selec.TabIndex = 0;
            this.Tab_Selec.Text = "Seleccionar";
            this.Tab_Selec.UseVisualStyleBackColor = true;
            // 
            // Lbl_Ri
            // 
            this.Lbl_Ri.AutoSize = true;
            this.Lbl_Ri.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Lbl_Ri.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_Ri.Location = new System.Drawing.Point(28, 78);
            this.Lbl_Ri.Name = "Lbl_Ri";
            this.Lbl_Ri.Size = new System.Drawing.Size(28, 15);
            this.Lbl_Ri.TabIndex = 138;
            this.Lbl_Ri.Text = "Rif: ";
            // 
            // Chk_Banc3
            // 
            this.Chk_Banc3.AutoSize = true;
            this.Chk_Banc3.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Chk_Banc3.Enabled = false;
            this.Chk_Banc3.Font = new System.Drawing.Font("Verdana", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Chk_Banc3.Location = new System.Drawing.Point(28, 259);
            this.Chk_Banc3.Name = "Chk_Banc3";
            this.Chk_Banc3.Size = new System.Drawing.Size(244, 18);
            this.Chk_Banc3.TabIndex = 137;
            this.Chk_Banc3.Text = "Banco: xxx Numero de cuenta: xxx";
            this.Chk_Banc3.UseVisualStyleBackColor = false;
            this.Chk_Banc3.CheckedChanged += new System.EventHandler(this.Chk_Banc3_CheckedChanged);
            // 
            // Chk_Banc2
            // 
            this.Chk_Banc2.AutoSize = true;
            this.Chk_Banc2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Chk_Banc2.Enabled = false;
            this.Chk_Banc2.Font = new System.Drawing.Font("Verdana", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Chk_Banc2.Location = new System.Drawing.Point(28, 225);
            this.Chk_Banc2.Name = "Chk_Banc2";
            this.Chk_Banc2.Size = new System.Drawing.Size(244, 18);
            this.Chk_Banc2.TabIndex = 136;
            this.Chk_Banc2.Text = "Banco: xxx Numero de cuenta: xxx";
            this.Chk_Banc2.UseVisualStyleBackColor = false;
            this.Chk_Banc2.CheckedChanged += new System.EventHandler(this.Chk_Banc2_CheckedChanged);
            // 
            // Chk_Banc1
            // 
            this.Chk_Banc1.AutoSize = true;
            this.Chk_Banc1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Chk_Banc1.Enabled = false;
            this.Chk_Banc1.Font = new System.Drawing.Font("Verdana", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Chk_Banc1.Location = new System.Drawing.Point(28, 191);
            this.Chk_Banc1.Name = "Chk_Banc1";
            this.Chk_Banc1.Size = new System.Drawing.Size(244, 18);
            this.Chk_Banc1.TabIndex = 135;
            this.Chk_Banc1.Text = "Banco: xxx Numero de cuenta: xxx";
            this.Chk_Banc1.UseVisualStyleBackColor = false;
            this.Chk_Banc1.CheckedChanged += new System.EventHandler(this.Chk_Banc1_CheckedChanged);
            // 
            // Print_Selec
            // 
            this.Print_Selec.Enabled = false;
            this.Print_Selec.Location = new System.Drawing.Point(243, 302);
            this.Print_Selec.Name = "Print_Selec";
            this.Print_Selec.Size = new System.Drawing.Size(75, 23);
            this.Print_Selec.TabIndex = 133;
            this.Print_Selec.Text = "Imprimir";
            this.Print_Selec.UseVisualStyleBackColor = true;
            this.Print_Selec.Click += new System.EventHandler(this.Print_Selec_Click);
            // 
            // Lbl_IDcod
            // 
            this.Lbl_IDcod.AutoSize = true;
            this.Lbl_IDcod.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Lbl_IDcod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_IDcod.Location = new System.Drawing.Point(28, 45);
            this.Lbl_IDcod.Name = "Lbl_IDcod";
            this.Lbl_IDcod.Size = new System.Drawing.Size(49, 15);
            this.Lbl_IDcod.TabIndex = 132;
            this.Lbl_IDcod.Text = "Codigo ";
            // 
            // Lbl_Info_Head
            // 
            this.Lbl_Info_Head.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Lbl_Info_Head.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Lbl_Info_Head.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_Info_Head.Location = new System.Drawing.Point(20, 14);
            this.Lbl_Info_Head.Name = "Lbl_Info_Head";
            this.Lbl_Info_Head.Size = new System.Drawing.Size(520, 15);
            this.Lbl_Info_Head.TabIndex = 127;
            this.Lbl_Info_Head.Text = "Información del ";
            this.Lbl_Info_Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_Name
            // 
            this.Lbl_Name.AutoSize = true;
            this.Lbl_Name.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Lbl_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_Name.Location = new System.Drawing.Point(28, 109);
            this.Lbl_Name.Name = "Lbl_Name";
            this.Lbl_Name.Size = new System.Drawing.Size(58, 15);
            this.Lbl_Name.TabIndex = 124;
            this.Lbl_Name.Text = "Nombre: ";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.SystemColors.ControlDark;
            this.pictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox3.Location = new System.Drawing.Point(15, 12);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(530, 135);
            this.pictureBox3.TabIndex = 131;
            this.pictureBox3.TabStop = false;
            // 
            // Lbl_Info_Banc
            // 
            this.Lbl_Info_Banc.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Lbl_Info_Banc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_Info_Banc.Location = new System.Drawing.Point(20, 160);
            this.Lbl_Info_Banc.Name = "Lbl_Info_Banc";
            this.Lbl_Info_Banc.Size = new System.Drawing.Size(520, 15);
            this.Lbl_Info_Banc.TabIndex = 113;
            this.Lbl_Info_Banc.Text = "Información Bancaria del ";
            this.Lbl_Info_Banc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox1.Location = new System.Drawing.Point(15, 158);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(530, 138);
            this.pictureBox1.TabIndex = 117;
            this.pictureBox1.TabStop = false;
            // 
            // Tab_Editar
            // 
            this.Tab_Editar.Controls.Add(this.Lbl_Name2);
            this.Tab_Editar.Controls.Add(this.Print_Edit);
            this.Tab_Editar.Controls.Add(this.Lbl_Ri2);
            this.Tab_Editar.Controls.Add(this.Lbl_IDcod2);
            this.Tab_Editar.Controls.Add(this.Lbl_Info_Head2);
            this.Tab_Editar.Controls.Add(this.pictureBox4);
            this.Tab_Editar.Controls.Add(this._Cb_Banc1);
            this.Tab_Editar.Controls.Add(this.Lbl_Info_Banc2);
            this.Tab_Editar.Controls.Add(this._Txt_Banc1);
            this.Tab_Editar.Controls.Add(this.label12);
            this.Tab_Editar.Controls.Add(this.label13);
            this.Tab_Editar.Controls.Add(this.pictureBox2);
            this.Tab_Editar.Location = new System.Drawing.Point(4, 21);
            this.Tab_Editar.Name = "Tab_Editar";
            this.Tab_Editar.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_Editar.Size = new System.Drawing.Size(560, 336);
            this.Tab_Editar.TabIndex = 1;
            this.Tab_Editar.Text = "Editar";
            this.Tab_Editar.UseVisualStyleBackColor = true;
            // 
            // Lbl_Name2
            // 
            this.Lbl_Name2.AutoSize = true;
            this.Lbl_Name2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Lbl_Name2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_Name2.Location = new System.Drawing.Point(28, 110);
            this.Lbl_Name2.Name = "Lbl_Name2";
            this.Lbl_Name2.Size = new System.Drawing.Size(58, 15);
            this.Lbl_Name2.TabIndex = 145;
            this.Lbl_Name2.Text = "Nombre: ";
            // 
            // Print_Edit
            // 
            this.Print_Edit.Enabled = false;
            this.Print_Edit.Location = new System.Drawing.Point(240, 298);
            this.Print_Edit.Name = "Print_Edit";
            this.Print_Edit.Size = new System.Drawing.Size(75, 23);
            this.Print_Edit.TabIndex = 144;
            this.Print_Edit.Text = "Imprimir";
            this.Print_Edit.UseVisualStyleBackColor = true;
            this.Print_Edit.Click += new System.EventHandler(this.Print_Edit_Click);
            // 
            // Lbl_Ri2
            // 
            this.Lbl_Ri2.AutoSize = true;
            this.Lbl_Ri2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Lbl_Ri2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_Ri2.Location = new System.Drawing.Point(28, 79);
            this.Lbl_Ri2.Name = "Lbl_Ri2";
            this.Lbl_Ri2.Size = new System.Drawing.Size(28, 15);
            this.Lbl_Ri2.TabIndex = 143;
            this.Lbl_Ri2.Text = "Rif: ";
            // 
            // Lbl_IDcod2
            // 
            this.Lbl_IDcod2.AutoSize = true;
            this.Lbl_IDcod2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Lbl_IDcod2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_IDcod2.Location = new System.Drawing.Point(28, 48);
            this.Lbl_IDcod2.Name = "Lbl_IDcod2";
            this.Lbl_IDcod2.Size = new System.Drawing.Size(49, 15);
            this.Lbl_IDcod2.TabIndex = 142;
            this.Lbl_IDcod2.Text = "Codigo ";
            // 
            // Lbl_Info_Head2
            // 
            this.Lbl_Info_Head2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Lbl_Info_Head2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_Info_Head2.Location = new System.Drawing.Point(20, 17);
            this.Lbl_Info_Head2.Name = "Lbl_Info_Head2";
            this.Lbl_Info_Head2.Size = new System.Drawing.Size(520, 15);
            this.Lbl_Info_Head2.TabIndex = 140;
            this.Lbl_Info_Head2.Text = "Información del ";
            this.Lbl_Info_Head2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.SystemColors.ControlDark;
            this.pictureBox4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox4.Location = new System.Drawing.Point(15, 15);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(530, 135);
            this.pictureBox4.TabIndex = 141;
            this.pictureBox4.TabStop = false;
            // 
            // _Cb_Banc1
            // 
            this._Cb_Banc1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._Cb_Banc1.Enabled = false;
            this._Cb_Banc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Cb_Banc1.Location = new System.Drawing.Point(151, 202);
            this._Cb_Banc1.Name = "_Cb_Banc1";
            this._Cb_Banc1.Size = new System.Drawing.Size(384, 23);
            this._Cb_Banc1.TabIndex = 128;
            // 
            // Lbl_Info_Banc2
            // 
            this.Lbl_Info_Banc2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Lbl_Info_Banc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_Info_Banc2.Location = new System.Drawing.Point(20, 167);
            this.Lbl_Info_Banc2.Name = "Lbl_Info_Banc2";
            this.Lbl_Info_Banc2.Size = new System.Drawing.Size(520, 15);
            this.Lbl_Info_Banc2.TabIndex = 127;
            this.Lbl_Info_Banc2.Text = "Información Bancaria del ";
            this.Lbl_Info_Banc2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Txt_Banc1
            // 
            this._Txt_Banc1.BackColor = System.Drawing.Color.White;
            this._Txt_Banc1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._Txt_Banc1.Enabled = false;
            this._Txt_Banc1.Location = new System.Drawing.Point(151, 244);
            this._Txt_Banc1.MaxLength = 30;
            this._Txt_Banc1.Name = "_Txt_Banc1";
            this._Txt_Banc1.Size = new System.Drawing.Size(384, 18);
            this._Txt_Banc1.TabIndex = 120;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.SystemColors.ControlDark;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(25, 244);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(118, 15);
            this.label12.TabIndex = 119;
            this.label12.Text = "Cuenta Bancaria N°.";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.SystemColors.ControlDark;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(98, 205);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(45, 15);
            this.label13.TabIndex = 118;
            this.label13.Text = "Banco:";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox2.Location = new System.Drawing.Point(15, 165);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(530, 126);
            this.pictureBox2.TabIndex = 131;
            this.pictureBox2.TabStop = false;
            // 
            // Frm_Proveedor_Transf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 361);
            this.ControlBox = false;
            this.Controls.Add(this._Tab_Ctrl);
            this.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Proveedor_Transf";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Datos Proveedor Transferencia";
            this._Tab_Ctrl.ResumeLayout(false);
            this.Tab_Selec.ResumeLayout(false);
            this.Tab_Selec.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.Tab_Editar.ResumeLayout(false);
            this.Tab_Editar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl _Tab_Ctrl;
        private System.Windows.Forms.TabPage Tab_Selec;
        private System.Windows.Forms.TabPage Tab_Editar;
        private System.Windows.Forms.Label Lbl_Info_Banc;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label Lbl_Info_Head;
        private System.Windows.Forms.Label Lbl_Name;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label Lbl_IDcod;
        private System.Windows.Forms.ComboBox _Cb_Banc1;
        private System.Windows.Forms.Label Lbl_Info_Banc2;
        private System.Windows.Forms.TextBox _Txt_Banc1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.CheckBox Chk_Banc3;
        private System.Windows.Forms.CheckBox Chk_Banc2;
        private System.Windows.Forms.CheckBox Chk_Banc1;
        private System.Windows.Forms.Button Print_Selec;
        private System.Windows.Forms.Label Lbl_Ri;
        private System.Windows.Forms.Button Print_Edit;
        private System.Windows.Forms.Label Lbl_Ri2;
        private System.Windows.Forms.Label Lbl_IDcod2;
        private System.Windows.Forms.Label Lbl_Info_Head2;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label Lbl_Name2;
    }
}
