namespace TELMELIX
{
    partial class Frm_Inf_Varios
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel _Pnl_Botones;
        private System.Windows.Forms.Button _Bt_Imprimir;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer _Rpv_Informe;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
                _Rpt_Informe.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this._Pnl_Botones = new System.Windows.Forms.Panel();
            this._Bt_Imprimir = new System.Windows.Forms.Button();
            this._Rpv_Informe = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this._Pnl_Botones.SuspendLayout();
            this.SuspendLayout();
            // 
            // _Pnl_Botones
            // 
            this._Pnl_Botones.Controls.Add(this._Bt_Imprimir);
            this._Pnl_Botones.Dock = System.Windows.Forms.DockStyle.Top;
            this._Pnl_Botones.Name = "_Pnl_Botones";
            this._Pnl_Botones.Size = new System.Drawing.Size(800, 34);
            // 
            // _Bt_Imprimir
            // 
            this._Bt_Imprimir.Location = new System.Drawing.Point(4, 4);
            this._Bt_Imprimir.Name = "_Bt_Imprimir";
            this._Bt_Imprimir.Size = new System.Drawing.Size(100, 26);
            this._Bt_Imprimir.TabIndex = 0;
            this._Bt_Imprimir.Text = "Imprimir";
            this._Bt_Imprimir.Click += new System.EventHandler(this._Bt_Imprimir_Click);
            // 
            // _Rpv_Informe
            // 
            this._Rpv_Informe.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Rpv_Informe.Name = "_Rpv_Informe";
            this._Rpv_Informe.TabIndex = 1;
            // 
            // Frm_Inf_Varios
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this._Rpv_Informe);
            this.Controls.Add(this._Pnl_Botones);
            this.Name = "Frm_Inf_Varios";
            this._Pnl_Botones.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
