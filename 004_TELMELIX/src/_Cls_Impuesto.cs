/*
 * Pairs a string Alicuota with a double Impuesto, each kept in its own private field.
 */
using System.Windows.Forms;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace TELMELIX
{
    public class _Cls_Impuesto
    {
        string _Alicuota;
        double _Impuesto;
        /// <summary>
        /// Stored as text, so nothing parses or checks it on assignment.
        /// </summary>
        public string Alicuota { get { return _Alicuota; } set { _Alicuota = value; } }
        public double Impuesto { get { return _Impuesto; } set { _Impuesto = value; } }
    }
}
