namespace TELMELIX
{
    public partial class Frm_ReposicionCxP : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.TabControl _Tb_Tab;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel _Pnl_Inferior;
        private System.Windows.Forms.TextBox _Txt_TotalReponer;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel _Pnl_Superior;
        private System.Windows.Forms.Button _Bt_Descontar;
        private System.Windows.Forms.Button _Bt_EditarMotivo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button _Bt_Ingresar;
        private System.Windows.Forms.DataGridView _Dg_Grid;
        private System.Windows.Forms.DataGridView _Dg_Detalle;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.TextBox _Txt_Motivo;
        public System.Windows.Forms.TextBox _Txt_FechaEmision;
        public System.Windows.Forms.ComboBox _Cmb_TipoReposicion;
        public System.Windows.Forms.TextBox _Txt_Reposicion;
        public System.Windows.Forms.TextBox _Txt_Beneficiario;
        private System.Windows.Forms.ErrorProvider _Er_Error;
        private System.Windows.Forms.ContextMenuStrip _Cntx_Menu;
        private System.Windows.Forms.ToolStripMenuItem _Tool_Editar;
        private System.Windows.Forms.ToolStripMenuItem _Tool_Eliminar;
        private System.Windows.Forms.Button _Bt_Rechazar;
        private System.Windows.Forms.Button _Bt_Aprobar;
        private TELMELIX.Controles._Ctrl_BusquedaLinq _Ctrl_BusquedaLinq1;
        private System.Windows.Forms.RadioButton _Rb_Todas;
        private System.Windows.Forms.RadioButton _Rb_PorAprobar;
        private System.Windows.Forms.RadioButton _Rb_Incompletas;
        private System.Windows.Forms.Panel _Pnl_Descontar;
        private System.Windows.Forms.Button _Bt_Cerrar;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button _Bt_Aceptar;
        private System.Windows.Forms.Button _Bt_Cancelar;
        private System.Windows.Forms.TextBox _Txt_Cuenta;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox _Txt_Anticipo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button _Bt_BuscarAnticipo;
        private System.Windows.Forms.Button _Bt_BuscarCuenta;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox _Txt_Concepto;
        private System.Windows.Forms.TextBox _Txt_TotalDocumentos;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox _Txt_TotalAnticipos;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.RadioButton _Rb_Rechazadas;
        private System.Windows.Forms.RadioButton _Rb_Aprobadas;
        private System.Windows.Forms.Panel _Pnl_Clave;
        private System.Windows.Forms.TextBox _Txt_Clave;
        private System.Windows.Forms.Button _Bt_AceptarClave;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button _Bt_CancelarClave;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.ComboBox _Cmb_Entidad;
        private System.Windows.Forms.Button _Bt_Buscar;
        private System.Windows.Forms.TextBox _Txt_Entidad;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.MaskedTextBox _Txt_Rif;
        private System.Windows.Forms.Button _Bt_Descontar_RetencionIVA;
        private System.Windows.Forms.Button _Bt_Descontar_RetencionISRL;
        private System.Windows.Forms.TextBox _Txt_TotalRetencionesIVA;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox _Txt_TotalRetencionesISLR;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel _Pnl_Descontar_RetencionIVA;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox _Txt_Concepto_RetencionIVA;
        private System.Windows.Forms.Button _Bt_Buscar_RetencionIVA;
        private System.Windows.Forms.TextBox _Txt_RetencionIVA;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button _Bt_Aceptar_RetencionIVA;
        private System.Windows.Forms.Button _Bt_Cancelar_RetencionIVA;
        private System.Windows.Forms.Button _Bt_Cerrar_RetencionIVA;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Panel _Pnl_Descontar_RetencionISLR;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox _Txt_Concepto_RetencionISLR;
        private System.Windows.Forms.Button _Bt_Buscar_RetencionISLR;
        private System.Windows.Forms.TextBox _Txt_RetencionISLR;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button _Bt_Aceptar_RetencionISLR;
        private System.Windows.Forms.Button _Bt_Cancelar_RetencionISLR;
        private System.Windows.Forms.Button _Bt_Cerrar_RetencionISLR;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button _Bt_Descontar_RetencionPatente;
        private System.Windows.Forms.TextBox _Txt_TotalRetencionesPatente;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Panel _Pnl_Descontar_RetencionPatente;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox _Txt_Concepto_RetencionPatente;
        private System.Windows.Forms.Button _Bt_Buscar_RetencionPatente;
        private System.Windows.Forms.TextBox _Txt_RetencionPatente;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Button _Bt_Aceptar_RetencionPatente;
        private System.Windows.Forms.Button _Bt_Cancelar_RetencionPatente;
        private System.Windows.Forms.Button _Bt_Cerrar_RetencionPatente;
        private System.Windows.Forms.Label label27;
    }
}
