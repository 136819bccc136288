/*
 * Shows a modal prompt with a text box and OK/Cancel buttons. It returns the dialog result and the
 * typed text together in an InputBoxResult. The using block disposes the form on return, so the
 * text is read before leaving it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TELMELIX
{
    /// <summary>
    /// Pide un texto al usuario en un diálogo sencillo; devuelve lo escrito y el botón pulsado.
    /// </summary>
    public static class InputBox
    {
        public static InputBoxResult Show(string _P_Str_Mensaje, string _P_Str_Titulo, string _P_Str_Inicial = "")
        {
            using (Form _Frm = new Form())
            {
                Label _Lbl = new Label { Text = _P_Str_Mensaje, Location = new Point(10, 10), Size = new Size(360, 20) };
                TextBox _Txt = new TextBox { Name = "_Txt_Valor", Text = _P_Str_Inicial, Location = new Point(10, 34), Size = new Size(360, 20) };
                // Because each button has a DialogResult, a click closes the modal form with that
                // result and needs no handler. AcceptButton and CancelButton add Enter and Esc.
                Button _Bt_Aceptar = new Button { Text = "Aceptar", DialogResult = DialogResult.OK, Location = new Point(200, 66), Size = new Size(80, 26) };
                Button _Bt_Cancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Location = new Point(290, 66), Size = new Size(80, 26) };
                _Frm.Text = _P_Str_Titulo;
                _Frm.ClientSize = new Size(380, 102);
                _Frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                _Frm.StartPosition = FormStartPosition.CenterScreen;
                _Frm.MinimizeBox = false;
                _Frm.MaximizeBox = false;
                _Frm.AcceptButton = _Bt_Aceptar;
                _Frm.CancelButton = _Bt_Cancelar;
                _Frm.Controls.AddRange(new Control[] { _Lbl, _Txt, _Bt_Aceptar, _Bt_Cancelar });
                InputBoxResult _Res = new InputBoxResult();
                // ShowDialog blocks until a button, Enter, Esc or the close box ends the dialog;
                // the close box yields Cancel.
                _Res.ReturnCode = _Frm.ShowDialog();
                // The text is returned even after Cancel, so callers must check ReturnCode.
                _Res.Text = _Txt.Text;
                return _Res;
            }
        }
    }
}
