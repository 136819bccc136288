/*
 * Holds one filter's settings: its kind from _Enu_MultifiltroTipos, a name and three caption
 * strings, each behind a plain get/set property with no checks.
 */
namespace TELMELIX.Controles
{
    public class FiltroCombo
    {
        /// <summary>
        /// Nothing is initialized, so Tipo starts as the enum's zero value and the strings stay
        /// null until set.
        /// </summary>
        private _Enu_MultifiltroTipos tipo;
        private string nombre;
        private string tituloFiltrarPor;
        private string tituloEtiqueta;
        private string tituloGrid;
        public _Enu_MultifiltroTipos Tipo { get => tipo; set => tipo = value; }
        public string Nombre { get => nombre; set => nombre = value; }
        public string TituloFiltrarPor { get => tituloFiltrarPor; set => tituloFiltrarPor = value; }
        public string TituloEtiqueta { get => tituloEtiqueta; set => tituloEtiqueta = value; }
        public string TituloGrid { get => tituloGrid; set => tituloGrid = value; }
    }
}
