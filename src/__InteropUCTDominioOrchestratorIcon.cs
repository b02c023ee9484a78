/*
 * IDispatch-only COM interface with one parameterless member at DispId 1; a late-bound caller
 * finds it by that number under this GUID.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DalvoLor
{
    [Guid("2d34fa9e-6167-47e9-8c58-c3b6b976cf9d"), ComVisibleAttribute(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __InteropUCTDominioOrchestratorIcon
    {
        [DispId(1)]
        void botaoIniciarClickDominioOrchestrator();

    }//interface __InteropUCTDominioOrchestratorIcon

}//namespace
