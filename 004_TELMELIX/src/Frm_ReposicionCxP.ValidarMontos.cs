/*
 * Four checks compare each document in the XML document list against the invoice grid's rows,
 * matching on supplier and trimmed document number against the document's affected-document
 * number. Each check clears the shared message, counter and valid flag, then walks the list and
 * flags documents that break its rule. Flagged document numbers are joined with commas into the
 * message. The grid's data source is cast once and cached in a field that all four checks share.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Transactions;
using CrystalDecisions.CrystalReports.Engine;
using clslibraryconssa;
using System.Data.SqlClient;
using System.Web;
using System.Data.Linq;



namespace TELMELIX
{
    public partial class Frm_ReposicionCxP : Form
    {
        /// <summary>
        /// Documento is an alias of Factura with the same value 0, so Anticipo is 1 and the
        /// retention kinds follow as 2, 3 and 4.
        /// </summary>
        public enum _TipoDocumentoReposicion { Factura, Documento = Factura, Anticipo, RetencionISLR, RetencionIVA, RetencionPatente }

        /// <summary>
        /// Comma-separated numbers of the documents the last check flagged.
        /// </summary>
        string _Str_Mensaje = "";
        /// <summary>
        /// How many documents the last check flagged; it decides whether the next number needs a
        /// leading comma.
        /// </summary>
        int _Int_CantidadDocumentos = 0;
        /// <summary>
        /// Starts true on each check and turns false at the first flagged document.
        /// </summary>
        bool _Bol_Documentos_Validos = true;
        /// <summary>
        /// Grid rows, cached on first use; once set, later checks reuse it and do not reread the
        /// grid's data source.
        /// </summary>
        IQueryable<DocumentoCxP<string, string, string, string, string, int, decimal?, byte?, byte, string, decimal?, decimal?, string, DateTime?>> _oDatos = null;
        // The invoice grid and the list of XML documents these checks compare. This form never
        // shows them, so they stay empty and the checks find nothing to flag.
        private DataGridView dataGridFacturas = new DataGridView();
        private ListBox lstDocumentosXML = new ListBox();

        /// <summary>
        /// Flags every listed document whose affected document has no row in the grid for the same
        /// supplier.
        /// </summary>
        public void Validar_Montos_NotaCredito_Usuario()
        {
            _Str_Mensaje = "";
            _Int_CantidadDocumentos = 0;
            _Bol_Documentos_Validos = true;

            // Only the null case reads the grid, so a cast failure shows up on the first check
            // that runs.
            if (_oDatos == null)
                _oDatos = (IQueryable<DocumentoCxP<string, string, string, string, string, int, decimal?, byte?, byte, string, decimal?, decimal?, string, DateTime?>>)dataGridFacturas.DataSource;

            foreach (DocumentoCxP<string, string, string, string, string, int, decimal?, byte?, byte, string, decimal?, decimal?, string, DateTime?> x in lstDocumentosXML.Items)
            {
                string _Str_cnumdocumafec = x.cnumdocumafec;
                // Only the grid side is trimmed, so an affected-document number with surrounding
                // spaces in the list never matches.
                bool _Bol_Existe = _oDatos.Any(y => y.cproveedor == x.cproveedor && y.NºDocumento.Trim() == _Str_cnumdocumafec);

                if (!_Bol_Existe)
                {
                    _Int_CantidadDocumentos++;
                    _Bol_Documentos_Validos = false;

                    // The first flagged number goes in bare and later ones get a comma, so
                    // flagging A1 then B2 gives "A1,B2".
                    if (_Int_CantidadDocumentos == 1)
                        _Str_Mensaje += x.NºDocumento;
                    else
                        _Str_Mensaje += "," + x.NºDocumento;
                }
            }
        }

        /// <summary>
        /// Flags listed documents whose matched grid row has no tax or a tax that rounds to zero or
        /// less; documents with no match are skipped.
        /// </summary>
        public void Validar_Montos_NotaDebito_Usuario()
        {
            _Str_Mensaje = "";
            _Int_CantidadDocumentos = 0;
            _Bol_Documentos_Validos = true;

            if (_oDatos == null)
                _oDatos = (IQueryable<DocumentoCxP<string, string, string, string, string, int, decimal?, byte?, byte, string, decimal?, decimal?, string, DateTime?>>)dataGridFacturas.DataSource;

            foreach (DocumentoCxP<string, string, string, string, string, int, decimal?, byte?, byte, string, decimal?, decimal?, string, DateTime?> x in lstDocumentosXML.Items)
            {
                string _Str_cnumdocumafec = x.cnumdocumafec;
                // SingleOrDefault throws if more than one grid row has the same supplier and
                // number.
                DocumentoCxP<string, string, string, string, string, int, decimal?, byte?, byte, string, decimal?, decimal?, string, DateTime?> documentoSelected = _oDatos.SingleOrDefault(y => y.cproveedor == x.cproveedor && y.NºDocumento.Trim() == _Str_cnumdocumafec);
                if (documentoSelected != null)
                {
                    // The tax is rounded to two places before the test, so a tax of 0.004 becomes
                    // 0.00 and the document is flagged.
                    if (documentoSelected.cmontoimp == null || Math.Round(Convert.ToDecimal(documentoSelected.cmontoimp), 2) <= 0)
                    {
                        _Int_CantidadDocumentos++;
                        _Bol_Documentos_Validos = false;

                        if (_Int_CantidadDocumentos == 1)
                            _Str_Mensaje += x.NºDocumento;
                        else
                            _Str_Mensaje += "," + x.NºDocumento;
                    }
                }
            }
        }

        /// <summary>
        /// Flags matched documents that carry tax but whose total is no more than the allowed
        /// amount for their emission date.
        /// </summary>
        public void Validar_Montos_NotaDebitoNEG_Usuario()
        {
            _Str_Mensaje = "";
            _Int_CantidadDocumentos = 0;
            _Bol_Documentos_Validos = true;

            if (_oDatos == null)
                _oDatos = (IQueryable<DocumentoCxP<string, string, string, string, string, int, decimal?, byte?, byte, string, decimal?, decimal?, string, DateTime?>>)dataGridFacturas.DataSource;

            decimal _Decimal_MontoPermitido;
            decimal _Decimal_Total;

            foreach (DocumentoCxP<string, string, string, string, string, int, decimal?, byte?, byte, string, decimal?, decimal?, string, DateTime?> x in lstDocumentosXML.Items)
            {
                string _Str_cnumdocumafec = x.cnumdocumafec;

                var documentoSelected = _oDatos.SingleOrDefault(y => y.cproveedor == x.cproveedor && y.NºDocumento.Trim() == _Str_cnumdocumafec);
                if (documentoSelected != null)
                {
                    //obtener el monto permitido en ut
                    _Decimal_MontoPermitido = _Mtd_ObtenerPermitidoMontoUT(Convert.ToDateTime(documentoSelected.cfechaemision));

                    // The allowed amount is already fetched for every matched row, even one this
                    // tax test then skips.
                    if (documentoSelected.cmontoimp != null && Math.Round(Convert.ToDecimal(documentoSelected.cmontoimp), 2) > 0)
                    {
                        _Decimal_Total = Convert.ToDecimal(documentoSelected.cmontototal);

                        // With an allowed amount of 1000, a total of 1000 is flagged and a total
                        // of 1000.01 is not.
                        if (_Decimal_Total <= _Decimal_MontoPermitido)
                        {
                            _Int_CantidadDocumentos++;
                            _Bol_Documentos_Validos = false;

                            // The number is taken from the grid row, not from the listed document
                            // as the other checks do.
                            if (_Int_CantidadDocumentos == 1)
                                _Str_Mensaje += documentoSelected.NºDocumento;
                            else
                                _Str_Mensaje += "," + documentoSelected.NºDocumento;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Flags matched documents that carry tax when the listed document's total is greater than
        /// the grid row's tax.
        /// </summary>
        public void Validar_Montos_NotaDebitoPOS_Usuario()
        {
            _Str_Mensaje = "";
            _Int_CantidadDocumentos = 0;
            _Bol_Documentos_Validos = true;

            if (_oDatos == null)
                _oDatos = (IQueryable<DocumentoCxP<string, string, string, string, string, int, decimal?, byte?, byte, string, decimal?, decimal?, string, DateTime?>>)dataGridFacturas.DataSource;

            decimal _Decimal_Total;
            decimal _Decimal_Impuesto;

            foreach (DocumentoCxP<string, string, string, string, string, int, decimal?, byte?, byte, string, decimal?, decimal?, string, DateTime?> x in lstDocumentosXML.Items)
            {
                string _Str_cnumdocumafec = x.cnumdocumafec;

                var documentoSelected = _oDatos.SingleOrDefault(y => y.cproveedor == x.cproveedor && y.NºDocumento.Trim() == _Str_cnumdocumafec);
                if (documentoSelected != null)
                {
                    if (documentoSelected.cmontoimp != null && Math.Round(Convert.ToDecimal(documentoSelected.cmontoimp), 2) > 0)
                    {
                        // The total comes from the listed document and the tax from the grid row;
                        // a total of 150 against a tax of 100 is flagged, and a null total
                        // converts to 0 and is never flagged.
                        _Decimal_Total = Convert.ToDecimal(x.cmontototal);
                        _Decimal_Impuesto = Convert.ToDecimal(documentoSelected.cmontoimp);

                        if (_Decimal_Total > _Decimal_Impuesto)
                        {
                            _Int_CantidadDocumentos++;
                            _Bol_Documentos_Validos = false;

                            if (_Int_CantidadDocumentos == 1)
                                _Str_Mensaje += x.NºDocumento;
                            else
                                _Str_Mensaje += "," + x.NºDocumento;
                        }
                    }
                }
            }
        }
    }
}
