using System.Text.RegularExpressions;

namespace T3BUGS.CLASES
{
    /// <summary>
    /// Métodos de uso general.
    /// </summary>
    public class _Cls_Varios_Metodos
    {
        public _Cls_Varios_Metodos(bool _P_Bol_Inicializar)
        {
        }

        /// <summary>
        /// True si el texto es una dirección de correo (usuario@dominio.ext), sin importar
        /// mayúsculas.
        /// </summary>
        public bool _Mtd_ValidaMail(string _P_Str_Email)
        {
            return Regex.IsMatch(_P_Str_Email ?? "", @"^[A-Z0-9._%+-]+@[A-Z0-9.-]+\.[A-Z]{2,}$", RegexOptions.IgnoreCase);
        }
    }
}
