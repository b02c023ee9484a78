/*
 * Dispatch-only COM interface with a single parameterless member, botaoIniciarClickNoticias, bound
 * late by DispId 1.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DalvoLor
{
	[Guid("3bc36b4f-3d66-42d5-b55f-e4f6279401ca"), ComVisibleAttribute(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __InteropUCTNoticiasIcon
    {
        [DispId(1)]
        void botaoIniciarClickNoticias();
    }
}//namespace
