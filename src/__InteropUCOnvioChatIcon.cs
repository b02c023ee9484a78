/*
 * Dispatch-only COM interface exposing one parameterless member at DispId 1; as IDispatch-only it
 * has no vtable for early binding.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DalvoLor
{
	[Guid("4705716c-0f44-4a54-ad20-db7291ab0094"), ComVisibleAttribute(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __InteropUCOnvioChatIcon
    {
        [DispId(1)]
        void botaoIniciarClickOnvioChat();

    }//interface __InteropUCOnvioChatIcon
}//namespace
