using System;
using System.Reflection;
using System.Windows.Forms;

namespace TELMELIX.Controles
{
    /// <summary>
    /// Bajo Mono, DataGridView no produce RowHeaderMouseDoubleClick (sólo el doble clic sobre una
    /// celda): este filtro ve el doble clic sobre el encabezado de una fila y lo produce, para que
    /// las grillas que eligen una fila así funcionen como en Windows. Program lo instala sólo bajo
    /// Mono.
    /// </summary>
    internal sealed class _Cls_DobleClicEncabezadoFila : IMessageFilter
    {
        private const int WM_LBUTTONDBLCLK = 0x0203;

        private static readonly MethodInfo _Mi_Evento = typeof(DataGridView).GetMethod("OnRowHeaderMouseDoubleClick",
            BindingFlags.NonPublic | BindingFlags.Instance);

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != WM_LBUTTONDBLCLK)
                return false;
            DataGridView _Dg_Grid = Control.FromHandle(m.HWnd) as DataGridView;
            if (_Dg_Grid == null)
                return false;
            long _Lng_Punto = m.LParam.ToInt64();
            int _Int_X = (short)(_Lng_Punto & 0xFFFF);
            int _Int_Y = (short)((_Lng_Punto >> 16) & 0xFFFF);
            DataGridView.HitTestInfo _Hit = _Dg_Grid.HitTest(_Int_X, _Int_Y);
            if (_Hit.Type == DataGridViewHitTestType.RowHeader && _Hit.RowIndex >= 0)
            {
                DataGridViewCellMouseEventArgs _Args = new DataGridViewCellMouseEventArgs(-1, _Hit.RowIndex,
                    _Int_X - _Hit.ColumnX, _Int_Y - _Hit.RowY, new MouseEventArgs(MouseButtons.Left, 2, _Int_X, _Int_Y, 0));
                // Después del mensaje, como el evento que Windows produce al soltar el botón.
                _Dg_Grid.BeginInvoke((MethodInvoker)(() => _Mi_Evento.Invoke(_Dg_Grid, new object[] { _Args })));
            }
            return false;
        }
    }
}
