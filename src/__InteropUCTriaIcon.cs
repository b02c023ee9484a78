/*
 * Dispatch-only COM interface with one parameterless member, botaoIniciarClickTria, at DispId 1,
 * separate from the dual _InteropUCTriaIcon.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DalvoLor
{
    [Guid("80c4d6e8-4c58-4f91-902d-c3d670a686d7"), ComVisibleAttribute(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __InteropUCTriaIcon
    {
        [DispId(1)]
        void botaoIniciarClickTria();

    }//interface __InteropUCTriaIcon
}//namespace
