using System.Collections.Generic;
using TELMELIX.Clases;

namespace TELMELIX
{
    /// <summary>
    /// Un elemento de combo (Value, Display) y, en la instancia vacía, la lista que se enlaza al
    /// combo: _List_Lista.Add(new _Cls_CargarCombo(valor, texto)).
    /// </summary>
    public class _Cls_CargarCombo : _Cls_ArrayList
    {
        public List<_Cls_CargarCombo> _List_Lista = new List<_Cls_CargarCombo>();

        public _Cls_CargarCombo() : base("", "")
        {
        }

        public _Cls_CargarCombo(string _P_Str_Value, string _P_Str_Display) : base(_P_Str_Display, _P_Str_Value)
        {
        }
    }
}
