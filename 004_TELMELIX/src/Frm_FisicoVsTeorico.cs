using System.Windows.Forms;

namespace TELMELIX
{
    /// <summary>
    /// La comparación del inventario físico con el teórico. Mientras está abierta no se puede
    /// cambiar de compañía.
    /// </summary>
    public class Frm_FisicoVsTeorico : Form
    {
        public Frm_FisicoVsTeorico()
        {
            Name = "Frm_FisicoVsTeorico";
            Text = "Físico vs. teórico";
        }
    }
}
