/*
 * Dispatch-only COM interface with two members: CorClick passes a colour as three separate ints R,
 * G and B, and keyDownEsc takes none.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DalvoLor
{
    [GuidAttribute("35306205-80b6-4c3e-8176-c5cc9a911775"), ComVisibleAttribute(true), InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __InteropUCConfiguracaoCor
    {
        [DispId(1)]
        void CorClick(int R, int G, int B);

        [DispId(2)]
        void keyDownEsc();
    }
}//namespace
