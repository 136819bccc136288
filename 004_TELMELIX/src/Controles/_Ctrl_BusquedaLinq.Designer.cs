namespace TELMELIX.Controles
{
    partial class _Ctrl_BusquedaLinq
    {
        private System.Windows.Forms.ToolStrip _Tool_Barra;
        public System.Windows.Forms.ToolStripDropDownButton _Tool_Items;
        public System.Windows.Forms.ToolStripTextBox _Tool_Texto;
        private System.Windows.Forms.ToolStripButton _Tool_Buscar;

        private void InitializeComponent()
        {
            this._Tool_Barra = new System.Windows.Forms.ToolStrip();
            this._Tool_Items = new System.Windows.Forms.ToolStripDropDownButton();
            this._Tool_Texto = new System.Windows.Forms.ToolStripTextBox();
            this._Tool_Buscar = new System.Windows.Forms.ToolStripButton();
            this._Tool_Barra.SuspendLayout();
            this.SuspendLayout();
            // 
            // _Tool_Barra
            // 
            this._Tool_Barra.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Tool_Barra.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this._Tool_Barra.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._Tool_Items,
            this._Tool_Texto,
            this._Tool_Buscar});
            this._Tool_Barra.Name = "_Tool_Barra";
            // 
            // _Tool_Items
            // 
            this._Tool_Items.Name = "_Tool_Items";
            this._Tool_Items.Text = "Buscar por";
            // 
            // _Tool_Texto
            // 
            this._Tool_Texto.Name = "_Tool_Texto";
            this._Tool_Texto.Size = new System.Drawing.Size(180, 25);
            this._Tool_Texto.KeyDown += new System.Windows.Forms.KeyEventHandler(this._Tool_Texto_KeyDown);
            // 
            // _Tool_Buscar
            // 
            this._Tool_Buscar.Name = "_Tool_Buscar";
            this._Tool_Buscar.Text = "Buscar";
            this._Tool_Buscar.Click += new System.EventHandler(this._Tool_Buscar_Click);
            // 
            // _Ctrl_BusquedaLinq
            // 
            this.Controls.Add(this._Tool_Barra);
            this.Name = "_Ctrl_BusquedaLinq";
            this.Size = new System.Drawing.Size(600, 27);
            this._Tool_Barra.ResumeLayout(false);
            this._Tool_Barra.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
