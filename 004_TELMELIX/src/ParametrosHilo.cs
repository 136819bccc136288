/*
 * Groups a string, a string array, an index and an AutoResetEvent as public fields.
 */
namespace TELMELIX
{
    public class ParametrosHilo
    {
        public string ccompany;
        public string[] facturas;
        public int indice;
        public System.Threading.AutoResetEvent evento;
    }
}
