namespace TELMELIX
{
    partial class Frm_EstatusClientesDetalleCobrosDet
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView _Dg_Grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn _Col_Linea;
        private System.Windows.Forms.DataGridViewTextBoxColumn _Col_Cancelacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn _Col_Monto;
        private System.Windows.Forms.Panel _Pnl_Total;
        private System.Windows.Forms.Label _Lbl_Total;
        private System.Windows.Forms.TextBox _Txt_Total;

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
            this._Dg_Grid = new System.Windows.Forms.DataGridView();
            this._Col_Linea = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._Col_Cancelacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._Col_Monto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._Pnl_Total = new System.Windows.Forms.Panel();
            this._Lbl_Total = new System.Windows.Forms.Label();
            this._Txt_Total = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this._Dg_Grid)).BeginInit();
            this._Pnl_Total.SuspendLayout();
            this.SuspendLayout();
            // 
            // _Dg_Grid
            // 
            this._Dg_Grid.AllowUserToAddRows = false;
            this._Dg_Grid.AllowUserToDeleteRows = false;
            this._Dg_Grid.AutoGenerateColumns = false;
            this._Dg_Grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this._Dg_Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._Col_Linea,
            this._Col_Cancelacion,
            this._Col_Monto});
            this._Dg_Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Dg_Grid.Name = "_Dg_Grid";
            this._Dg_Grid.ReadOnly = true;
            this._Dg_Grid.TabIndex = 0;
            // 
            // _Col_Linea
            // 
            this._Col_Linea.DataPropertyName = "cidrelaciondetalle";
            this._Col_Linea.HeaderText = "Línea";
            this._Col_Linea.Name = "_Col_Linea";
            // 
            // _Col_Cancelacion
            // 
            this._Col_Cancelacion.DataPropertyName = "ctpocanceldescrip";
            this._Col_Cancelacion.HeaderText = "Cancelación";
            this._Col_Cancelacion.Name = "_Col_Cancelacion";
            // 
            // _Col_Monto
            // 
            this._Col_Monto.DataPropertyName = "cmontodeefectivo";
            this._Col_Monto.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this._Col_Monto.DefaultCellStyle.Format = "#,##0.00";
            this._Col_Monto.HeaderText = "Monto";
            this._Col_Monto.Name = "_Col_Monto";
            // 
            // _Pnl_Total
            // 
            this._Pnl_Total.Controls.Add(this._Txt_Total);
            this._Pnl_Total.Controls.Add(this._Lbl_Total);
            this._Pnl_Total.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._Pnl_Total.Name = "_Pnl_Total";
            this._Pnl_Total.Size = new System.Drawing.Size(460, 32);
            this._Pnl_Total.TabIndex = 1;
            // 
            // _Lbl_Total
            // 
            this._Lbl_Total.AutoSize = true;
            this._Lbl_Total.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Lbl_Total.Location = new System.Drawing.Point(230, 10);
            this._Lbl_Total.Name = "_Lbl_Total";
            this._Lbl_Total.Text = "Total:";
            // 
            // _Txt_Total
            // 
            this._Txt_Total.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._Txt_Total.Location = new System.Drawing.Point(280, 7);
            this._Txt_Total.Name = "_Txt_Total";
            this._Txt_Total.ReadOnly = true;
            this._Txt_Total.Size = new System.Drawing.Size(170, 18);
            this._Txt_Total.TabIndex = 0;
            this._Txt_Total.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Frm_EstatusClientesDetalleCobrosDet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 240);
            this.Controls.Add(this._Dg_Grid);
            this.Controls.Add(this._Pnl_Total);
            this.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_EstatusClientesDetalleCobrosDet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Detalle del cobro";
            ((System.ComponentModel.ISupportInitialize)(this._Dg_Grid)).EndInit();
            this._Pnl_Total.ResumeLayout(false);
            this._Pnl_Total.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
