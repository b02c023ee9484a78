/*
 * IDispatch-only COM interface with one parameterless member,
 * botaoIniciarClickPainelMonitoramento, at DispId 1; its GUID and DispId identify it to late-bound
 * COM callers.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DalvoLor
{
    [Guid("A3DDE67B-B605-40C7-A0C4-FC3FB0CA9801"), ComVisibleAttribute(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __InteropUCPainelMonitoramentoConvencoesColetivasIcon
    {
        [DispId(1)]
        void botaoIniciarClickPainelMonitoramento();

    }//interface __InteropUCPainelMonitoramentoConvencoesColetivasIcon

}//namespace
