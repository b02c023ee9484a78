/*
 * Dispatch-only COM interface whose twenty members sit at DispIds 1 to 20, and nineteen of them
 * take no arguments. They cover printing, preview, zoom, saving to Excel, PDF or a file, e-mail,
 * page navigation, charts, colours, attending actions, closing, minimising and restoring.
 * Late-bound callers depend on each exact DispId and on the GUID.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DalvoLor
{
    [GuidAttribute("adca00a8-df14-484d-951b-02f038cda43c"), ComVisibleAttribute(true), InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __InteropUCToolbarRelatorio
    {
        [DispId(1)]
        void ue_imprime();

        [DispId(2)]
        void ue_pre_visualiza();

        [DispId(3)]
        void ue_zoom();

        [DispId(4)]
        void ue_salvar_excel();

        [DispId(5)]
        void ue_salvar_pdf();

        [DispId(6)]
        void ue_email();

        [DispId(7)]
        void ue_salvar();

        [DispId(8)]
        void ue_primeira_pagina();

        [DispId(9)]
        void ue_pagina_anterior();

        [DispId(10)]
        void ue_proxima_pagina();

        [DispId(11)]
        void ue_ultima_pagina();

        [DispId(12)]
        void ue_fechar();

        /// <summary>
        /// The only member carrying data: an Int32 index, comparable to the Int32 indexes used by
        /// the title members of _InteropUCToolbarRelatorio.
        /// </summary>
        [DispId(13)]
        void ue_combo_select_index(Int32 index);

        [DispId(14)]
        void ue_graficos();

        [DispId(15)]
        void ue_cores();

        [DispId(16)]
        void ue_publicar_atendimento();

        [DispId(17)]
        void ue_anexar_atendimento();

        [DispId(18)]
        void ue_minimizar();

        [DispId(19)]
        void ue_restaurar();

        [DispId(20)]
        void ue_fechar_combobox_relatorios();
    }//interface __InteropUCToolbarRelatorio

}//namespace
