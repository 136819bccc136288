namespace TELMELIX
{
    partial class Frm_Inf_ResumenRetPatPorMes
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Inf_ResumenRetPatPorMes));
            this._Grb_Main = new System.Windows.Forms.GroupBox();
            this._Bt_Exportar_TXT = new System.Windows.Forms.Button();
            this._Bt_ConsultarRpt = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this._dtpFechaHasta = new System.Windows.Forms.DateTimePicker();
            this._dtpFechaDesde = new System.Windows.Forms.DateTimePicker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this._rVResPatProc = new Microsoft.Reporting.WinForms.ReportViewer();
            this._sfdGeneraTxt = new System.Windows.Forms.SaveFileDialog();
            this._Grb_Main.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _Grb_Main
            // 
            this._Grb_Main.Controls.Add(this._Bt_Exportar_TXT);
            this._Grb_Main.Controls.Add(this._Bt_ConsultarRpt);
            this._Grb_Main.Controls.Add(this.label1);
            this._Grb_Main.Controls.Add(this.label3);
            this._Grb_Main.Controls.Add(this._dtpFechaHasta);
            this._Grb_Main.Controls.Add(this._dtpFechaDesde);
            this._Grb_Main.Dock = System.Windows.Forms.DockStyle.Top;
            this._Grb_Main.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Grb_Main.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Grb_Main.Location = new System.Drawing.Point(0, 0);
            this._Grb_Main.Name = "_Grb_Main";
            this._Grb_Main.Size = new System.Drawing.Size(884, 84);
            this._Grb_Main.TabIndex = 0;
            this._Grb_Main.TabStop = false;
            this._Grb_Main.Text = "Periodo:";
            // 
            // _Bt_Exportar_TXT
            // 
            this._Bt_Exportar_TXT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Bt_Exportar_TXT.Image = global::TELMELIX.Properties.Resources.document__arrow;
            this._Bt_Exportar_TXT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._Bt_Exportar_TXT.Location = new System.Drawing.Point(251, 22);
            this._Bt_Exportar_TXT.Name = "_Bt_Exportar_TXT";
            this._Bt_Exportar_TXT.Size = new System.Drawing.Size(97, 50);
            this._Bt_Exportar_TXT.TabIndex = 21;
            this._Bt_Exportar_TXT.Text = "Generar TXT";
            this._Bt_Exportar_TXT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._Bt_Exportar_TXT.UseVisualStyleBackColor = true;
            this._Bt_Exportar_TXT.Click += new System.EventHandler(this._Bt_Exportar_TXT_Click);
            // 
            // _Bt_ConsultarRpt
            // 
            this._Bt_ConsultarRpt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Bt_ConsultarRpt.Image = ((System.Drawing.Image)(resources.GetObject("_Bt_ConsultarRpt.Image")));
            this._Bt_ConsultarRpt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._Bt_ConsultarRpt.Location = new System.Drawing.Point(163, 22);
            this._Bt_ConsultarRpt.Name = "_Bt_ConsultarRpt";
            this._Bt_ConsultarRpt.Size = new System.Drawing.Size(82, 50);
            this._Bt_ConsultarRpt.TabIndex = 20;
            this._Bt_ConsultarRpt.Text = "Consultar";
            this._Bt_ConsultarRpt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._Bt_ConsultarRpt.UseVisualStyleBackColor = true;
            this._Bt_ConsultarRpt.Click += new System.EventHandler(this._Bt_Find_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 12);
            this.label1.TabIndex = 19;
            this.label1.Text = "Hasta:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(10, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 18;
            this.label3.Text = "Desde:";
            // 
            // _dtpFechaHasta
            // 
            this._dtpFechaHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this._dtpFechaHasta.Location = new System.Drawing.Point(57, 54);
            this._dtpFechaHasta.Name = "_dtpFechaHasta";
            this._dtpFechaHasta.Size = new System.Drawing.Size(100, 18);
            this._dtpFechaHasta.TabIndex = 1;
            this._dtpFechaHasta.ValueChanged += new System.EventHandler(this._dtpFechaHasta_ValueChanged);
            // 
            // _dtpFechaDesde
            // 
            this._dtpFechaDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this._dtpFechaDesde.Location = new System.Drawing.Point(57, 22);
            this._dtpFechaDesde.Name = "_dtpFechaDesde";
            this._dtpFechaDesde.Size = new System.Drawing.Size(100, 18);
            this._dtpFechaDesde.TabIndex = 0;
            this._dtpFechaDesde.ValueChanged += new System.EventHandler(this._dtpFechaDesde_ValueChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this._rVResPatProc);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 84);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(884, 378);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            // 
            // _rVResPatProc
            // 
            this._rVResPatProc.Dock = System.Windows.Forms.DockStyle.Fill;
            this._rVResPatProc.Location = new System.Drawing.Point(3, 16);
            this._rVResPatProc.Name = "_rVResPatProc";
            this._rVResPatProc.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Remote;
            this._rVResPatProc.ShowParameterPrompts = false;
            this._rVResPatProc.Size = new System.Drawing.Size(878, 359);
            this._rVResPatProc.TabIndex = 3;
            // 
            // _sfdGeneraTxt
            // 
            this._sfdGeneraTxt.Filter = "Texto txt|*.txt";
            this._sfdGeneraTxt.Title = "Crea archivo de patentes registradas";
            this._sfdGeneraTxt.FileOk += new System.ComponentModel.CancelEventHandler(this._sfdGeneraTxt_FileOk);
            // 
            // Frm_Inf_ResumenRetPatPorMes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 462);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this._Grb_Main);
            this.Name = "Frm_Inf_ResumenRetPatPorMes";
            this.Text = "Informe - Resumen de retenciones de patente por mes";
            this.Load += new System.EventHandler(this.Frm_Inf_ResumenRetPatPorMes_Load);
            this._Grb_Main.ResumeLayout(false);
            this._Grb_Main.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox _Grb_Main;
        private System.Windows.Forms.DateTimePicker _dtpFechaDesde;
        private System.Windows.Forms.DateTimePicker _dtpFechaHasta;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button _Bt_ConsultarRpt;
        private System.Windows.Forms.GroupBox groupBox1;
        private Microsoft.Reporting.WinForms.ReportViewer _rVResPatProc;
        private System.Windows.Forms.Button _Bt_Exportar_TXT;
        private System.Data.DataSet _dsExportaArchivo = new System.Data.DataSet();
        private System.Windows.Forms.SaveFileDialog _sfdGeneraTxt;
    }
}
