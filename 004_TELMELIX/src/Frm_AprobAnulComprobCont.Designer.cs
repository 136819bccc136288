namespace TELMELIX
{
    partial class Frm_AprobAnulComprobCont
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
            this._Tb_Tab = new System.Windows.Forms.TabControl();
            this._tabpConsulta = new System.Windows.Forms.TabPage();
            this._Dg_Grid = new System.Windows.Forms.DataGridView();
            this._tabpReporte = new System.Windows.Forms.TabPage();
            this._Rpv_Main = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.panel1 = new System.Windows.Forms.Panel();
            this._Btn_Cancelar = new System.Windows.Forms.Button();
            this._Btn_Rechazar = new System.Windows.Forms.Button();
            this._Btn_Aprobar = new System.Windows.Forms.Button();
            this._Lbl_DgInfo = new System.Windows.Forms.Label();
            this._Tb_Tab.SuspendLayout();
            this._tabpConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._Dg_Grid)).BeginInit();
            this._tabpReporte.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _Tb_Tab
            // 
            this._Tb_Tab.Controls.Add(this._tabpConsulta);
            this._Tb_Tab.Controls.Add(this._tabpReporte);
            this._Tb_Tab.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Tb_Tab.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Tb_Tab.Location = new System.Drawing.Point(0, 0);
            this._Tb_Tab.Name = "_Tb_Tab";
            this._Tb_Tab.SelectedIndex = 0;
            this._Tb_Tab.Size = new System.Drawing.Size(935, 511);
            this._Tb_Tab.TabIndex = 0;
            this._Tb_Tab.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this._Tb_Tab_Selecting);
            // 
            // _tabpConsulta
            // 
            this._tabpConsulta.Controls.Add(this._Dg_Grid);
            this._tabpConsulta.Location = new System.Drawing.Point(4, 21);
            this._tabpConsulta.Name = "_tabpConsulta";
            this._tabpConsulta.Padding = new System.Windows.Forms.Padding(3);
            this._tabpConsulta.Size = new System.Drawing.Size(927, 486);
            this._tabpConsulta.TabIndex = 0;
            this._tabpConsulta.Text = "Consulta";
            this._tabpConsulta.UseVisualStyleBackColor = true;
            // 
            // _Dg_Grid
            // 
            this._Dg_Grid.AllowUserToAddRows = false;
            this._Dg_Grid.AllowUserToDeleteRows = false;
            this._Dg_Grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this._Dg_Grid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this._Dg_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this._Dg_Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Dg_Grid.Location = new System.Drawing.Point(3, 3);
            this._Dg_Grid.Name = "_Dg_Grid";
            this._Dg_Grid.ReadOnly = true;
            this._Dg_Grid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this._Dg_Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._Dg_Grid.Size = new System.Drawing.Size(921, 480);
            this._Dg_Grid.TabIndex = 0;
            this._Dg_Grid.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this._Dg_Grid_CellMouseEnter);
            this._Dg_Grid.RowHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this._Dg_Grid_RowHeaderMouseDoubleClick);
            // 
            // _tabpReporte
            // 
            this._tabpReporte.Controls.Add(this._Rpv_Main);
            this._tabpReporte.Controls.Add(this.panel1);
            this._tabpReporte.Location = new System.Drawing.Point(4, 21);
            this._tabpReporte.Name = "_tabpReporte";
            this._tabpReporte.Padding = new System.Windows.Forms.Padding(3);
            this._tabpReporte.Size = new System.Drawing.Size(927, 486);
            this._tabpReporte.TabIndex = 1;
            this._tabpReporte.Text = "Reporte";
            this._tabpReporte.UseVisualStyleBackColor = true;
            // 
            // _Rpv_Main
            // 
            this._Rpv_Main.ActiveViewIndex = -1;
            this._Rpv_Main.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._Rpv_Main.Cursor = System.Windows.Forms.Cursors.Default;
            this._Rpv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Rpv_Main.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Rpv_Main.Location = new System.Drawing.Point(100, 3);
            this._Rpv_Main.Name = "_Rpv_Main";
            this._Rpv_Main.SelectionFormula = "";
            this._Rpv_Main.ShowGroupTreeButton = false;
            this._Rpv_Main.Size = new System.Drawing.Size(824, 480);
            this._Rpv_Main.TabIndex = 2;
            this._Rpv_Main.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            this._Rpv_Main.ViewTimeSelectionFormula = "";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this._Btn_Cancelar);
            this.panel1.Controls.Add(this._Btn_Rechazar);
            this.panel1.Controls.Add(this._Btn_Aprobar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(97, 480);
            this.panel1.TabIndex = 0;
            // 
            // _Btn_Cancelar
            // 
            this._Btn_Cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Btn_Cancelar.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this._Btn_Cancelar.Image = global::TELMELIX.Properties.Resources.cross_icon;
            this._Btn_Cancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._Btn_Cancelar.Location = new System.Drawing.Point(5, 103);
            this._Btn_Cancelar.Name = "_Btn_Cancelar";
            this._Btn_Cancelar.Size = new System.Drawing.Size(80, 44);
            this._Btn_Cancelar.TabIndex = 123;
            this._Btn_Cancelar.Text = "&Cancelar";
            this._Btn_Cancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._Btn_Cancelar.UseVisualStyleBackColor = true;
            this._Btn_Cancelar.Click += new System.EventHandler(this._Btn_Cancelar_Click);
            // 
            // _Btn_Rechazar
            // 
            this._Btn_Rechazar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Btn_Rechazar.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this._Btn_Rechazar.Image = global::TELMELIX.Properties.Resources.arrow_circle_135;
            this._Btn_Rechazar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._Btn_Rechazar.Location = new System.Drawing.Point(5, 53);
            this._Btn_Rechazar.Name = "_Btn_Rechazar";
            this._Btn_Rechazar.Size = new System.Drawing.Size(80, 44);
            this._Btn_Rechazar.TabIndex = 122;
            this._Btn_Rechazar.Text = "&Rechazar";
            this._Btn_Rechazar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._Btn_Rechazar.UseVisualStyleBackColor = true;
            this._Btn_Rechazar.Click += new System.EventHandler(this._Btn_Rechazar_Click);
            // 
            // _Btn_Aprobar
            // 
            this._Btn_Aprobar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Btn_Aprobar.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this._Btn_Aprobar.Image = global::TELMELIX.Properties.Resources.check;
            this._Btn_Aprobar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._Btn_Aprobar.Location = new System.Drawing.Point(5, 3);
            this._Btn_Aprobar.Name = "_Btn_Aprobar";
            this._Btn_Aprobar.Size = new System.Drawing.Size(80, 44);
            this._Btn_Aprobar.TabIndex = 121;
            this._Btn_Aprobar.Text = " &Aprobar";
            this._Btn_Aprobar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._Btn_Aprobar.UseVisualStyleBackColor = true;
            this._Btn_Aprobar.Click += new System.EventHandler(this._Btn_Aprobar_Click);
            // 
            // _Lbl_DgInfo
            // 
            this._Lbl_DgInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this._Lbl_DgInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._Lbl_DgInfo.Location = new System.Drawing.Point(0, 500);
            this._Lbl_DgInfo.Name = "_Lbl_DgInfo";
            this._Lbl_DgInfo.Size = new System.Drawing.Size(935, 11);
            this._Lbl_DgInfo.TabIndex = 13;
            this._Lbl_DgInfo.Text = "Haga doble clic para visualizar el reporte...";
            this._Lbl_DgInfo.Visible = false;
            // 
            // Frm_AprobAnulComprobCont
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(935, 511);
            this.Controls.Add(this._Lbl_DgInfo);
            this.Controls.Add(this._Tb_Tab);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_AprobAnulComprobCont";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Comprobantes contables pendientes por anulaciòn";
            this.Load += new System.EventHandler(this.Frm_AprobAnulComprobCont_Load);
            this._Tb_Tab.ResumeLayout(false);
            this._tabpConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._Dg_Grid)).EndInit();
            this._tabpReporte.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl _Tb_Tab;
        private System.Windows.Forms.TabPage _tabpConsulta;
        private System.Windows.Forms.TabPage _tabpReporte;
        private System.Windows.Forms.DataGridView _Dg_Grid;
        private System.Windows.Forms.Label _Lbl_DgInfo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button _Btn_Rechazar;
        private System.Windows.Forms.Button _Btn_Aprobar;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer _Rpv_Main;
        private System.Windows.Forms.Button _Btn_Cancelar;
    }
}
