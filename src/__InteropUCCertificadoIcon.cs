/*
 * IDispatch-only COM interface with a single parameterless member at DispId 1, reached by late
 * binding under its fixed GUID.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DalvoLor
{
    [Guid("6822B20C-DDF4-4250-99FF-B35EB964A11A"), ComVisibleAttribute(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __InteropUCCertificadoIcon
    {
        [DispId(1)]
        void botaoIniciarClickCertificado();

    }//interface __InteropUCCertificadoIcon

}//namespace
