namespace TELMELIX.Controles
{
    partial class _Ctrl_BusquedaLinq
    {
        private System.Windows.Forms.ToolStrip _Tool_Barra;
        public System.Windows.Forms.ToolStripDropDownButton _Tool_Items;
        public System.Windows.Forms.TextBox _Tool_Texto;
        private System.Windows.Forms.Button _Tool_Buscar;

        private void InitializeComponent()
        {
            this._Tool_Barra = new System.Windows.Forms.ToolStrip();
            this._Tool_Items = new System.Windows.Forms.ToolStripDropDownButton();
            this._Tool_Texto = new System.Windows.Forms.TextBox();
            this._Tool_Buscar = new System.Windows.Forms.Button();
            this._Tool_Barra.SuspendLayout();
            this.SuspendLayout();
            // 
            // _Tool_Barra (only the "Buscar por" drop-down: Mono lays a text box hosted in a
            // ToolStrip out with no width, so the box and the button sit beside the strip)
            // 
            this._Tool_Barra.Dock = System.Windows.Forms.DockStyle.Left;
            this._Tool_Barra.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this._Tool_Barra.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._Tool_Items});
            this._Tool_Barra.Name = "_Tool_Barra";
            this._Tool_Barra.Size = new System.Drawing.Size(220, 27);
            this._Tool_Barra.AutoSize = false;
            // 
            // _Tool_Items
            // 
            this._Tool_Items.Name = "_Tool_Items";
            this._Tool_Items.Text = "Buscar por";
            // 
            // _Tool_Texto
            // 
            this._Tool_Texto.Location = new System.Drawing.Point(226, 4);
            this._Tool_Texto.Name = "_Tool_Texto";
            this._Tool_Texto.Size = new System.Drawing.Size(180, 20);
            this._Tool_Texto.TabIndex = 0;
            this._Tool_Texto.KeyDown += new System.Windows.Forms.KeyEventHandler(this._Tool_Texto_KeyDown);
            // 
            // _Tool_Buscar
            // 
            this._Tool_Buscar.Location = new System.Drawing.Point(412, 2);
            this._Tool_Buscar.Name = "_Tool_Buscar";
            this._Tool_Buscar.Size = new System.Drawing.Size(80, 24);
            this._Tool_Buscar.TabIndex = 1;
            this._Tool_Buscar.Text = "Buscar";
            this._Tool_Buscar.Click += new System.EventHandler(this._Tool_Buscar_Click);
            // 
            // _Ctrl_BusquedaLinq
            // 
            this.Controls.Add(this._Tool_Texto);
            this.Controls.Add(this._Tool_Buscar);
            this.Controls.Add(this._Tool_Barra);
            this.Name = "_Ctrl_BusquedaLinq";
            this.Size = new System.Drawing.Size(600, 30);
            this._Tool_Barra.ResumeLayout(false);
            this._Tool_Barra.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
