/*
 * Windows form that filters purchase data and shows it as a summarized purchases report rendered
 * from an embedded local report definition. The constructor registers three filters (supplier,
 * date and tax) on the multifilter control and opens it on the supplier list loaded from the
 * database. The filter button reveals that control, which drives the rest through four events:
 * choosing a filter swaps its content, validation checks the inputs before the query, the query
 * event builds the SQL and report parameters, and closing re-enables the button. Each query
 * replaces the report viewer with a new one before binding the result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using TELMELIX.Controles;
using TELMELIX.CLASES;

using TELMELIX.Properties;

namespace TELMELIX {
    public class Frm_Inf_ComprasResumidas2014 : Form {

        private ReportViewer _Rpt_VisorReportes;
        private _Ctrl_Multifiltro2014 _Ctrl_Multifiltro;
        private Panel _Pnl_Barra;
        private PictureBox _Img_Logo;
        private Button _Btn_FiltrarPor;
        /// <summary>
        /// Disposes the designer container only when called for managed cleanup, then lets the base
        /// form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// The multifilter is added to Controls first, which puts it on top in z-order. The bar is
        /// added last, so it docks to the top first and the viewer fills the space below it.
        /// </summary>
        private void InitializeComponent() {
            var resources = new ComponentResourceManager(typeof(Frm_Inf_ComprasResumidas2014));
            this._Rpt_VisorReportes = new ReportViewer();
            this._Pnl_Barra = new Panel();
            this._Img_Logo = new PictureBox();
            this._Btn_FiltrarPor = new Button();


            _Ctrl_Multifiltro = new _Ctrl_Multifiltro2014();
            this._Pnl_Barra.SuspendLayout();
            ((ISupportInitialize)(this._Img_Logo)).BeginInit();
            this.SuspendLayout();
            this._Rpt_VisorReportes.Dock = DockStyle.Fill;
            this._Rpt_VisorReportes.DocumentMapCollapsed = true;
            this._Rpt_VisorReportes.Location = new Point(0, 39);
            this._Rpt_VisorReportes.Name = "_Rpt_VisorReportes";
            this._Rpt_VisorReportes.ProcessingMode = ProcessingMode.Remote;
            this._Rpt_VisorReportes.ServerReport.ReportServerUrl = new Uri("", UriKind.Relative);
            this._Rpt_VisorReportes.ShowParameterPrompts = false;
            this._Rpt_VisorReportes.Size = new Size(1087, 450);
            this._Rpt_VisorReportes.TabIndex = 170;

            this._Pnl_Barra.BackColor = SystemColors.Control;
            this._Pnl_Barra.Controls.Add(this._Img_Logo);
            this._Pnl_Barra.Controls.Add(this._Btn_FiltrarPor);
            this._Pnl_Barra.Dock = DockStyle.Top;
            this._Pnl_Barra.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._Pnl_Barra.Location = new Point(0, 0);
            this._Pnl_Barra.Name = "_Pnl_Barra";
            this._Pnl_Barra.Size = new Size(1087, 39);
            this._Pnl_Barra.TabIndex = 174;
            this._Img_Logo.Image = ((Image)(resources.GetObject("_Img_Logo.Image")));
            this._Img_Logo.Location = new Point(1044, 5);
            this._Img_Logo.Name = "_Img_Logo";
            this._Img_Logo.Size = new Size(32, 29);
            this._Img_Logo.SizeMode = PictureBoxSizeMode.StretchImage;
            this._Img_Logo.TabIndex = 171;
            this._Img_Logo.TabStop = false;
            this._Btn_FiltrarPor.FlatAppearance.BorderSize = 0;
            this._Btn_FiltrarPor.FlatStyle = FlatStyle.Popup;
            this._Btn_FiltrarPor.Font = new Font("Verdana", 7F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._Btn_FiltrarPor.Image = Resources.filter;
            this._Btn_FiltrarPor.ImageAlign = ContentAlignment.MiddleLeft;
            this._Btn_FiltrarPor.Location = new Point(7, 7);
            this._Btn_FiltrarPor.Name = "_Btn_FiltrarPor";
            this._Btn_FiltrarPor.Size = new Size(93, 25);
            this._Btn_FiltrarPor.TabIndex = 0;
            this._Btn_FiltrarPor.Text = "     Filtrar por";
            this._Btn_FiltrarPor.UseVisualStyleBackColor = true;
            this._Btn_FiltrarPor.Click += new EventHandler(this._Btn_FiltrarPor_Click);


            _Ctrl_Multifiltro.BackColor = Color.Transparent;
            _Ctrl_Multifiltro.BorderStyle = BorderStyle.FixedSingle;
            _Ctrl_Multifiltro.Font = new Font("Microsoft Sans Serif", 7F, FontStyle.Regular, GraphicsUnit.Point, 0);
            _Ctrl_Multifiltro.Location = new Point(196, 78);
            _Ctrl_Multifiltro.Name = "_Ctrl_Multifiltro";
            _Ctrl_Multifiltro.Size = new Size(698, 343);
            _Ctrl_Multifiltro.TabIndex = 172;
            _Ctrl_Multifiltro.Visible = false;
            _Ctrl_Multifiltro.FiltroSeleccionado += new DelegadoDespuesSeleccionar(_Ctrl_Multifiltro_FiltroSeleccionado);
            _Ctrl_Multifiltro.BotonConsultarClick += new DelegadoEjecutada(_Ctrl_Multifiltro_BotonConsultarClick);
            _Ctrl_Multifiltro.Validando += new DelegadoValidar(_Ctrl_Multifiltro_Validando);
            _Ctrl_Multifiltro.Cerrando += new DelegadoCerrar(_Ctrl_Multifiltro_Cerrando);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1087, 489);
            this.Controls.Add(this._Ctrl_Multifiltro);
            this.Controls.Add(this._Rpt_VisorReportes);
            this.Controls.Add(this._Pnl_Barra);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Inf_ComprasResumidas2014";
            this.Text = "Informe - Compras resumidas";
            this.Resize += new EventHandler(this.Frm_Inf_ComprasResumidas2014_Resize);
            this._Pnl_Barra.ResumeLayout(false);
            ((ISupportInitialize)(this._Img_Logo)).EndInit();
            this.ResumeLayout(false);
        }
        private IContainer components = null;

        _Cls_Varios_Metodos oUtilidad = new _Cls_Varios_Metodos(true);

        /// <summary>
        /// The names "cproveedor", "cfecha" and "cimpuesto" given here are the keys that the
        /// FiltroSeleccionado handler switches on. The supplier data is loaded before the first
        /// mostrarFiltro call, so the control opens already filled.
        /// </summary>
        public Frm_Inf_ComprasResumidas2014() {
            this.InitializeComponent();
            _Ctrl_Multifiltro.agregarFiltrarPor(new FiltroCombo() { Tipo = _Enu_MultifiltroTipos.MultifiltroTipoCompuesto, Nombre = "cproveedor", TituloFiltrarPor = "POR PROVEEDOR", TituloEtiqueta = "Proveedor:", TituloGrid = "Proveedor:" });
            _Ctrl_Multifiltro.agregarFiltrarPor(new FiltroCombo() { Tipo = _Enu_MultifiltroTipos.MultifiltroTipoFecha, Nombre = "cfecha", TituloFiltrarPor = "POR FECHA" });
            _Ctrl_Multifiltro.agregarFiltrarPor(new FiltroCombo() { Tipo = _Enu_MultifiltroTipos.MultifiltroTipoCombo, Nombre = "cimpuesto", TituloFiltrarPor = "IMPUESTO", TituloEtiqueta = "Opción:", TituloGrid = "Impuesto:" });
            _Ctrl_Multifiltro.SeleccionarTodos = true;
            _Ctrl_Multifiltro.cargarCompuesto(cargarProveedores());
            _Ctrl_Multifiltro.mostrarFiltro(_Enu_MultifiltroTipos.MultifiltroTipoCompuesto);
        }
        /// <summary>
        /// Returns distinct supplier codes and short names for the current company, ordered by
        /// short name, skipping deleted rows. It leaves out supplier/product pairs that have a
        /// non-deleted TFILTROREGIONALP row for the same company.
        /// </summary>
        private DataSet cargarProveedores() {
            String lSql = "select distinct VST_PRODUCTOS_A.cproveedor as cproveedor, VST_PRODUCTOS_A.c_nomb_abreviado as c_nomb_abreviado";
            lSql = lSql + " from VST_PRODUCTOS_A where not exists(select * from TFILTROREGIONALP where VST_PRODUCTOS_A.cproveedor = TFILTROREGIONALP.cproveedor and VST_PRODUCTOS_A.cproducto=TFILTROREGIONALP.cproducto";
            lSql = lSql + " and TFILTROREGIONALP.ccompany='" + Frm_Padre._Str_Comp + "' and TFILTROREGIONALP.cdelete='0')";
            lSql = lSql + " and VST_PRODUCTOS_A.companyprov='" + Frm_Padre._Str_Comp + "' and VST_PRODUCTOS_A.cdelete=0 order by VST_PRODUCTOS_A.c_nomb_abreviado;";

            return Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(lSql);
        }

        /// <summary>
        /// Doubles each single quote so the value fits inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil. A null input is returned unchanged.
        /// </summary>
        private static string escaparLiteral(string pValor) {
            return pValor == null ? pValor : pValor.Replace("'", "''");
        }

        /// <summary>
        /// Builds a new viewer and swaps it in place of the old one, found by its control name.
        /// ProcessingMode is set twice, and the later Local assignment is the one that remains.
        /// </summary>
        private void reiniciarVisorReportes() {
            this._Rpt_VisorReportes = new ReportViewer();

            this._Rpt_VisorReportes.Dock = DockStyle.Fill;
            this._Rpt_VisorReportes.DocumentMapCollapsed = true;
            this._Rpt_VisorReportes.Location = new Point(0, 39);
            this._Rpt_VisorReportes.Name = "_Rpt_VisorReportes";
            this._Rpt_VisorReportes.ProcessingMode = ProcessingMode.Remote;
            this._Rpt_VisorReportes.ServerReport.ReportServerUrl = new Uri("", UriKind.Relative);
            this._Rpt_VisorReportes.ShowParameterPrompts = false;
            this._Rpt_VisorReportes.Size = new Size(1087, 450);
            this._Rpt_VisorReportes.TabIndex = 172;
            this._Rpt_VisorReportes.ProcessingMode = ProcessingMode.Local;
            this.Controls.RemoveByKey("_Rpt_VisorReportes");
            this.Controls.Add(this._Rpt_VisorReportes);
        }

        /// <summary>
        /// The button stays disabled while the filter panel is shown. Cerrando and the end of
        /// BotonConsultarClick enable it again.
        /// </summary>
        private void _Btn_FiltrarPor_Click(object sender, EventArgs e) {
            _Btn_FiltrarPor.Enabled = false;
            _Ctrl_Multifiltro.Visible = true;
        }

        private void _Ctrl_Multifiltro_Cerrando() {
            _Btn_FiltrarPor.Enabled = true;
        }

        /// <summary>
        /// Centers the filter panel in the client area, e.g. (1087 - 698) / 2 = 194 from the left.
        /// It also keeps the logo 40 pixels in from the bar's right edge.
        /// </summary>
        private void Frm_Inf_ComprasResumidas2014_Resize(object sender, EventArgs e) {
            int lLeft = (this.ClientSize.Width - _Ctrl_Multifiltro.Width) / 2;
            int lTop = (this.ClientSize.Height - _Ctrl_Multifiltro.Height) / 2;
            int lW = _Pnl_Barra.ClientRectangle.Width - 40;
            _Ctrl_Multifiltro.Location = new Point(lLeft, lTop);
            _Img_Logo.Left = lW;
            _Img_Logo.Top = _Img_Logo.Top - 1;
        }

        /// <summary>
        /// The tax options are cleared before they are added again, so choosing this filter more
        /// than once does not duplicate them. The supplier choice reloads its list from the
        /// database each time.
        /// </summary>
        private void _Ctrl_Multifiltro_FiltroSeleccionado(FiltroCombo pFiltro, List<FiltroGrid> pFiltrosGrid) {

            switch (pFiltro.Nombre) {
                case "cimpuesto":
                    _Ctrl_Multifiltro.eliminarEstados();
                    _Ctrl_Multifiltro.agregarEstado("CON IMPUESTO", "1");
                    _Ctrl_Multifiltro.agregarEstado("SIN IMPUESTO", "0");
                    _Ctrl_Multifiltro.mostrarFiltro(_Enu_MultifiltroTipos.MultifiltroTipoCombo);
                    break;
                case "cproveedor":
                    _Ctrl_Multifiltro.cargarCompuesto(cargarProveedores());
                    _Ctrl_Multifiltro.mostrarFiltro(_Enu_MultifiltroTipos.MultifiltroTipoCompuesto);
                    break;
                case "cfecha":
                    _Ctrl_Multifiltro.mostrarFiltro(_Enu_MultifiltroTipos.MultifiltroTipoFecha);
                    break;
            }
        }

        /// <summary>
        /// "nulo" marks a value that no filter supplied. Each supplier adds an OR clause, e.g. A
        /// and B give " (cproveedor='A') or (cproveedor='B')". For the dates, the last cdesde or
        /// chasta entry is the one kept.
        /// </summary>
        private void _Ctrl_Multifiltro_BotonConsultarClick(List<FiltroGrid> pFiltros) {
            bool Contiene = false;
            string lsFDesde = "nulo";
            string lsFHasta = "nulo";
            string lsProv = "nulo";

            foreach (FiltroGrid c in pFiltros) {
                if (c.Nombre == "cproveedor") {
                    if (lsProv == "nulo")
                        lsProv = " (cproveedor='" + escaparLiteral(c.Valor.Trim()) + "')";
                    else
                        lsProv = lsProv + " or (cproveedor='" + escaparLiteral(c.Valor.Trim()) + "')";
                }
                if (c.Nombre == "cdesde") lsFDesde = c.Valor.Trim();
                if (c.Nombre == "chasta") lsFHasta = c.Valor.Trim();
                // The tax flag is true only for the value "1". Any other value, or no tax filter
                // at all, leaves it false.
                if (c.Nombre == "cimpuesto") Contiene = ((c.Valor == "1")) ? true : false;//1 contiene; 0 no contiene
            }

            // Style 103 formats the reception date as dd/mm/yyyy, and converting it back to
            // datetime drops the time part before the BETWEEN comparison.
            String lsSql = "select cproveedor, c_nomb_comer, cempaquestotal, cunidadestotal, cmontosiTotal, cmontoimpTotal from VST_COMPRASRESUMEN";
            lsSql = lsSql + " where (" + lsProv + ") and (convert(datetime, convert(varchar(255), cfechanotrecep, 103)) BETWEEN '" + escaparLiteral(lsFDesde) + "' AND '" + escaparLiteral(lsFHasta) + "')";
            lsSql = lsSql + " and ccompany='" + Frm_Padre._Str_Comp + "';";

            DataSet ldsInfoComprass = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(lsSql);
            DataSet ldsInfp = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset("select crif from TCOMPANY where ccompany='" + Frm_Padre._Str_Comp + "'");

            // These six names must match the parameters declared in the embedded report
            // definition.
            ReportParameter[] lRpp = new ReportParameter[6];

            lRpp[0] = new ReportParameter("CNOMBEMP", _Cls_Varios_Metodos._Mtd_NombComp(Frm_Padre._Str_Comp));
            lRpp[1] = new ReportParameter("CFECHAI", lsFDesde);
            lRpp[2] = new ReportParameter("CFECHAF", lsFHasta);

            lRpp[3] = new ReportParameter("CIMPUESTO", Contiene.ToString());

            lRpp[4] = new ReportParameter("CCOMPANY", Frm_Padre._Str_Comp);
            lRpp[5] = new ReportParameter("CRIF", ldsInfp.Tables[0].Rows[0]["crif"].ToString());

            // The report resource is assigned before SetParameters, because the parameters are
            // checked against that report definition.
            this.reiniciarVisorReportes();
            this._Rpt_VisorReportes.LocalReport.ReportEmbeddedResource = "TELMELIX.ReportServLocal.Rpt_ListCprProvResumen.rdlc";
            this._Rpt_VisorReportes.LocalReport.DataSources.Clear();
            this._Rpt_VisorReportes.LocalReport.SetParameters(lRpp);
            this._Rpt_VisorReportes.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", ldsInfoComprass.Tables[0]));
            this._Rpt_VisorReportes.LocalReport.Refresh();
            this._Rpt_VisorReportes.RefreshReport();

            // Puts the new viewer in front, sends the bar back, and then raises the filter panel
            // so it stays above the report.
            this._Rpt_VisorReportes.BringToFront();
            this._Pnl_Barra.SendToBack();
            this._Ctrl_Multifiltro.BringToFront();
            _Btn_FiltrarPor.Enabled = true;
            UpdateZOrder();
        }

        /// <summary>
        /// Sets pCancelar when no supplier was chosen or when either date bound was not given.
        /// </summary>
        private void _Ctrl_Multifiltro_Validando(List<FiltroGrid> pFiltros, ref bool pCancelar) {
            // Both checks run, so both warnings can appear in one pass. The supplier value is the
            // last one found, untrimmed, and an empty value counts as missing.
            string lFDesde = "nulo";
            string lFHasta = "nulo";
            string lProv = "nulo";

            foreach (FiltroGrid c in pFiltros) {
                if (c.Nombre == "cproveedor") lProv = c.Valor;
                if (c.Nombre == "cdesde") lFDesde = c.Valor.Trim();
                if (c.Nombre == "chasta") lFHasta = c.Valor.Trim();
            }

            if ((lProv == "") || (lProv == "nulo")) {
                MessageBox.Show("Indique un proveedor.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                pCancelar = true;
            }

            if ((lFDesde == "nulo" || lFHasta == "nulo")) {
                MessageBox.Show("Indique un rango de fechas.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                pCancelar = true;
            }
        }
    }
}
