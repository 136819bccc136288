/*
 * Builds a borderless modal password prompt at runtime and returns what the user typed. Show
 * creates the form, keeps it in _Frm for the click and key handlers, then blocks in ShowDialog
 * until a handler sets DialogResult and closes it. After the dialog returns, Show reads the
 * result, disposes the form and clears the field, returning the text on OK and "*" otherwise.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace TELMELIX.Clases
{
    class _Cls_PasswordBox
    {
        /// <summary>
        /// Set only while Show is running; the handlers dereference it, so they work only while the
        /// dialog is open.
        /// </summary>
        private Form _Frm;

        public string Show()
        {
            _Frm = new Form();

            FlowLayoutPanel _Flp = new FlowLayoutPanel();
            Label _Lbl = new Label();
            TextBox _Txt = new TextBox();
            Button _Btn_OK = new Button();
            Button _Btn_Cancel = new Button();

            _Frm.FormBorderStyle = FormBorderStyle.None;
            _Frm.StartPosition = FormStartPosition.CenterScreen;
            _Frm.Width = 154;
            _Frm.Height = 110;

            _Flp.Left = 0;
            _Flp.Top = 0;
            _Flp.Width = _Frm.Width;
            _Flp.Height = _Frm.Height;

            _Flp.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            _Flp.FlowDirection = FlowDirection.TopDown;
            _Flp.BackColor = Color.Gainsboro;

            _Lbl.Text = "Introduzca Clave";
            _Lbl.Font = new Font("Microsoft Tai Le", 8, FontStyle.Regular);
            _Lbl.BackColor = Color.Navy;
            _Lbl.ForeColor = Color.FloralWhite;
            _Lbl.Left = 0;
            _Lbl.Top = 0;
            // The text box and both buttons copy this width, so all four controls line up as one
            // column in the top-down flow panel.
            _Lbl.Width = _Flp.Width - 6;
            _Lbl.TextAlign = ContentAlignment.MiddleCenter;
            _Lbl.Anchor = AnchorStyles.Top | AnchorStyles.Left;

            _Txt.Font = new Font("Microsoft Tai Le", 8, FontStyle.Bold);
            _Txt.BorderStyle = BorderStyle.FixedSingle;
            _Txt.Width = _Lbl.Width;
            // Masks every typed character with '*'; Text still holds the real input.
            _Txt.PasswordChar = Convert.ToChar("*");

            _Btn_OK.FlatStyle = FlatStyle.Flat;
            _Btn_OK.Cursor = Cursors.Hand;
            _Btn_OK.Width = _Lbl.Width;
            _Btn_OK.BackColor = Color.GhostWhite;
            _Btn_OK.Text = "Aceptar";

            _Btn_Cancel.FlatStyle = FlatStyle.Flat;
            _Btn_Cancel.Cursor = Cursors.Hand;
            _Btn_Cancel.Width = _Lbl.Width;
            _Btn_Cancel.BackColor = Color.GhostWhite;
            _Btn_Cancel.Text = "Cancelar";

            _Btn_OK.Click += new System.EventHandler(this.OkClick);
            _Btn_Cancel.Click += new System.EventHandler(this.CancelClick);
            _Txt.KeyPress += new KeyPressEventHandler(TxtEnter); 

            _Frm.Controls.Add(_Flp);

            _Flp.Controls.Add(_Lbl);
            _Flp.Controls.Add(_Txt);
            _Flp.Controls.Add(_Btn_OK);
            _Flp.Controls.Add(_Btn_Cancel);

            // Blocks here until OkClick, CancelClick or an Enter keypress closes the form.
            _Frm.ShowDialog();

            // Read before Dispose, because the form is released on the next line.
            var dlgResult = _Frm.DialogResult;
            _Frm.Dispose();
            _Frm = null;

            // Any close other than OK, including Cancel, returns "*" instead of the typed text.
            return dlgResult == System.Windows.Forms.DialogResult.OK ? _Txt.Text : "*";           
        }

        private void OkClick(object sender, EventArgs e)
        {
            _Frm.DialogResult = System.Windows.Forms.DialogResult.OK;
            _Frm.Close();
        }

        private void CancelClick(object sender, EventArgs e)
        {
            _Frm.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            _Frm.Close();
        }

        private void TxtEnter(object sender, KeyPressEventArgs e)
        {
            // Enter takes the same path as the Aceptar button; other keys reach the text box as
            // usual.
            if (e.KeyChar == (char)Keys.Enter)
                OkClick(null, null);
        }
    }
}
