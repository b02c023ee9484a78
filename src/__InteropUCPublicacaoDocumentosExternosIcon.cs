/*
 * IDispatch-only COM interface with one parameterless member, botaoIniciarClickPublicacaoDocExt,
 * at DispId 1, which late-bound callers use together with the interface GUID.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DalvoLor
{
    [Guid("c867c7bc-1c1b-4a67-b273-32b6fa6a227c"), ComVisibleAttribute(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __InteropUCPublicacaoDocumentosExternosIcon
    {
        [DispId(1)]
        void botaoIniciarClickPublicacaoDocExt();

    }//interface __InteropUCPublicacaoDocumentosExternosIcon

}//namespace
