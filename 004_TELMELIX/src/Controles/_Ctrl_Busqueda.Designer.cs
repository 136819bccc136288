namespace TELMELIX.Controles
{
    partial class _Ctrl_Busqueda
    {
        private System.Windows.Forms.ToolStrip _Tool_Barra;
        private System.Windows.Forms.ToolStripLabel _Lbl_Titulo;
        private System.Windows.Forms.ToolStripDropDownButton _Tsd_BuscarPor;
        private System.Windows.Forms.Panel _Pnl_Texto;
        public System.Windows.Forms.TextBox _Tool_Texto;
        private System.Windows.Forms.Button _Tool_Buscar;

        private void InitializeComponent()
        {
            this._Tool_Barra = new System.Windows.Forms.ToolStrip();
            this._Lbl_Titulo = new System.Windows.Forms.ToolStripLabel();
            this._Tsd_BuscarPor = new System.Windows.Forms.ToolStripDropDownButton();
            this._Pnl_Texto = new System.Windows.Forms.Panel();
            this._Tool_Texto = new System.Windows.Forms.TextBox();
            this._Tool_Buscar = new System.Windows.Forms.Button();
            this._Tool_Barra.SuspendLayout();
            this._Pnl_Texto.SuspendLayout();
            this.SuspendLayout();
            // 
            // _Tool_Barra (the title and "Buscar por" only: Mono lays a text box hosted in a
            // ToolStrip out with no width, so the box and the button sit in a panel at its right)
            // 
            this._Tool_Barra.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Tool_Barra.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this._Tool_Barra.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._Lbl_Titulo,
            this._Tsd_BuscarPor});
            this._Tool_Barra.Name = "_Tool_Barra";
            // 
            // _Lbl_Titulo
            // 
            this._Lbl_Titulo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this._Lbl_Titulo.Name = "_Lbl_Titulo";
            // 
            // _Tsd_BuscarPor
            // 
            this._Tsd_BuscarPor.Name = "_Tsd_BuscarPor";
            this._Tsd_BuscarPor.Text = "Buscar por";
            // 
            // _Pnl_Texto
            // 
            this._Pnl_Texto.Controls.Add(this._Tool_Texto);
            this._Pnl_Texto.Controls.Add(this._Tool_Buscar);
            this._Pnl_Texto.Dock = System.Windows.Forms.DockStyle.Right;
            this._Pnl_Texto.Name = "_Pnl_Texto";
            this._Pnl_Texto.Size = new System.Drawing.Size(276, 27);
            // 
            // _Tool_Texto
            // 
            this._Tool_Texto.Location = new System.Drawing.Point(4, 4);
            this._Tool_Texto.Name = "_Tool_Texto";
            this._Tool_Texto.Size = new System.Drawing.Size(180, 20);
            this._Tool_Texto.TabIndex = 0;
            this._Tool_Texto.KeyDown += new System.Windows.Forms.KeyEventHandler(this._Tool_Texto_KeyDown);
            // 
            // _Tool_Buscar
            // 
            this._Tool_Buscar.Location = new System.Drawing.Point(190, 2);
            this._Tool_Buscar.Name = "_Tool_Buscar";
            this._Tool_Buscar.Size = new System.Drawing.Size(80, 24);
            this._Tool_Buscar.TabIndex = 1;
            this._Tool_Buscar.Text = "Buscar";
            this._Tool_Buscar.Click += new System.EventHandler(this._Tool_Buscar_Click);
            // 
            // _Ctrl_Busqueda
            // 
            this.Controls.Add(this._Tool_Barra);
            this.Controls.Add(this._Pnl_Texto);
            this.Name = "_Ctrl_Busqueda";
            this.Size = new System.Drawing.Size(600, 27);
            this._Tool_Barra.ResumeLayout(false);
            this._Tool_Barra.PerformLayout();
            this._Pnl_Texto.ResumeLayout(false);
            this._Pnl_Texto.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
