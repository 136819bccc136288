using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using TELMELIX.CLASES;

namespace TELMELIX
{
    /// <summary>
    /// El histórico del cambio referencial (el enlace bajo los cambios del día en la pantalla de
    /// inicio): los valores en bolívares de cada moneda (TCAMBIOREFERENCIAL, TMONEDA) entre dos fechas.
    /// </summary>
    public partial class Frm_Inf_CambioReferencial : Form
    {
        public Frm_Inf_CambioReferencial()
        {
            InitializeComponent();
            _Dtp_Desde.Value = _Dtp_Hasta.Value = _Cls_Varios_Metodos._Mtd_SQLGetDate();
        }

        private void _Bt_Consultar_Click(object sender, EventArgs e)
        {
            _Dg_Cambios.DataSource = _Cls_Varios_Metodos._Mtd_Consulta(
                "SELECT TC.cfecha AS Fecha, TM.cdescripcion AS Moneda, TM.ccoddivisa AS Código, TC.cvalormonedalocal AS Bs " +
                "FROM TCAMBIOREFERENCIAL AS TC INNER JOIN TMONEDA AS TM ON TC.cidmoneda = TM.cid " +
                "WHERE TC.cfecha BETWEEN @desde AND @hasta ORDER BY TC.cfecha, TC.cidmoneda",
                new SqlParameter("@desde", _Dtp_Desde.Value.Date), new SqlParameter("@hasta", _Dtp_Hasta.Value.Date));
        }
    }
}
