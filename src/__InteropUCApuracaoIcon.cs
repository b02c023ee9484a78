/*
 * Dispatch-only COM interface with one member at DispId 1; callers reach it late-bound by that
 * DispId, not through a vtable.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DalvoLor
{
    [Guid("0CD38BD5-CD07-4E30-A809-7025FF6266F8"), ComVisibleAttribute(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __InteropUCApuracaoIcon
    {
        [DispId(1)]
        void botaoIniciarClickApuracao();

    }//interface __InteropUCApuracaoIcon

}//namespace
