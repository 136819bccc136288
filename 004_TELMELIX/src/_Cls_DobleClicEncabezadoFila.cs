using System;
using System.Reflection;
using System.Windows.Forms;

namespace TELMELIX
{
    /// <summary>
    /// Under Mono a DataGridView raises no row-header mouse events, and the forms open a record
    /// with a double click on its row header (RowHeaderMouseDoubleClick). This message filter
    /// raises that event for a double click on a row header, as the grid does on .NET.
    /// </summary>
    internal sealed class _Cls_DobleClicEncabezadoFila : IMessageFilter
    {
        private const int WM_LBUTTONDBLCLK = 0x0203;
        private static readonly MethodInfo _Mi_Evento = typeof(DataGridView).GetMethod("OnRowHeaderMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic);

        public bool PreFilterMessage(ref Message m)
        {
            DataGridView _Dg = m.Msg == WM_LBUTTONDBLCLK ? Control.FromHandle(m.HWnd) as DataGridView : null;
            if (_Dg != null)
            {
                int _Int_X = (short)((long)m.LParam & 0xFFFF);
                int _Int_Y = (short)(((long)m.LParam >> 16) & 0xFFFF);
                DataGridView.HitTestInfo _Hit = _Dg.HitTest(_Int_X, _Int_Y);
                if (_Hit.Type == DataGridViewHitTestType.RowHeader)
                    _Mi_Evento.Invoke(_Dg, new object[] { new DataGridViewCellMouseEventArgs(-1, _Hit.RowIndex, _Int_X, _Int_Y, new MouseEventArgs(MouseButtons.Left, 2, _Int_X, _Int_Y, 0)) });
            }
            return false;
        }
    }
}
