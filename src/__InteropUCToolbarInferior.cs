/*
 * Dispatch-only COM interface with three members at DispIds 1 to 3. ue_btn_click carries an event
 * name as a string, named like the as_evento_pb argument of _InteropUCToolbarInferior.addBotao.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace DalvoLor
{
    [GuidAttribute("a861e523-af0d-4160-8ac7-f924c5be3cc2"), ComVisibleAttribute(true), InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __InteropUCToolbarInferior
    {
        [DispId(1)]
        void ue_conecta();

        [DispId(2)]
        void ue_btn_click(string as_evento_pb);

        [DispId(3)]
        void panelClick();        
    }//interface __InteropUCToolbarInferior
}
