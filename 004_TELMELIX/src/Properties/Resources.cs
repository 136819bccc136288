using System.Drawing;

namespace TELMELIX.Properties
{
    /// <summary>
    /// Las imágenes de los botones que nombran los formularios. No viene ningún archivo de imagen:
    /// cada una es null, como la de un recurso vacío, y el botón muestra solo su texto.
    /// </summary>
    internal class Resources
    {
        internal static Bitmap cross_icon
        {
            get { return null; }
        }

        internal static Bitmap arrow_circle_135
        {
            get { return null; }
        }

        internal static Bitmap check
        {
            get { return null; }
        }

        internal static Bitmap filter
        {
            get { return null; }
        }

        internal static Bitmap document__arrow
        {
            get { return null; }
        }

        internal static Bitmap excel1
        {
            get { return null; }
        }
    }
}
