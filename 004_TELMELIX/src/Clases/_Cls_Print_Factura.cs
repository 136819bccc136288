/*
 * Renders one invoice as a single printed page laid out on fixed boxes of a pre-printed form,
 * taking every value from database queries made through
 * Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset. The constructors that take the invoice
 * keys store the group, company and invoice codes, then look up the customer code and pre-invoice
 * number in TFACTURAM and build the customer block from TCLIENTE. The drawing happens in the
 * PrintPage handler, which runs whenever _Mtd_Imprimir prints or _Mtd_Mostrar's preview renders.
 * It loads the header through _Mtd_CargarCabecera, then queries the detail rows, quantity sums,
 * invoice totals and payment-form discount. The instance fields carry the keys and looked-up text
 * from the constructor and header loader to the handler.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Drawing.Printing;
using System.Drawing.Imaging;

using clslibraryconssa;
using System.Data.Sql;
using System.Data.SqlClient;

namespace TELMELIX.Clases
{
    /// <summary>
    /// Use: build with the invoice keys, optionally replace _InfCliente or _Observaciones, then
    /// call _Mtd_Imprimir or _Mtd_Mostrar. The handler reads the fields only when a page is
    /// rendered, so changes made before that call show on the page.
    /// </summary>
    public class _Cls_Print_Factura
    {

        /// <summary>
        /// The one document used both for printing and for the preview. Its PrintPage handler does
        /// all the drawing and never sets HasMorePages, so every render produces exactly one page.
        /// </summary>
        private PrintDocument _My_Documento = new PrintDocument();
        /// <summary>
        /// Holds the printer settings for _Mtd_Imprimir. The dialog-taking constructor replaces
        /// this instance with the caller's dialog, whose settings are then used without showing it.
        /// </summary>
        private PrintDialog _My_PrintDialogo = new PrintDialog();
        private PrintPreviewDialog _My_PrintVista = new PrintPreviewDialog();
        /// <summary>
        /// Customer block of up to five text lines joined by "\n" (trade name, legal name, fiscal
        /// address, phone, and RIF with NIT). _Mtd_CargarCliente builds it, and the PrintPage
        /// handler draws it twice, at the top and in the lower stub. It stays empty when no
        /// customer row is found.
        /// </summary>
        private string _Str_InfCliente = "";
        /// <summary>
        /// Fixed note text drawn in the 107 × 20 mm box at (3, 142). The constructors set it, and
        /// the _Observaciones setter can replace it before rendering.
        /// </summary>
        private string _Str_Observaciones = "";
        private string _Str_TotalCantidad = "0";
        private string _Str_SubTotal = "0";
        private string _Str_IVA = "0";
        private string _Str_Total = "0";

        /// <summary>
        /// Invoice keys: group, company and invoice number come from the constructor, and the
        /// customer code and pre-invoice number are looked up from them.
        /// </summary>
        private string _Str_Gcgroupcomp = "";
        private string _Str_Gccompany = "";
        private string _Str_Gcfactura = "";
        private string _Str_Gccliente = "";
        private string _Str_Gcpfactura = "";

        /// <summary>
        /// Header values filled by _Mtd_CargarCabecera on each page render. Each stays empty until
        /// a matching row is found and keeps its last value if a later lookup finds none.
        /// </summary>
        private string _Str_Gpedido = "";
        private string _Str_GFechaPedido = "";
        private string _Str_GcondPago = "";
        private string _Str_Gvendedor = "";
        private string _Str_Galmacen = "";
        private string _Str_GfechaFactura = "";
        private string _Str_Gvencimiento = "";
        private string _Str_Gfpago = "";
        private string _Str_Grif = "";
        private string _Str_Gnit = "";
        /// <summary>
        /// True only when the caller supplied a PrintDialog. _Mtd_Imprimir then prints straight
        /// away with that dialog's settings instead of asking the user.
        /// </summary>
        private bool _Bol_G_PasePrintDialog = false;

        /// <summary>
        /// Wires the page handler but sets no invoice keys, so the queries run with empty codes and
        /// _Mtd_Imprimir shows the print dialog.
        /// </summary>
        public _Cls_Print_Factura()
        {
            _My_Documento.PrintPage += new PrintPageEventHandler(_My_Documento_PrintPage);
            _Bol_G_PasePrintDialog = false;
        }

        /// <summary>
        /// Constructor for a caller that supplies its own PrintDialog. The invoice is looked up at
        /// once, and _Mtd_Imprimir later prints with that dialog's settings without showing it.
        /// </summary>
        public _Cls_Print_Factura(string _Pr_Str_cgroupcomp, string _Pr_Str_ccompany, string _Pr_Str_cfactura, PrintDialog _Pr_PrintDialog)
        {
            _My_PrintDialogo = _Pr_PrintDialog;
            _My_Documento.PrintPage += new PrintPageEventHandler(_My_Documento_PrintPage);

            // The keys are stored before the lookups below because _Mtd_GetCliente and
            // _Mtd_GetPreFactura read these fields, not arguments. Likewise, _Mtd_CargarCliente's
            // query reads _Str_Gccliente, so this order is required.
            _Str_Gcgroupcomp = _Pr_Str_cgroupcomp;
            _Str_Gccompany = _Pr_Str_ccompany;
            _Str_Gcfactura = _Pr_Str_cfactura;
            _Str_Gccliente = _Mtd_GetCliente();
            _Str_Gcpfactura = _Mtd_GetPreFactura();
            _Mtd_CargarCliente(_Pr_Str_cgroupcomp, _Str_Gccliente);

            // This variant starts the note with the "OBSERVACIONES: " label, and the constructor
            // without a dialog uses the same three lines without it. The \n breaks make three
            // lines inside the observations box.
            _Str_Observaciones = "OBSERVACIONES: EL PRESENTE DOCUMENTO SE EMITE EN CUMPLIMIENTO DEL ARTICULO 11 DEL DECRETO LEY IVA\n";
            _Str_Observaciones = _Str_Observaciones + "UNA VEZ FIRMADA ESTA FACTURA NO SE ACEPTAN RECLAMOS.\n";
            _Str_Observaciones = _Str_Observaciones + "CHEQUE DEVUELTO PIERDE=P/PAGO(5%) + 3% DE COMISION";
            _Bol_G_PasePrintDialog = true;
        }

        /// <summary>
        /// Same lookups as the dialog-taking constructor, but printing goes through the class's own
        /// PrintDialog, which _Mtd_Imprimir shows.
        /// </summary>
        public _Cls_Print_Factura(string _Pr_Str_cgroupcomp, string _Pr_Str_ccompany, string _Pr_Str_cfactura)
        {
            _My_Documento.PrintPage += new PrintPageEventHandler(_My_Documento_PrintPage);

            _Str_Gcgroupcomp = _Pr_Str_cgroupcomp;
            _Str_Gccompany = _Pr_Str_ccompany;
            _Str_Gcfactura = _Pr_Str_cfactura;
            _Str_Gccliente = _Mtd_GetCliente();
            _Str_Gcpfactura = _Mtd_GetPreFactura();
            _Mtd_CargarCliente(_Pr_Str_cgroupcomp, _Str_Gccliente);

            _Str_Observaciones = "EL PRESENTE DOCUMENTO SE EMITE EN CUMPLIMIENTO DEL ARTICULO 11 DEL DECRETO LEY IVA\n";
            _Str_Observaciones = _Str_Observaciones + "UNA VEZ FIRMADA ESTA FACTURA NO SE ACEPTAN RECLAMOS.\n";
            _Str_Observaciones = _Str_Observaciones + "CHEQUE DEVUELTO PIERDE=P/PAGO(5%) + 3% DE COMISION";
            _Bol_G_PasePrintDialog = false;
        }

        /// <summary>
        /// Text drawn as the customer block. The setter replaces what _Mtd_CargarCliente built, and
        /// a later _Mtd_CargarCliente call overwrites it again only when a customer row is found.
        /// </summary>
        public string _InfCliente
        {
            get { return _Str_InfCliente; }
            set { _Str_InfCliente = value; }
        }

        /// <summary>
        /// Read by the page handler at render time, so a value set here replaces the constructor's
        /// note on the page.
        /// </summary>
        public string _Observaciones
        {
            get { return _Str_Observaciones; }
            set { _Str_Observaciones = value; }
        }

        public string _TotalCantidad
        {
            get { return _Str_TotalCantidad; }
            set { _Str_TotalCantidad = value; }
        }

        public string _SubTotal
        {
            get { return _Str_SubTotal; }
            set { _Str_SubTotal = value; }
        }

        public string _IVA
        {
            get { return _Str_IVA; }
            set { _Str_IVA = value; }
        }

        public string _Total
        {
            get { return _Str_Total; }
            set { _Str_Total = value; }
        }

        /// <summary>
        /// Print() raises PrintPage, so the database queries in the handler run during this call.
        /// With a caller's dialog the document prints at once. Otherwise the user must confirm with
        /// OK, and Cancel prints nothing.
        /// </summary>
        public void _Mtd_Imprimir()
        {

            if (_Bol_G_PasePrintDialog)
            {
                _My_Documento.PrinterSettings = _My_PrintDialogo.PrinterSettings;
                _My_Documento.Print();
            }
            else
            {
                if (_My_PrintDialogo.ShowDialog() == DialogResult.OK)
                {
                    _My_Documento.PrinterSettings = _My_PrintDialogo.PrinterSettings;
                    _My_Documento.Print();
                }
            }
        }

        /// <summary>
        /// Shows the page in a preview window sized to the primary screen. Passing true makes the
        /// window modal and blocks until it closes, while false returns at once. The preview
        /// renders by raising the same PrintPage handler, so the invoice queries also run here.
        /// </summary>
        public void _Mtd_Mostrar(bool _Pr_Bol_ShowDialog)
        {
            _My_PrintVista.Document = _My_Documento;
            _My_PrintVista.Width = Screen.PrimaryScreen.Bounds.Width;
            _My_PrintVista.Height = Screen.PrimaryScreen.Bounds.Height;
            if (_Pr_Bol_ShowDialog)
            {
                _My_PrintVista.ShowDialog();
            }
            else {
                _My_PrintVista.Show();
            }

        }

        /// <summary>
        /// Prepares a value for a single-quoted SQL literal by doubling each apostrophe, e.g. AB'C
        /// becomes AB''C. A null value becomes an empty string, so callers can pass unset fields.
        /// </summary>
        private static string _Mtd_Sql(string _Pr_Str_Valor)
        {
            return (_Pr_Str_Valor ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Returns the customer code from the first TFACTURAM row matching the group, company and
        /// invoice number, or an empty string when no row matches. A NULL code also gives an empty
        /// string, since Convert.ToString returns empty for DBNull.
        /// </summary>
        private string _Mtd_GetCliente()
        {
            string _Lo_Str_Result = "";
            string _Lo_Str_Sql = "SELECT ccliente FROM TFACTURAM WHERE cgroupcomp='" + _Mtd_Sql(_Str_Gcgroupcomp) + "' AND ccompany='" + _Mtd_Sql(_Str_Gccompany) + "' AND cfactura='" + _Mtd_Sql(_Str_Gcfactura) + "'";
            DataSet _Lo_Ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Lo_Str_Sql);
            if (_Lo_Ds.Tables[0].Rows.Count > 0)
            {
                _Lo_Str_Result = Convert.ToString(_Lo_Ds.Tables[0].Rows[0][0]);
            }
            return _Lo_Str_Result;
        }

        /// <summary>
        /// Same lookup as _Mtd_GetCliente, but for the pre-invoice number, which
        /// _Mtd_CargarCabecera later uses to find the order in TPREFACTURAM. It is empty when the
        /// invoice row is missing.
        /// </summary>
        private string _Mtd_GetPreFactura()
        {
            string _Lo_Str_Result = "";
            string _Lo_Str_Sql = "SELECT cpfactura FROM TFACTURAM WHERE cgroupcomp='" + _Mtd_Sql(_Str_Gcgroupcomp) + "' AND ccompany='" + _Mtd_Sql(_Str_Gccompany) + "' AND cfactura='" + _Mtd_Sql(_Str_Gcfactura) + "'";
            DataSet _Lo_Ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Lo_Str_Sql);
            if (_Lo_Ds.Tables[0].Rows.Count > 0)
            {
                _Lo_Str_Result = Convert.ToString(_Lo_Ds.Tables[0].Rows[0][0]);
            }
            return _Lo_Str_Result;
        }

        /// <summary>
        /// Builds _Str_InfCliente from the first TCLIENTE row of the customer, trimming each
        /// column. The query takes its keys from _Str_Gcgroupcomp and _Str_Gccliente, so those
        /// fields must be set before the call. With no matching row, the block is left unchanged.
        /// </summary>
        public void _Mtd_CargarCliente(string _Pr_Str_cgroupcomp, string _Pr_Str_ccliente)
        {
            string _Lo_Str_Sql = "SELECT c_nomb_comer,c_razsocial_1,c_direcc_fiscal,c_rif,c_nit,c_telefono from TCLIENTE where cgroupcomp='" + _Mtd_Sql(_Str_Gcgroupcomp) + "' and ccliente='" + _Mtd_Sql(_Str_Gccliente) + "'";
            DataSet _Lo_Ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Lo_Str_Sql);
            if (_Lo_Ds.Tables[0].Rows.Count > 0)
            {
                _Str_InfCliente = Convert.ToString(_Lo_Ds.Tables[0].Rows[0]["c_nomb_comer"]).Trim() + "\n";
                _Str_InfCliente = _Str_InfCliente + Convert.ToString(_Lo_Ds.Tables[0].Rows[0]["c_razsocial_1"]).Trim() + "\n";
                _Str_InfCliente = _Str_InfCliente + Convert.ToString(_Lo_Ds.Tables[0].Rows[0]["c_direcc_fiscal"]).Trim() + "\n";
                _Str_InfCliente = _Str_InfCliente + "TLF. " + Convert.ToString(_Lo_Ds.Tables[0].Rows[0]["c_telefono"]).Trim() + "\n";
                // RIF and NIT share the last line, separated by five spaces. No newline follows
                // it, so the block has five lines.
                _Str_InfCliente = _Str_InfCliente + "RIF: " + Convert.ToString(_Lo_Ds.Tables[0].Rows[0]["c_rif"]).Trim() + "     NIT: " + Convert.ToString(_Lo_Ds.Tables[0].Rows[0]["c_nit"]).Trim();
            }
        }

        /// <summary>
        /// Loads the header from two sources. The order number and date come from TPREFACTURAM by
        /// company and pre-invoice number. The payment-form name, seller, invoice date and term
        /// come from VST_FACTURAM by the three invoice keys. The PrintPage handler calls this on
        /// every render, before it draws the header boxes.
        /// </summary>
        public void _Mtd_CargarCabecera()
        {
            string _Lo_Str_Sql = "SELECT cpedido,c_fecha_pedido from TPREFACTURAM where ccompany='" + _Mtd_Sql(_Str_Gccompany) + "' and cpfactura='" + _Mtd_Sql(_Str_Gcpfactura) + "'";
            DataSet _Lo_Ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Lo_Str_Sql);
            if (_Lo_Ds.Tables[0].Rows.Count > 0)
            {
                _Str_Gpedido = Convert.ToString(_Lo_Ds.Tables[0].Rows[0]["cpedido"]);
                _Str_GFechaPedido = Convert.ToString(_Lo_Ds.Tables[0].Rows[0]["c_fecha_pedido"]);
            }

            _Lo_Str_Sql = "SELECT cfpagoname,cvendedor,c_fecha_factura,cdias FROM VST_FACTURAM WHERE cgroupcomp='" + _Mtd_Sql(_Str_Gcgroupcomp) + "' AND ccompany='" + _Mtd_Sql(_Str_Gccompany) + "' AND cfactura='" + _Mtd_Sql(_Str_Gcfactura) + "'";
            _Lo_Ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Lo_Str_Sql);
            if (_Lo_Ds.Tables[0].Rows.Count > 0)
            {
                _Str_Gfpago = Convert.ToString(_Lo_Ds.Tables[0].Rows[0]["cfpagoname"]);
                _Str_Gvendedor = Convert.ToString(_Lo_Ds.Tables[0].Rows[0]["cvendedor"]);
                _Str_GfechaFactura = Convert.ToString(_Lo_Ds.Tables[0].Rows[0]["c_fecha_factura"]);
                // The term is the day count with a word appended, e.g. a cdias of 30 gives "30
                // dias"; a NULL count gives " dias".
                _Str_Gvencimiento = Convert.ToString(_Lo_Ds.Tables[0].Rows[0]["cdias"]) + " dias";
            }


        }

        /// <summary>
        /// Draws the whole invoice in one pass. The order is the customer block, header boxes at y
        /// 30, column titles at 45, and one line per detail row from y 52 down. Then come the
        /// observations and the quantity and money totals from y 142, an optional cash-discount
        /// block, and a lower stub from y 193 that repeats the customer, invoice and total. Local
        /// accumulators start at zero on each call, so a preview followed by a print computes the
        /// same figures again from fresh queries.
        /// </summary>
        private void _My_Documento_PrintPage(object sender, PrintPageEventArgs e)
        {
            double _Lo_Mnt_TotalMontoDesc = 0;
            double _Lo_Dbl_TotalDesc = 0;
            double _Lo_Dbl_TotalDescImp = 0;
            double _Lo_Dbl_TotalSinDescImp = 0;
            double _Lo_Dbl_Totaldesc = 0;
            double _Lo_Dbl_MontoTotalPorRenglon = 0;
            double _Lo_Dbl_MontoSubTotal = 0;
            double _Lo_Dbl_MontoIVa = 0;
            double _Lo_Dbl_TotalFactura = 0;
            double _Lo_Dbl_NetoPagar = 0;
            int _Lo_Int_Unidad = 0;
            int _Lo_Int_Empaque = 0;
            double _Lo_Dbl_var = 0;
            double _Lo_Dbl_var1 = 0;
            double _Lo_Dbl_var2 = 0;
            double _Lo_Dbl_var3 = 0;
            double _Lo_Dbl_TasaIva = 0;
            float _Lo_float_altoy = 0;
            string _Lo_Sql = "";
            string _Lo_Str_var = "";
            DataSet _Lo_Ds;
            Graphics _Lo_Gfx = e.Graphics;
            // All coordinates and sizes below are in millimetres, matched to fixed boxes on the
            // pre-printed form.
            // Millimetres through the world transform, with the fonts' point sizes given in
            // millimetres (7 pt and 6 pt): the same page as GraphicsUnit.Millimeter, which Mono's
            // libgdiplus does not apply to text.
            _Lo_Gfx.PageUnit = GraphicsUnit.Pixel;
            // At 600 dpi each millimetre becomes 600 / 25.4 ≈ 23.62 device pixels, so the 210 mm
            // dashed rule below spans about 4961 pixels.
            _Lo_Gfx.ScaleTransform(_Lo_Gfx.DpiX / 25.4f, _Lo_Gfx.DpiY / 25.4f);
            System.Drawing.Font _Lo_Fuente = new Font("Arial", 7 * 25.4f / 72, FontStyle.Regular, GraphicsUnit.World);
            System.Drawing.Font _Lo_Fuente6 = new Font("Arial", 6 * 25.4f / 72, FontStyle.Regular, GraphicsUnit.World);
            e.PageSettings.Margins.Top = 0;
            e.PageSettings.Margins.Left = 0;
            e.PageSettings.Margins.Right = 0;
            e.PageSettings.Margins.Bottom = 0;


            StringFormat _Lo_Sf_Izquierda = StringFormat.GenericTypographic;
            StringFormat _Lo_Sf_Derecha = StringFormat.GenericTypographic;
            StringFormat _Lo_Sf_Centrado = StringFormat.GenericTypographic;
            StringFormat _Lo_Sf_Multilinea = StringFormat.GenericTypographic;

            // Only Height is used: as the height of each one-line box and, plus 1 mm, as the step
            // between detail rows. The width of 1 only limits the measuring layout.
            SizeF _Lo_Sf_TamLetra = _Lo_Gfx.MeasureString("X", _Lo_Fuente, 1, _Lo_Sf_Izquierda);

            // The label sits at x 78 and the customer text at x 96, with a 22 mm high text box for
            // the five lines of _Str_InfCliente.
            RectangleF _Lo_Rf_CuadroInfCliente = new RectangleF(78, 2, 60, 22);
            RectangleF _Lo_Rf_CuadroInfClienteName = new RectangleF(96, 2, 150, 22);
            RectangleF _Lo_Rf_CuadroObservaciones = new RectangleF(3, 142, 107, 20);

            // Only _Lo_Sf_Multilinea is passed to the drawing calls below. Its Alignment is
            // switched between Near, Far and Center before each group, and each call uses whatever
            // value was set last, so reordering the draws can change alignment.
            _Lo_Sf_Izquierda.Alignment = StringAlignment.Near;
            _Lo_Sf_Derecha.Alignment = StringAlignment.Far;
            _Lo_Sf_Centrado.Alignment = StringAlignment.Center;
            _Lo_Sf_Multilinea.Alignment = StringAlignment.Near;

            _Lo_Gfx.DrawString("VENDIDO A: ", _Lo_Fuente, Brushes.Black, _Lo_Rf_CuadroInfCliente, _Lo_Sf_Multilinea);
            _Lo_Gfx.DrawString(_Str_InfCliente, _Lo_Fuente, Brushes.Black, _Lo_Rf_CuadroInfClienteName, _Lo_Sf_Multilinea);

            // Loaded here, during rendering, so the header reflects the database at the moment of
            // printing or previewing.
            _Mtd_CargarCabecera();
            _Lo_float_altoy = 30;
            // Each header box holds a caption with its value on a second line, 8 mm high, placed
            // side by side from x 2 to x 183.
            _Lo_Gfx.DrawString("CLIENTE \n" + _Str_Gccliente, _Lo_Fuente, Brushes.Black, new RectangleF(2, _Lo_float_altoy, 16, 8), _Lo_Sf_Multilinea);
            _Lo_Gfx.DrawString("PEDIDO \n" + _Str_Gpedido, _Lo_Fuente, Brushes.Black, new RectangleF(18, _Lo_float_altoy, 15, 8), _Lo_Sf_Multilinea);
            // If the TPREFACTURAM lookup found no row or no order date, _Str_GFechaPedido is ""
            // and the box shows no date.
            _Lo_Gfx.DrawString("FECHA PEDIDO \n" + (_Str_GFechaPedido == "" ? "" : Convert.ToDateTime(_Str_GFechaPedido).ToShortDateString()), _Lo_Fuente, Brushes.Black, new RectangleF(33, _Lo_float_altoy, 25, 8), _Lo_Sf_Multilinea);
            _Lo_Gfx.DrawString("CONDICIÓN \n" + _Str_Gfpago, _Lo_Fuente, Brushes.Black, new RectangleF(58, _Lo_float_altoy, 15, 8), _Lo_Sf_Multilinea);
            _Lo_Gfx.DrawString("VENDEDOR \n" + _Str_Gvendedor, _Lo_Fuente, Brushes.Black, new RectangleF(73, _Lo_float_altoy, 16, 8), _Lo_Sf_Multilinea);
            _Lo_Gfx.DrawString("ALMACEN \n" + _Str_Galmacen, _Lo_Fuente, Brushes.Black, new RectangleF(89, _Lo_float_altoy, 17, 8), _Lo_Sf_Multilinea);
            _Lo_Gfx.DrawString("FACTURA \n" + _Str_Gcfactura, _Lo_Fuente, Brushes.Black, new RectangleF(106, _Lo_float_altoy, 25, 8), _Lo_Sf_Multilinea);
            _Lo_Gfx.DrawString("FECHA FACTURA \n" + Convert.ToDateTime(_Str_GfechaFactura).ToShortDateString(), _Lo_Fuente, Brushes.Black, new RectangleF(131, _Lo_float_altoy, 25, 8), _Lo_Sf_Multilinea);
            _Lo_Gfx.DrawString("VENCIMIENTO \n" + _Str_Gvencimiento, _Lo_Fuente, Brushes.Black, new RectangleF(156, _Lo_float_altoy, 27, 8), _Lo_Sf_Multilinea);

            _Lo_float_altoy = 45;
            _Lo_Gfx.DrawString("CÓDIGO", _Lo_Fuente, Brushes.Black, new RectangleF(2, _Lo_float_altoy, 16, _Lo_Sf_TamLetra.Height), _Lo_Sf_Multilinea);
            _Lo_Gfx.DrawString("DESCRIPCIÓN", _Lo_Fuente, Brushes.Black, new RectangleF(19, _Lo_float_altoy, 80, _Lo_Sf_TamLetra.Height), _Lo_Sf_Multilinea);
            _Lo_Gfx.DrawString("PRESENTACIÓN", _Lo_Fuente, Brushes.Black, new RectangleF(88, _Lo_float_altoy, 20, _Lo_Sf_TamLetra.Height), _Lo_Sf_Multilinea);
            // Numeric column captions are right-aligned (Far) so they line up with the
            // right-aligned numbers in the rows below. ALIC.% goes back to Near.
            _Lo_Sf_Multilinea.Alignment = StringAlignment.Far;
            _Lo_Gfx.DrawString("CANTIDAD", _Lo_Fuente, Brushes.Black, new RectangleF(108, _Lo_float_altoy, 20, _Lo_Sf_TamLetra.Height), _Lo_Sf_Multilinea);
            _Lo_Gfx.DrawString("PRECIO UNIT.", _Lo_Fuente, Brushes.Black, new RectangleF(125, _Lo_float_altoy, 21, _Lo_Sf_TamLetra.Height), _Lo_Sf_Multilinea);
            _Lo_Gfx.DrawString("DESCUENTOS", _Lo_Fuente, Brushes.Black, new RectangleF(148, _Lo_float_altoy, 20, _Lo_Sf_TamLetra.Height), _Lo_Sf_Multilinea);
            _Lo_Gfx.DrawString("MONTO Bs.", _Lo_Fuente, Brushes.Black, new RectangleF(170, _Lo_float_altoy, 21, _Lo_Sf_TamLetra.Height), _Lo_Sf_Multilinea);
            _Lo_Sf_Multilinea.Alignment = StringAlignment.Near;
            _Lo_Gfx.DrawString("ALIC.%", _Lo_Fuente, Brushes.Black, new RectangleF(195, _Lo_float_altoy, 15, _Lo_Sf_TamLetra.Height), _Lo_Sf_Multilinea);

            //Linea de talla------------------------------------------------------
            _Lo_float_altoy = 48;
            _Lo_Sf_Multilinea.Alignment = StringAlignment.Near;
            // A dashed rule drawn as text at y 48 separates the captions from the rows, in a 210
            // mm wide box starting at x 2.
            _Lo_Gfx.DrawString("- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -", _Lo_Fuente, Brushes.Black, new RectangleF(2, _Lo_float_altoy, 210, _Lo_Sf_TamLetra.Height), _Lo_Sf_Multilinea);
            // Detail rows start at y 52 and move down by one line height plus 1 mm each. For
            // example, a measured height of 2.8 mm puts the second row at 55.8.
            _Lo_float_altoy = 52;
            // Reads every detail line of the invoice from VST_FACTURAD. Some columns are drawn,
            // and the rest are added into local sums.
            _Lo_Sql = "SELECT ccostodescImp,ccostosindescImp,ccostodescuento,ccostototalsindesc,cproducto,cpresentaciondescrip,cempaques,cunidades,ccostoneto_u1_bs,cdesc1,cdesc2,c_monto_si_bs,ctasa,produc_descrip,produc_descrip_2 from VST_FACTURAD where cgroupcomp='" + _Mtd_Sql(_Str_Gcgroupcomp) + "' and ccompany='" + _Mtd_Sql(_Str_Gccompany) + "' and cfactura='" + _Mtd_Sql(_Str_Gcfactura) + "'";
            _Lo_Ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Lo_Sql);
            foreach (DataRow _Lo_Dr in _Lo_Ds.Tables[0].Rows)
            {
                _Lo_Sf_Multilinea.Alignment = StringAlignment.Near;
                _Lo_Gfx.DrawString(_Lo_Dr["cproducto"].ToString().Trim(), _Lo_Fuente, Brushes.Black, new RectangleF(2, _Lo_float_altoy, 16, _Lo_Sf_TamLetra.Height), _Lo_Sf_Multilinea);
                // Descriptions longer than 45 characters after trimming are cut to their first 45,
                // e.g. a 60-character name prints only its first 45. They are drawn in the 6-point
                // font in the 80 mm column.
                if (_Lo_Dr["produc_descrip"].ToString().Trim().Length > 45)
                {
                    _Lo_Str_var = _Lo_Dr["produc_descrip"].ToString().Trim().Substring(0, 45);
                }
                else
                {
                    _Lo_Str_var = _Lo_Dr["produc_descrip"].ToString().Trim();
                }
                _Lo_Gfx.DrawString(_Lo_Str_var, _Lo_Fuente6, Brushes.Black, new RectangleF(19, _Lo_float_altoy, 80, _Lo_Sf_TamLetra.Height), _Lo_Sf_Multilinea);

                _Lo_Gfx.DrawString(_Lo_Dr["produc_descrip_2"].ToString(), _Lo_Fuente6, Brushes.Black, new RectangleF(99, _Lo_float_altoy, 20, _Lo_Sf_TamLetra.Height), _Lo_Sf_Multilinea);

                // From here the row's numbers are right-aligned. Packages go in a 7.9 mm box at x
                // 108 and units in an 8 mm box at x 116, both under the CANTIDAD caption.
                _Lo_Sf_Multilinea.Alignment = StringAlignment.Far;

                _Lo_Gfx.DrawString(_Lo_Dr["cempaques"].ToString(), _Lo_Fuente, Brushes.Black, new RectangleF(108, _Lo_float_altoy, 7.9f, _Lo_Sf_TamLetra.Height), _Lo_Sf_Multilinea);
                _Lo_Gfx.DrawString(_Lo_Dr["cunidades"].ToString(), _Lo_Fuente, Brushes.Black, new RectangleF(116, _Lo_float_altoy, 8, _Lo_Sf_TamLetra.Height), _Lo_Sf_Multilinea);

                if (Convert.ToString(_Lo_Dr["ccostoneto_u1_bs"]) != "")
                {
                    _Lo_Dbl_Totaldesc = (Convert.ToDouble(_Lo_Dr["ccostoneto_u1_bs"]));
                }
                else
                {
                    _Lo_Dbl_Totaldesc = 0;
                }
                _Lo_Gfx.DrawString(_Lo_Dbl_Totaldesc.ToString("#,##0.00"), _Lo_Fuente, Brushes.Black, new RectangleF(125, _Lo_float_altoy, 21, _Lo_Sf_TamLetra.Height), _Lo_Sf_Multilinea);

                // The two line discounts are shown as percentages in adjacent boxes under
                // DESCUENTOS, e.g. a cdesc1 of 10 prints "10.00%". The "#,##0.00" format always
                // gives two decimals, with separators from the current culture.
                if (Convert.ToString(_Lo_Dr["cdesc1"]) != "")
                {
                    _Lo_Dbl_var = Convert.ToDouble(_Lo_Dr["cdesc1"]);
                }
                else
                {
                    _Lo_Dbl_var = 0;
                }
                _Lo_Gfx.DrawString(_Lo_Dbl_var.ToString("#,##0.00") + "%", _Lo_Fuente, Brushes.Black, new RectangleF(146, _Lo_float_altoy, 11.9f, _Lo_Sf_TamLetra.Height), _Lo_Sf_Multilinea);

                if (Convert.ToString(_Lo_Dr["cdesc2"]) != "")
                {
                    _Lo_Dbl_var1 = Convert.ToDouble(_Lo_Dr["cdesc2"]);
                }
                else
                {
                    _Lo_Dbl_var1 = 0;
                }
                _Lo_Gfx.DrawString(_Lo_Dbl_var1.ToString("#,##0.00") + "%", _Lo_Fuente, Brushes.Black, new RectangleF(158, _Lo_float_altoy, 12, _Lo_Sf_TamLetra.Height), _Lo_Sf_Multilinea);

                // The row amount printed under MONTO Bs. comes straight from c_monto_si_bs. The
                // printed SUB-TOTAL is not a sum of these but is read from c_montotot_si_bs in
                // TFACTURAM.
                if (Convert.ToString(_Lo_Dr["c_monto_si_bs"]) != "")
                {
                    _Lo_Dbl_MontoTotalPorRenglon = Convert.ToDouble(_Lo_Dr["c_monto_si_bs"]);
                    _Lo_Mnt_TotalMontoDesc = _Lo_Mnt_TotalMontoDesc + _Lo_Dbl_MontoTotalPorRenglon;
                }
                else
                {
                    _Lo_Dbl_MontoTotalPorRenglon = 0;
                }
                _Lo_Gfx.DrawString(_Lo_Dbl_MontoTotalPorRenglon.ToString("#,##0.00"), _Lo_Fuente, Brushes.Black, new RectangleF(170, _Lo_float_altoy, 21, _Lo_Sf_TamLetra.Height), _Lo_Sf_Multilinea);

                if (Convert.ToString(_Lo_Dr["ctasa"]) != "")
                {
                    _Lo_Dbl_var2 = Convert.ToDouble(_Lo_Dr["ctasa"]);
                }
                else
                {
                    _Lo_Dbl_var2 = 0;
                }
                // For example, rows with rates 0, 16 and 8 leave 16 here after the loop.
                _Lo_Dbl_TasaIva = Math.Max(_Lo_Dbl_TasaIva, _Lo_Dbl_var2);
                _Lo_Sf_Multilinea.Alignment = StringAlignment.Far;
                _Lo_Gfx.DrawString(_Lo_Dbl_var2.ToString("#,##0.00"), _Lo_Fuente, Brushes.Black, new RectangleF(194, _Lo_float_altoy, 10, _Lo_Sf_TamLetra.Height), _Lo_Sf_Multilinea);
                if (Convert.ToString(_Lo_Dr["ccostodescuento"]) != "")
                {
                    _Lo_Dbl_TotalDesc = _Lo_Dbl_TotalDesc + Convert.ToDouble(_Lo_Dr["ccostodescuento"]);
                }
                if (Convert.ToString(_Lo_Dr["ccostosindescImp"]) != "")
                {
                    _Lo_Dbl_TotalSinDescImp = _Lo_Dbl_TotalSinDescImp + Convert.ToDouble(_Lo_Dr["ccostosindescImp"]);
                }
                if (Convert.ToString(_Lo_Dr["ccostodescImp"]) != "")
                {
                    _Lo_Dbl_TotalDescImp = _Lo_Dbl_TotalDescImp + Convert.ToDouble(_Lo_Dr["ccostodescImp"]);
                }

                _Lo_float_altoy = _Lo_float_altoy + _Lo_Sf_TamLetra.Height + 1;
            }

            _Lo_Sf_Multilinea.Alignment = StringAlignment.Near;
            // The note is drawn after the rows, at the fixed box at y 142, whatever the number of
            // rows printed.
            _Lo_Gfx.DrawString(_Str_Observaciones, _Lo_Fuente, Brushes.Black, _Lo_Rf_CuadroObservaciones, _Lo_Sf_Multilinea);

            // SUM over no matching rows returns NULL, which the "" checks below turn into 0
            // packages and 0 units.
            _Lo_Sql = "SELECT SUM(cempaques) AS cempaques, SUM(cunidades) AS cunidades FROM VST_FACTURAD WHERE cgroupcomp='" + _Mtd_Sql(_Str_Gcgroupcomp) + "' and ccompany='" + _Mtd_Sql(_Str_Gccompany) + "' and cfactura='" + _Mtd_Sql(_Str_Gcfactura) + "'";
            _Lo_Ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Lo_Sql);
            if (_Lo_Ds.Tables[0].Rows.Count > 0)
            {
                if (Convert.ToString(_Lo_Ds.Tables[0].Rows[0]["cempaques"]) != "")
                {
                    _Lo_Int_Empaque = Convert.ToInt16(_Lo_Ds.Tables[0].Rows[0]["cempaques"]);
                }
                if (Convert.ToString(_Lo_Ds.Tables[0].Rows[0]["cunidades"]) != "")
                {
                    _Lo_Int_Unidad = Convert.ToInt16(_Lo_Ds.Tables[0].Rows[0]["cunidades"]);
                }
            }
            _Lo_Sf_Multilinea.Alignment = StringAlignment.Near;
            // A shorter dashed rule at y 142 from x 110 marks off the totals area. The quantity
            // sums sit under the package and unit columns at y 146.
            _Lo_Gfx.DrawString("- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - ", _Lo_Fuente, Brushes.Black, new RectangleF(110, 142, 150, _Lo_Sf_TamLetra.Height), _Lo_Sf_Multilinea);
            _Lo_Sf_Multilinea.Alignment = StringAlignment.Far;
            _Lo_Gfx.DrawString(_Lo_Int_Empaque.ToString(), _Lo_Fuente, Brushes.Black, new RectangleF(108, 146, 7.9f, _Lo_Sf_TamLetra.Height), _Lo_Sf_Multilinea);
            _Lo_Gfx.DrawString(_Lo_Int_Unidad.ToString(), _Lo_Fuente, Brushes.Black, new RectangleF(116, 146, 8, _Lo_Sf_TamLetra.Height), _Lo_Sf_Multilinea);

            string _Lo_Str_FPago = "";
            // The subtotal, tax and payment-form code come from the invoice header. The
            // payment-form code is the key into TFPAGO for the cash discount, unlike _Str_Gfpago,
            // which is the name shown in the header.
            _Lo_Sql = "SELECT c_montotot_si_bs,c_impuesto_bs,cfpago FROM TFACTURAM WHERE cgroupcomp='" + _Mtd_Sql(_Str_Gcgroupcomp) + "' AND ccompany='" + _Mtd_Sql(_Str_Gccompany) + "' AND cfactura='" + _Mtd_Sql(_Str_Gcfactura) + "'";
            _Lo_Ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Lo_Sql);
            if (_Lo_Ds.Tables[0].Rows.Count > 0)
            {
                if (Convert.ToString(_Lo_Ds.Tables[0].Rows[0]["c_montotot_si_bs"]) != "")
                {
                    _Lo_Dbl_MontoSubTotal = Convert.ToDouble(_Lo_Ds.Tables[0].Rows[0]["c_montotot_si_bs"]);
                }
                if (Convert.ToString(_Lo_Ds.Tables[0].Rows[0]["c_impuesto_bs"]) != "")
                {
                    _Lo_Dbl_MontoIVa = Convert.ToDouble(_Lo_Ds.Tables[0].Rows[0]["c_impuesto_bs"]);
                }
                if (Convert.ToString(_Lo_Ds.Tables[0].Rows[0]["cfpago"]) != "")
                {
                    _Lo_Str_FPago = Convert.ToString(_Lo_Ds.Tables[0].Rows[0]["cfpago"].ToString());
                }
            }
            // TOTAL A PAGAR is the subtotal plus tax, e.g. 1,000.00 + 160.00 = 1,160.00. With no
            // TFACTURAM row both stay 0, and 0.00 is printed.
            _Lo_Dbl_TotalFactura = _Lo_Dbl_MontoSubTotal + _Lo_Dbl_MontoIVa;
            _Lo_Sf_Multilinea.Alignment = StringAlignment.Near;
            _Lo_Gfx.DrawString("SUB-TOTAL Bs.", _Lo_Fuente, Brushes.Black, new RectangleF(148, 146, 36, _Lo_Sf_TamLetra.Height), _Lo_Sf_Multilinea);
            _Lo_Sf_Multilinea.Alignment = StringAlignment.Far;
            _Lo_Gfx.DrawString(_Lo_Dbl_MontoSubTotal.ToString("#,##0.00"), _Lo_Fuente, Brushes.Black, new RectangleF(168, 146, 36, _Lo_Sf_TamLetra.Height), _Lo_Sf_Multilinea);
            _Lo_Sf_Multilinea.Alignment = StringAlignment.Near;
            // _Lo_Dbl_TasaIva is the highest ctasa of the detail rows, so exempt rows don't hide
            // the rate of the taxed ones. With no detail rows it stays 0 and the label reads
            // "I.V.A. 0.00%".
            _Lo_Gfx.DrawString("I.V.A. " + _Lo_Dbl_TasaIva.ToString("#,##0.00") + "%", _Lo_Fuente, Brushes.Black, new RectangleF(148, 151, 45, _Lo_Sf_TamLetra.Height), _Lo_Sf_Multilinea);
            _Lo_Sf_Multilinea.Alignment = StringAlignment.Far;
            _Lo_Gfx.DrawString(_Lo_Dbl_MontoIVa.ToString("#,##0.00"), _Lo_Fuente, Brushes.Black, new RectangleF(168, 151, 36, _Lo_Sf_TamLetra.Height), _Lo_Sf_Multilinea);
            _Lo_Sf_Multilinea.Alignment = StringAlignment.Near;
            _Lo_Gfx.DrawString("TOTAL A PAGAR", _Lo_Fuente, Brushes.Black, new RectangleF(148, 156, 45, _Lo_Sf_TamLetra.Height), _Lo_Sf_Multilinea);
            _Lo_Sf_Multilinea.Alignment = StringAlignment.Far;
            _Lo_Gfx.DrawString(_Lo_Dbl_TotalFactura.ToString("#,##0.00"), _Lo_Fuente, Brushes.Black, new RectangleF(168, 156, 36, _Lo_Sf_TamLetra.Height), _Lo_Sf_Multilinea);

            _Lo_Dbl_var3 = 0;
            // The discount block and NETO A PAGAR are drawn only when the invoice has a
            // payment-form code. With none, neither line appears.
            if (_Lo_Str_FPago.Length > 0)
            {
                _Lo_Sql = "select cporcdes from TFPAGO WHERE cfpago='" + _Mtd_Sql(_Lo_Str_FPago) + "'";
                _Lo_Ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Lo_Sql);
                if (_Lo_Ds.Tables[0].Rows.Count > 0)
                {
                    if (Convert.ToString(_Lo_Ds.Tables[0].Rows[0]["cporcdes"]) != "")
                    {
                        // cporcdes is the discount percentage of the payment form. A missing
                        // TFPAGO row or a NULL value leaves it at 0, which skips the discount
                        // lines but still prints NETO A PAGAR equal to the total.
                        _Lo_Dbl_var3 = Convert.ToDouble(Convert.ToString(_Lo_Ds.Tables[0].Rows[0]["cporcdes"]));
                    }
                }
                if (_Lo_Dbl_var3 > 0)
                {
                    _Lo_Sf_Multilinea.Alignment = StringAlignment.Near;
                    _Lo_Gfx.DrawString("DESCUENTO CONTADO SOBRE", _Lo_Fuente, Brushes.Black, new RectangleF(3, 157, 50, _Lo_Sf_TamLetra.Height), _Lo_Sf_Multilinea);
                    _Lo_Sf_Multilinea.Alignment = StringAlignment.Far;
                    _Lo_Gfx.DrawString(_Lo_Dbl_TotalFactura.ToString("#,##0.00") + " -->", _Lo_Fuente, Brushes.Black, new RectangleF(35, 157, 36, _Lo_Sf_TamLetra.Height), _Lo_Sf_Multilinea);
                    _Lo_Sf_Multilinea.Alignment = StringAlignment.Near;
                    _Lo_Gfx.DrawString("DESCUENTO:", _Lo_Fuente, Brushes.Black, new RectangleF(73, 157, 36, _Lo_Sf_TamLetra.Height), _Lo_Sf_Multilinea);
                    _Lo_Sf_Multilinea.Alignment = StringAlignment.Far;
                    // The discount is taken on the subtotal, while the caption beside it shows the
                    // total with tax. For example, a subtotal of 1,000.00 and a cporcdes of 5 give
                    // 1,000.00 × 5 / 100 = 50.00.
                    _Lo_Dbl_var = (_Lo_Dbl_MontoSubTotal) * (_Lo_Dbl_var3 / 100);
                    _Lo_Gfx.DrawString(_Lo_Dbl_var.ToString("#,##0.00"), _Lo_Fuente, Brushes.Black, new RectangleF(90, 157, 36, _Lo_Sf_TamLetra.Height), _Lo_Sf_Multilinea);
                    _Lo_Sf_Multilinea.Alignment = StringAlignment.Near;
                    _Lo_Gfx.DrawString("IVA:" + _Lo_Dbl_TasaIva.ToString("#,##0.00") + "%", _Lo_Fuente, Brushes.Black, new RectangleF(73, 162, 36, _Lo_Sf_TamLetra.Height), _Lo_Sf_Multilinea);
                    _Lo_Sf_Multilinea.Alignment = StringAlignment.Far;
                    // This is the tax share of the discount: the same percentage of the invoice's
                    // tax, whatever the rates of its rows. Continuing the example, a tax of
                    // 160.00 gives 160.00 × 5 / 100 = 8.00.
                    _Lo_Dbl_Totaldesc = (_Lo_Dbl_MontoIVa) * (_Lo_Dbl_var3 / 100);
                    _Lo_Gfx.DrawString(_Lo_Dbl_Totaldesc.ToString("#,##0.00"), _Lo_Fuente, Brushes.Black, new RectangleF(90, 162, 36, _Lo_Sf_TamLetra.Height), _Lo_Sf_Multilinea);
                    _Lo_Sf_Multilinea.Alignment = StringAlignment.Near;
                    // The discount on the subtotal plus its tax share, e.g. 50.00 + 8.00 = 58.00,
                    // is printed as TOTAL DESC and subtracted for NETO A PAGAR.
                    _Lo_Dbl_Totaldesc = _Lo_Dbl_Totaldesc + _Lo_Dbl_var;
                    _Lo_Gfx.DrawString("TOTAL DESC:", _Lo_Fuente, Brushes.Black, new RectangleF(73, 167, 36, _Lo_Sf_TamLetra.Height), _Lo_Sf_Multilinea);
                    _Lo_Sf_Multilinea.Alignment = StringAlignment.Far;

                    _Lo_Gfx.DrawString(_Lo_Dbl_Totaldesc.ToString("#,##0.00"), _Lo_Fuente, Brushes.Black, new RectangleF(90, 167, 36, _Lo_Sf_TamLetra.Height), _Lo_Sf_Multilinea);
                }
                else
                {
                    // This reset is needed because _Lo_Dbl_Totaldesc still holds the last row's
                    // unit price from the loop. Without it, NETO A PAGAR would subtract that
                    // price.
                    _Lo_Dbl_Totaldesc = 0;
                }

                _Lo_Sf_Multilinea.Alignment = StringAlignment.Near;
                _Lo_Gfx.DrawString("NETO A PAGAR -->", _Lo_Fuente, Brushes.Black, new RectangleF(3, 167, 30, _Lo_Sf_TamLetra.Height), _Lo_Sf_Multilinea);
                _Lo_Sf_Multilinea.Alignment = StringAlignment.Far;
                // For example, 1,160.00 − 58.00 = 1,102.00. With no discount, the net equals TOTAL
                // A PAGAR.
                _Lo_Dbl_NetoPagar = _Lo_Dbl_TotalFactura - _Lo_Dbl_Totaldesc;
                _Lo_Gfx.DrawString(_Lo_Dbl_NetoPagar.ToString("#,##0.00"), _Lo_Fuente, Brushes.Black, new RectangleF(25, 167, 36, _Lo_Sf_TamLetra.Height), _Lo_Sf_Multilinea);
            }
            // The lower stub repeats data at fixed positions, starting with the customer block at
            // y 193 in a 150 mm wide, 24 mm high box.
            _Lo_float_altoy = 193;
            _Lo_Sf_Multilinea.Alignment = StringAlignment.Near;
            _Lo_Gfx.DrawString(_Str_InfCliente, _Lo_Fuente, Brushes.Black, new RectangleF(96, _Lo_float_altoy, 150, 24), _Lo_Sf_Multilinea);
            // Row at y 222: the customer code and seller are centred, then the invoice date,
            // payment-form name and invoice number are left-aligned.
            _Lo_float_altoy = 222;
            _Lo_Sf_Multilinea.Alignment = StringAlignment.Center;
            _Lo_Gfx.DrawString(_Str_Gccliente, _Lo_Fuente, Brushes.Black, new RectangleF(3, _Lo_float_altoy, 24, 5), _Lo_Sf_Multilinea);
            _Lo_Gfx.DrawString(_Str_Gvendedor, _Lo_Fuente, Brushes.Black, new RectangleF(26, _Lo_float_altoy, 15, 5), _Lo_Sf_Multilinea);
            _Lo_Sf_Multilinea.Alignment = StringAlignment.Near;
            _Lo_Gfx.DrawString(Convert.ToDateTime(_Str_GfechaFactura).ToShortDateString(), _Lo_Fuente, Brushes.Black, new RectangleF(66, _Lo_float_altoy, 30, 5), _Lo_Sf_Multilinea);
            _Lo_Gfx.DrawString(_Str_Gfpago, _Lo_Fuente, Brushes.Black, new RectangleF(98, _Lo_float_altoy, 30, 5), _Lo_Sf_Multilinea);
            _Lo_Gfx.DrawString(_Str_Gcfactura, _Lo_Fuente, Brushes.Black, new RectangleF(129, _Lo_float_altoy, 48, 5), _Lo_Sf_Multilinea);
            // Row at y 230 repeats the invoice number and TOTAL A PAGAR, both centred. The total
            // is the subtotal-plus-tax figure, not the net after discount.
            _Lo_float_altoy = 230;
            _Lo_Sf_Multilinea.Alignment = StringAlignment.Center;
            _Lo_Gfx.DrawString(_Str_Gcfactura, _Lo_Fuente, Brushes.Black, new RectangleF(3, _Lo_float_altoy, 24, 5), _Lo_Sf_Multilinea);
            _Lo_Sf_Multilinea.Alignment = StringAlignment.Center;
            _Lo_Gfx.DrawString(_Lo_Dbl_TotalFactura.ToString("#,##0.00"), _Lo_Fuente, Brushes.Black, new RectangleF(26, _Lo_float_altoy, 15, 5), _Lo_Sf_Multilinea);
        }
    }
}
