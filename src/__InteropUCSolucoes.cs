/*
 * Dispatch-only COM interface with three members at DispIds 1 to 3; only
 * buscarClickConsultaSolucoes carries data, the search words as a string.
 */
using System;
using System.Runtime.InteropServices;


namespace DalvoLor
{
    [Guid("3275b646-764d-4589-baa9-c3f70cadc443"), ComVisibleAttribute(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __InteropUCSolucoes
    {
        [DispId(1)]
        void buscarClickConsultaSolucoes(string as_palavras);

        [DispId(2)]
        void fechaConsulta();
        
        [DispId(3)]
        void keyDownEsc();       
    }
}
