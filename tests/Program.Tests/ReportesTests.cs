using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Program.Tests
{
    /// <summary>REPORTESS, the Crystal report form, over the stand-in's views.</summary>
    public class ReportesTests
    {
        /// <summary>A voucher with two lines (5) and its annulment with one line (6); 7 is another voucher.</summary>
        private static void Comprobantes(TelmelixSession s)
        {
            s.Execute("UPDATE TCOMPANY SET cnit = 'N-123' WHERE ccompany = 'S01'");
            s.Execute("INSERT INTO TCOMPROBANC (ccompany, cidcomprob, ctypcomp, cname, cyearacco, cmontacco, ctotdebe, ctothaber) VALUES ('S01', 5, '01', 'PAGO A PROVEEDOR', 2024, 3, 100, 100)");
            s.Execute("INSERT INTO TCOMPROBANC (ccompany, cidcomprob, ctypcomp, cname, cyearacco, cmontacco, ctotdebe, ctothaber) VALUES ('S01', 6, '01', 'ANULACION', 2024, 3, 100, 100)");
            s.Execute("INSERT INTO TCOMPROBANC (ccompany, cidcomprob, ctypcomp, cname, cyearacco, cmontacco, ctotdebe, ctothaber) VALUES ('S01', 7, '01', 'OTRO', 2024, 3, 50, 50)");
            s.Execute("INSERT INTO TCOMPROBAND (ccompany, cidcomprob, corder, ccount, cdescrip, ctotdebe, ctothaber) VALUES ('S01', 5, 1, '1.1.01', 'GASTO', 100, 0)");
            s.Execute("INSERT INTO TCOMPROBAND (ccompany, cidcomprob, corder, ccount, cdescrip, ctotdebe, ctothaber) VALUES ('S01', 5, 2, '2.1.01', 'BANCO', 0, 100)");
            s.Execute("INSERT INTO TCOMPROBAND (ccompany, cidcomprob, corder, ccount, cdescrip, ctotdebe, ctothaber) VALUES ('S01', 6, 1, '2.1.01', 'REVERSO', 100, 0)");
            s.Execute("INSERT INTO TCOMPROBAND (ccompany, cidcomprob, corder, ccount, cdescrip, ctotdebe, ctothaber) VALUES ('S01', 7, 1, '1.1.02', 'OTRO', 50, 0)");
        }

        private static Control Visor(Form reporte)
        {
            return Ui.Find<Control>(reporte, "_Rpv_Main");
        }

        private static DataGridView Grid(Form reporte, string tabla)
        {
            return (DataGridView)Visor(reporte).Controls[tabla];
        }

        [Fact]
        public void ReportessPrintsAndShowsTheVoucherWithItsCompanyHeader()
        {
            using (var s = new TelmelixSession())
            {
                Comprobantes(s);
                string _P_Str_Compañia = "S01", _P_Str_IdComprob = "5", _P_Str_IdComprobAnul = "6";
                var _Pritn_Dialog = new PrintDialog();
                string file = Path.GetTempFileName();
                _Pritn_Dialog.PrinterSettings.PrintToFile = true;
                _Pritn_Dialog.PrinterSettings.PrintFileName = file;

                // As Frm_AprobAnulComprobCont._Mtd_Imprimir_Comprobante_Contable calls it.
                using (var _Frm_ReportImprimirxCodigo =
                    new TELMELIX.REPORTESS(new[] { "vst_reportecomprobante" }, "", "T3.Report.rInfcomprobante", "Section1", "cabecera", "rif", "nit",
                        "ccompany = '" + _P_Str_Compañia.Trim() + "' and (cidcomprob = '" + _P_Str_IdComprob.Trim() + "' or cidcomprob = '" + _P_Str_IdComprobAnul + "')",
                        _Pritn_Dialog, true))
                {
                    var textos = ((TextBox)Visor(_Frm_ReportImprimirxCodigo).Controls["Textos"]).Lines;
                    Assert.Equal(new[] { "COMPAÑÍA DEMOSTRACIÓN", "J-00000000-0", "N-123" }, textos);
                    var grid = Grid(_Frm_ReportImprimirxCodigo, "vst_reportecomprobante");
                    Assert.Equal(new[] { "GASTO", "BANCO", "REVERSO" },
                        grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["cdescrip"].Value.ToString()).ToArray());
                    Assert.Equal("PAGO A PROVEEDOR", grid.Rows[0].Cells["cname"].Value);

                    var printed = File.ReadAllLines(file);
                    Assert.Equal("COMPAÑÍA DEMOSTRACIÓN", printed[0]);
                    Assert.Contains(printed, l => l.Contains("REVERSO"));
                }
                File.Delete(file);
            }
        }

        [Fact]
        public void ReportessTakesCrystalSyntaxInTheSelectionFormula()
        {
            using (var s = new TelmelixSession())
            {
                Comprobantes(s);
                using (var reporte = new TELMELIX.REPORTESS(new[] { "vst_reportecomprobante" }, "", "T3.Report.rcomprobante", "Section1", "cabecera", "rif", "nit",
                    "{vst_reportecomprobante.ccompany} = \"S01\" and {vst_reportecomprobante.cidcomprob} = 7", null, false))
                {
                    var grid = Grid(reporte, "vst_reportecomprobante");
                    Assert.Equal("OTRO", grid.Rows.Cast<DataGridViewRow>().Single().Cells["cdescrip"].Value);
                }
            }
        }

        [Fact]
        public void ReportessShowsTheCallersTableAsAnMdiChild()
        {
            using (var s = new TelmelixSession())
            {
                var tabla = new DataTable("VST_MOVIMIENTOINVENTARIO");
                tabla.Columns.Add("cproducto");
                tabla.Columns.Add("ccantidad", typeof(int));
                tabla.Rows.Add("P-01", 12);
                tabla.Rows.Add("P-02", 3);

                // As Frm_ConsMovInventario._Bt_Imprimir_Click calls and shows it.
                var _Frm_Reporte = new TELMELIX.REPORTESS("T3.Report.rMovimiento", tabla, "Section2", "cabecera", "rif", "nit");
                _Frm_Reporte.MdiParent = s.Padre;
                _Frm_Reporte.Dock = DockStyle.Fill;
                _Frm_Reporte.Show();
                Ui.Pump(100);

                Assert.Contains(_Frm_Reporte, s.Padre.MdiChildren);
                Assert.Equal("COMPAÑÍA DEMOSTRACIÓN", ((TextBox)Visor(_Frm_Reporte).Controls["Textos"]).Lines[0]);
                var grid = Grid(_Frm_Reporte, tabla.TableName);
                Assert.Equal(new[] { "P-01", "P-02" },
                    grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["cproducto"].Value.ToString()).ToArray());
            }
        }
    }
}
