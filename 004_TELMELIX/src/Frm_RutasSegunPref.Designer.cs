namespace TELMELIX
{
    partial class Frm_RutasSegunPref
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView _Dg_Rutas;
        private System.Windows.Forms.Splitter _Spl_Separador;
        private System.Windows.Forms.DataGridView _Dg_PreFacturas;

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
            this._Dg_Rutas = new System.Windows.Forms.DataGridView();
            this._Spl_Separador = new System.Windows.Forms.Splitter();
            this._Dg_PreFacturas = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this._Dg_Rutas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._Dg_PreFacturas)).BeginInit();
            this.SuspendLayout();
            // 
            // _Dg_Rutas
            // 
            this._Dg_Rutas.AllowUserToAddRows = false;
            this._Dg_Rutas.AllowUserToDeleteRows = false;
            this._Dg_Rutas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this._Dg_Rutas.Dock = System.Windows.Forms.DockStyle.Top;
            this._Dg_Rutas.MultiSelect = false;
            this._Dg_Rutas.Name = "_Dg_Rutas";
            this._Dg_Rutas.ReadOnly = true;
            this._Dg_Rutas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._Dg_Rutas.Size = new System.Drawing.Size(700, 200);
            this._Dg_Rutas.TabIndex = 0;
            this._Dg_Rutas.SelectionChanged += new System.EventHandler(this._Dg_Rutas_SelectionChanged);
            // 
            // _Spl_Separador
            // 
            this._Spl_Separador.Dock = System.Windows.Forms.DockStyle.Top;
            this._Spl_Separador.Name = "_Spl_Separador";
            // 
            // _Dg_PreFacturas
            // 
            this._Dg_PreFacturas.AllowUserToAddRows = false;
            this._Dg_PreFacturas.AllowUserToDeleteRows = false;
            this._Dg_PreFacturas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this._Dg_PreFacturas.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Dg_PreFacturas.Name = "_Dg_PreFacturas";
            this._Dg_PreFacturas.ReadOnly = true;
            this._Dg_PreFacturas.TabIndex = 1;
            // 
            // Frm_RutasSegunPref
            // 
            this.ClientSize = new System.Drawing.Size(700, 500);
            this.Controls.Add(this._Dg_PreFacturas);
            this.Controls.Add(this._Spl_Separador);
            this.Controls.Add(this._Dg_Rutas);
            this.Name = "Frm_RutasSegunPref";
            this.Text = "Rutas según pre-facturas";
            ((System.ComponentModel.ISupportInitialize)(this._Dg_Rutas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._Dg_PreFacturas)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
