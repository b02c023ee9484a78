/*
 * COM-visible dual interface with thirteen members at DispIds 1 to 13, for a client to show or
 * enable named menu options, size and repaint the control, and fill, read and select an indexed
 * list of titles. Callers bind by DispId and GUID, so both must stay unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace DalvoLor
{
    [ComVisibleAttribute(true), GuidAttribute("a2b84b70-78b8-42d3-90c2-6e74652e7580")]
    public interface _InteropUCToolbarRelatorio
    {
        [DispId(1)]
        void setVisibilidadeOpcaoMenu(string nomeMenu, Boolean abVisivel);

        [DispId(2)]
        void setTamanhoToolbar(Int32 width, Int32 height);

        [DispId(3)]
        void Repaint();

        [DispId(4)]
        String getTituloSelecionado();

        [DispId(5)]
        Int32 getIndexTituloSelecionado();

        [DispId(6)]
        String getTituloRelatorioByIndex(Int32 ai_index);

        /// <summary>
        /// Titles are addressed by Int32 index here, in getTituloRelatorioByIndex and in
        /// addTituloRelatorioIndex.
        /// </summary>
        [DispId(7)]
        void selecionaTituloRelatorio(Int32 aiindex);

        [DispId(8)]
        void addTituloRelatorioIndex(Int32 aiindex, String asTituloRelatorio);

        [DispId(9)]
        void addTituloRelatorio(String asTituloRelatorio);

        [DispId(10)]
        Boolean getVisibilidadeBotao(String nomeBotao);

        [DispId(11)]
        void Inicializa();

        [DispId(12)]
        void ResetRelatoriosDDLB();

        [DispId(13)]
        void setEnabledOpcaoMenu(string nomeMenu, Boolean ab_habilitado);
    }
}
