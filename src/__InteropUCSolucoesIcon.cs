/*
 * Dispatch-only COM interface whose one member passes an Int32 width; its GUID differs from that
 * of the dual _InteropUCSolucoesIcon.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace DalvoLor
{
    [Guid("90227639-1967-4b35-bd85-5d0ce46d58b4"), ComVisibleAttribute(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __InteropUCSolucoesIcon
    {
        [DispId(1)]
        void botaoIniciarClick(Int32 widthPesquisar);
    }
}
