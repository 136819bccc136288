namespace TELMELIX.Clases
{
    /// <summary>
    /// Un elemento de una lista enlazada a un ComboBox (DisplayMember "Display", ValueMember "Value").
    /// </summary>
    public class _Cls_ArrayList
    {
        public _Cls_ArrayList(string _P_Str_Display, string _P_Str_Value)
        {
            Display = _P_Str_Display;
            Value = _P_Str_Value;
        }

        public string Display { get; set; }
        public string Value { get; set; }
    }
}
