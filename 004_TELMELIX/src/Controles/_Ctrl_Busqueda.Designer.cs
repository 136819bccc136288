namespace TELMELIX.Controles
{
    partial class _Ctrl_Busqueda
    {
        private System.Windows.Forms.Label _Lbl_Titulo;
        private System.Windows.Forms.ToolStrip _Tool_Barra;
        private System.Windows.Forms.ToolStripDropDownButton _Tsd_BuscarPor;
        public System.Windows.Forms.TextBox _Tool_Texto;
        private System.Windows.Forms.Button _Tool_Buscar;

        private void InitializeComponent()
        {
            this._Lbl_Titulo = new System.Windows.Forms.Label();
            this._Tool_Barra = new System.Windows.Forms.ToolStrip();
            this._Tsd_BuscarPor = new System.Windows.Forms.ToolStripDropDownButton();
            this._Tool_Texto = new System.Windows.Forms.TextBox();
            this._Tool_Buscar = new System.Windows.Forms.Button();
            this._Tool_Barra.SuspendLayout();
            this.SuspendLayout();
            // 
            // _Lbl_Titulo
            // 
            this._Lbl_Titulo.Dock = System.Windows.Forms.DockStyle.Left;
            this._Lbl_Titulo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this._Lbl_Titulo.Name = "_Lbl_Titulo";
            this._Lbl_Titulo.Size = new System.Drawing.Size(200, 27);
            this._Lbl_Titulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _Tool_Barra: the "Buscar por" drop-down; the text box and the button sit beside it
            // because under Mono a text box inside a ToolStrip gets no width.
            // 
            this._Tool_Barra.AutoSize = false;
            this._Tool_Barra.Dock = System.Windows.Forms.DockStyle.Left;
            this._Tool_Barra.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this._Tool_Barra.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._Tsd_BuscarPor});
            this._Tool_Barra.Name = "_Tool_Barra";
            this._Tool_Barra.Size = new System.Drawing.Size(200, 27);
            // 
            // _Tsd_BuscarPor
            // 
            this._Tsd_BuscarPor.Name = "_Tsd_BuscarPor";
            this._Tsd_BuscarPor.Text = "Buscar por";
            // 
            // _Tool_Texto
            // 
            this._Tool_Texto.Location = new System.Drawing.Point(406, 4);
            this._Tool_Texto.Name = "_Tool_Texto";
            this._Tool_Texto.Size = new System.Drawing.Size(180, 20);
            this._Tool_Texto.TabIndex = 0;
            this._Tool_Texto.KeyDown += new System.Windows.Forms.KeyEventHandler(this._Tool_Texto_KeyDown);
            // 
            // _Tool_Buscar
            // 
            this._Tool_Buscar.Location = new System.Drawing.Point(592, 2);
            this._Tool_Buscar.Name = "_Tool_Buscar";
            this._Tool_Buscar.Size = new System.Drawing.Size(80, 24);
            this._Tool_Buscar.TabIndex = 1;
            this._Tool_Buscar.Text = "Buscar";
            this._Tool_Buscar.Click += new System.EventHandler(this._Tool_Buscar_Click);
            // 
            // _Ctrl_Busqueda
            // 
            this.Controls.Add(this._Tool_Texto);
            this.Controls.Add(this._Tool_Buscar);
            this.Controls.Add(this._Tool_Barra);
            this.Controls.Add(this._Lbl_Titulo);
            this.Name = "_Ctrl_Busqueda";
            this.Size = new System.Drawing.Size(680, 30);
            this._Tool_Barra.ResumeLayout(false);
            this._Tool_Barra.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
