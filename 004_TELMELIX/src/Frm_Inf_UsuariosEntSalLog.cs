/*
 * Shows a report of user entry and exit log rows read from VST_USERONLINELOG, filtered by user,
 * IP, optional date range and connected state. The constructor seeds the date pickers from the
 * server date. Clicking Consultar builds the SQL, loads a DataSet and binds its first table to an
 * embedded RDLC report. The date checkbox enables the pickers, and changing Hasta caps Desde.
 */
namespace TELMELIX
{
    using CLASES;
    using clslibraryconssa;
    using Microsoft.Reporting.WinForms;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    public partial class Frm_Inf_UsuariosEntSalLog : Form
    {
        private clslibraryconssa._Cls_Formato _Cls_Formato = new clslibraryconssa._Cls_Formato("es-VE");
        private IContainer components = null;

        public Frm_Inf_UsuariosEntSalLog()
        {
            this.InitializeComponent();
            // Dates come from the database server's clock rather than the local machine's.
            DateTime time1 = _Cls_Varios_Metodos._Mtd_SQLGetDate();
            this._Dtp_Desde.MaxDate = Convert.ToDateTime(this._Cls_Formato._Mtd_fecha(time1));
            this._Dtp_Desde.Value = Convert.ToDateTime(this._Cls_Formato._Mtd_fecha(time1));
            this._Dtp_Hasta.Value = Convert.ToDateTime(this._Cls_Formato._Mtd_fecha(time1));
        }

        private void _Bt_Consultar_Clasif_Click(object sender, EventArgs e)
        {
            this._Mtd_Consultar();
        }

        private void _Mtd_Consultar()
        {
            // Reset clears earlier data sources, so the Add below does not pile up across repeated
            // queries.
            this._Rpt_ReportUsers.Reset();
            string text1 = "";
            // WHERE 1=1 lets every filter in text1 begin with " AND" no matter which filters are
            // active.
            string text2 = "SELECT * FROM VST_USERONLINELOG WHERE 1=1";
            if (this._Chk_FiltrarFecha.Checked)
            {
                // Style 103 turns the entry date into dd/mm/yyyy text and back, which drops the
                // time of day. With 01/05 to 03/05, an entry at 18:00 on 3 May is still included.
                string[] textArray1 = new string[] { text1, " AND CONVERT(DATETIME,CONVERT(VARCHAR,CFECHAENTRADA,103)) BETWEEN '", this._Dtp_Desde.Value.ToString("dd/MM/yyyy"), "' AND '", this._Dtp_Hasta.Value.ToString("dd/MM/yyyy"), "'" };
                text1 = string.Concat(textArray1);
            }
            if (this._Chk_VerConectados.Checked)
            {
                text1 = text1 + " AND MINUTOS ='CONECTADO'";
            }
            // Quotes are doubled, so O'Neil is sent as O''Neil. An empty box gives LIKE '%%',
            // which matches any non-null value.
            string[] textArray2 = new string[] { text1, " AND (CUSER LIKE '%", this._Txt_Usuario.Text.Trim().Replace("'", "''"), "%' OR CNAME LIKE '%", this._Txt_Usuario.Text.Trim().Replace("'", "''"), "%')" };
            text1 = string.Concat(textArray2);
            text1 = text1 + " AND (CIP LIKE '%" + this._Txt_Ip.Text.Trim().Replace("'", "''") + "%')";
            DataSet set1 = new DataSet();
            set1 = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(text2 + text1);
            base.Cursor = Cursors.WaitCursor;
            this._Rpt_ReportUsers.LocalReport.ReportEmbeddedResource = "T3.ReportServLocal.Rpt_HistorialUsuarios.rdlc";
            this._Rpt_ReportUsers.LocalReport.DataSources.Add(new ReportDataSource("DataSetRpt_VST_USERONLINELOG", set1.Tables[0]));
            this._Rpt_ReportUsers.LocalReport.Refresh();
            this._Rpt_ReportUsers.RefreshReport();
            base.Cursor = Cursors.Default;
        }

        private void _Dtp_Hasta_ValueChanged(object sender, EventArgs e)
        {
            // This keeps Desde from being set later than Hasta.
            this._Dtp_Desde.MaxDate = this._Dtp_Hasta.Value;
        }

        private void _Chk_FiltrarFecha_CheckedChanged(object sender, EventArgs e)
        {
            if (this._Chk_FiltrarFecha.Checked)
            {
                this._Dtp_Desde.Enabled = true;
                this._Dtp_Hasta.Enabled = true;
            }
            else
            {
                this._Dtp_Desde.Enabled = false;
                this._Dtp_Hasta.Enabled = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
