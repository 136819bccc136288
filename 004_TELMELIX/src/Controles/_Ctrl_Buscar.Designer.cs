namespace TELMELIX.CONTROLES
{
    partial class _Ctrl_Buscar
    {
        public System.Windows.Forms.Button _Bt_nuevo2;
        public System.Windows.Forms.Button _Bt_editar2;
        public System.Windows.Forms.Button _Bt_guardar2;
        public System.Windows.Forms.Button _Bt_borrar2;
        public System.Windows.Forms.Button _Bt_cancelar;
        public System.Windows.Forms.Button _Bt_cancelar2;
        private System.Windows.Forms.FlowLayoutPanel _Flp_Botones;

        private void InitializeComponent()
        {
            this._Flp_Botones = new System.Windows.Forms.FlowLayoutPanel();
            this._Bt_nuevo2 = new System.Windows.Forms.Button();
            this._Bt_editar2 = new System.Windows.Forms.Button();
            this._Bt_guardar2 = new System.Windows.Forms.Button();
            this._Bt_borrar2 = new System.Windows.Forms.Button();
            this._Bt_cancelar = new System.Windows.Forms.Button();
            this._Bt_cancelar2 = new System.Windows.Forms.Button();
            this._Flp_Botones.SuspendLayout();
            this.SuspendLayout();
            // 
            // _Flp_Botones
            // 
            this._Flp_Botones.Controls.Add(this._Bt_nuevo2);
            this._Flp_Botones.Controls.Add(this._Bt_editar2);
            this._Flp_Botones.Controls.Add(this._Bt_guardar2);
            this._Flp_Botones.Controls.Add(this._Bt_borrar2);
            this._Flp_Botones.Controls.Add(this._Bt_cancelar);
            this._Flp_Botones.Controls.Add(this._Bt_cancelar2);
            this._Flp_Botones.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Flp_Botones.Name = "_Flp_Botones";
            // 
            // _Bt_nuevo2
            // 
            this._Bt_nuevo2.Name = "_Bt_nuevo2";
            this._Bt_nuevo2.Size = new System.Drawing.Size(80, 26);
            this._Bt_nuevo2.Text = "Nuevo";
            this._Bt_nuevo2.Click += new System.EventHandler(this._Bt_nuevo2_Click);
            // 
            // _Bt_editar2
            // 
            this._Bt_editar2.Name = "_Bt_editar2";
            this._Bt_editar2.Size = new System.Drawing.Size(80, 26);
            this._Bt_editar2.Text = "Editar";
            this._Bt_editar2.Click += new System.EventHandler(this._Bt_editar2_Click);
            // 
            // _Bt_guardar2
            // 
            this._Bt_guardar2.Name = "_Bt_guardar2";
            this._Bt_guardar2.Size = new System.Drawing.Size(80, 26);
            this._Bt_guardar2.Text = "Guardar";
            this._Bt_guardar2.Click += new System.EventHandler(this._Bt_guardar2_Click);
            // 
            // _Bt_borrar2
            // 
            this._Bt_borrar2.Name = "_Bt_borrar2";
            this._Bt_borrar2.Size = new System.Drawing.Size(80, 26);
            this._Bt_borrar2.Text = "Borrar";
            this._Bt_borrar2.Click += new System.EventHandler(this._Bt_borrar2_Click);
            // 
            // _Bt_cancelar
            // 
            this._Bt_cancelar.Name = "_Bt_cancelar";
            this._Bt_cancelar.Size = new System.Drawing.Size(80, 26);
            this._Bt_cancelar.Text = "Cancelar";
            this._Bt_cancelar.Visible = false;
            this._Bt_cancelar.Click += new System.EventHandler(this._Bt_cancelar_Click);
            // 
            // _Bt_cancelar2
            // 
            this._Bt_cancelar2.Name = "_Bt_cancelar2";
            this._Bt_cancelar2.Size = new System.Drawing.Size(80, 26);
            this._Bt_cancelar2.Text = "Cancelar";
            this._Bt_cancelar2.Click += new System.EventHandler(this._Bt_cancelar_Click);
            // 
            // _Ctrl_Buscar
            // 
            this.Controls.Add(this._Flp_Botones);
            this.Name = "_Ctrl_Buscar";
            this.Size = new System.Drawing.Size(520, 32);
            this._Flp_Botones.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
