/*
 * IDispatch-only COM interface exposing one parameterless member, botaoIniciarClickSolicitacoes,
 * at DispId 1 for late-bound COM callers.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DalvoLor
{
    [Guid("ad4d8411-acb9-4e97-9baa-447a6ba1b090"), ComVisibleAttribute(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __InteropUCTSolicitacoesIcon
    {
        [DispId(1)]
        void botaoIniciarClickSolicitacoes();

    }//interface __InteropUCTSolicitacoesIcon

}//namespace
