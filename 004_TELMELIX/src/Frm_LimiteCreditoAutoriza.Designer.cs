namespace TELMELIX
{
    partial class Frm_LimiteCreditoAutoriza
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_LimiteCreditoAutoriza));
            this._Dg_Grid = new System.Windows.Forms.DataGridView();
            this.ccodlimite = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.climtehasta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._Bt_Editor = new System.Windows.Forms.DataGridViewButtonColumn();
            this.cuser_Editor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._Bt_Aprobador = new System.Windows.Forms.DataGridViewButtonColumn();
            this.cuser_Aprobador = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this._Dg_Grid)).BeginInit();
            this.SuspendLayout();
            // 
            // _Dg_Grid
            // 
            this._Dg_Grid.AllowUserToAddRows = false;
            this._Dg_Grid.AllowUserToDeleteRows = false;
            this._Dg_Grid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this._Dg_Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ccodlimite,
            this.climtehasta,
            this._Bt_Editor,
            this.cuser_Editor,
            this._Bt_Aprobador,
            this.cuser_Aprobador});
            this._Dg_Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Dg_Grid.Location = new System.Drawing.Point(0, 0);
            this._Dg_Grid.Name = "_Dg_Grid";
            this._Dg_Grid.ReadOnly = true;
            this._Dg_Grid.Size = new System.Drawing.Size(680, 412);
            this._Dg_Grid.TabIndex = 0;
            this._Dg_Grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this._Dg_Grid_CellClick);
            // 
            // ccodlimite
            // 
            this.ccodlimite.DataPropertyName = "ccodlimite";
            dataGridViewCellStyle1.NullValue = "0";
            this.ccodlimite.DefaultCellStyle = dataGridViewCellStyle1;
            this.ccodlimite.HeaderText = "Id";
            this.ccodlimite.Name = "ccodlimite";
            this.ccodlimite.ReadOnly = true;
            // 
            // climtehasta
            // 
            this.climtehasta.DataPropertyName = "climtehasta";
            dataGridViewCellStyle2.NullValue = "0";
            this.climtehasta.DefaultCellStyle = dataGridViewCellStyle2;
            this.climtehasta.HeaderText = "Hasta";
            this.climtehasta.Name = "climtehasta";
            this.climtehasta.ReadOnly = true;
            // 
            // _Bt_Editor
            // 
            this._Bt_Editor.HeaderText = "";
            this._Bt_Editor.Name = "_Bt_Editor";
            this._Bt_Editor.ReadOnly = true;
            this._Bt_Editor.Text = "";
            this._Bt_Editor.Width = 30;
            // 
            // cuser_Editor
            // 
            this.cuser_Editor.DataPropertyName = "cuser_Editor";
            dataGridViewCellStyle3.NullValue = "0";
            this.cuser_Editor.DefaultCellStyle = dataGridViewCellStyle3;
            this.cuser_Editor.HeaderText = "Usuario editor";
            this.cuser_Editor.Name = "cuser_Editor";
            this.cuser_Editor.ReadOnly = true;
            // 
            // _Bt_Aprobador
            // 
            this._Bt_Aprobador.HeaderText = "";
            this._Bt_Aprobador.Name = "_Bt_Aprobador";
            this._Bt_Aprobador.ReadOnly = true;
            this._Bt_Aprobador.Width = 30;
            // 
            // cuser_Aprobador
            // 
            this.cuser_Aprobador.DataPropertyName = "cuser_Aprobador";
            dataGridViewCellStyle4.NullValue = "0";
            this.cuser_Aprobador.DefaultCellStyle = dataGridViewCellStyle4;
            this.cuser_Aprobador.HeaderText = "Usuario validador";
            this.cuser_Aprobador.Name = "cuser_Aprobador";
            this.cuser_Aprobador.ReadOnly = true;
            // 
            // Frm_LimiteCreditoAutoriza
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 412);
            this.Controls.Add(this._Dg_Grid);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_LimiteCreditoAutoriza";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Autorización de límite de crédito";
            this.Activated += new System.EventHandler(this.Frm_LimiteCreditoAutoriza_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_LimiteCreditoAutoriza_FormClosing);
            this.Load += new System.EventHandler(this.Frm_LimiteCreditoAutoriza_Load);
            ((System.ComponentModel.ISupportInitialize)(this._Dg_Grid)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView _Dg_Grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ccodlimite;
        private System.Windows.Forms.DataGridViewTextBoxColumn climtehasta;
        private System.Windows.Forms.DataGridViewButtonColumn _Bt_Editor;
        private System.Windows.Forms.DataGridViewTextBoxColumn cuser_Editor;
        private System.Windows.Forms.DataGridViewButtonColumn _Bt_Aprobador;
        private System.Windows.Forms.DataGridViewTextBoxColumn cuser_Aprobador;
    }
}
