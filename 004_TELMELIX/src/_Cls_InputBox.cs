/*
 * osio turns a string into a reversible text form: Base64 of its UTF-8 bytes, then Base64 again of
 * that text's UTF-7 bytes, with each "=" replaced by "SGv". desencriptar undoes the steps in
 * reverse order. InputBoxResult pairs a dialog result with entered text.
 */
using System;
using System.Windows.Forms;

namespace TELMELIX
{
    public class osio
    {
        public osio() { }

        public static string encriptar(string variable)
        {
            byte[] encrytedData = System.Text.Encoding.UTF8.GetBytes(variable);
            string Convertir1 = Convert.ToBase64String(encrytedData);

            byte[] bytes = System.Text.Encoding.UTF7.GetBytes(Convertir1);

            string convertir2 = Convert.ToBase64String(bytes);

            string sustituir = convertir2.Replace("=", "SGv");

            return sustituir;
        }

        public static string desencriptar(string variable2)
        {
            // Restores the "=" padding first, because FromBase64String rejects the substituted
            // form.
            string sustituir = variable2.Replace("SGv", "=");

            byte[] b = Convert.FromBase64String(sustituir);

            string str1 = System.Text.Encoding.UTF7.GetString(b);


            byte[] EncrytedDataAsBytes = Convert.FromBase64String(str1);

            string str2 = System.Text.Encoding.UTF8.GetString(EncrytedDataAsBytes);

            return str2;
        }
    }
    public class InputBoxResult
    {
        public DialogResult ReturnCode;
        public String Text;
    }
}
