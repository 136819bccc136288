using System;
using System.Globalization;
using System.Windows.Forms;

namespace TELMELIX.CLASES
{
    public partial class _Cls_Varios_Metodos
    {
        /// <summary>
        /// Muestra el monto de la caja como moneda (separador de miles y dos decimales, según la
        /// configuración regional; 0,00 si no es un número) cuando el usuario sale de ella. Se
        /// puede llamar en cada tecla: la caja queda con un solo manejador.
        /// </summary>
        public void _Mtd_Formato_Moneda(TextBox _P_Txt_Caja)
        {
            _P_Txt_Caja.Leave -= _Mtd_FormatoMonedaAlSalir;
            _P_Txt_Caja.Leave += _Mtd_FormatoMonedaAlSalir;
        }

        internal static void _Mtd_FormatoMonedaAlSalir(object sender, EventArgs e)
        {
            TextBox _Txt_Caja = (TextBox)sender;
            decimal _Dec_Monto;
            decimal.TryParse(_Txt_Caja.Text.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out _Dec_Monto);
            _Txt_Caja.Text = _Dec_Monto.ToString("#,##0.00", CultureInfo.CurrentCulture);
        }
    }
}
