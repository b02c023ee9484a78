/*
 * Dispatch-only COM interface of twenty-one members. Several take no data. The itemClick members,
 * menuModuloClick and botaoNovoClick take an Int32 item or module code. The buscarClick members
 * take the search text as a string. incluirFavoritos takes two descriptions, a module code and a
 * name. Every member is reached late-bound through its DispId.
 */
using System.Runtime.InteropServices;
using System;

namespace DalvoLor
{
    [Guid("127c202f-cf4c-40b7-a3c7-86f0e70da72d"), ComVisibleAttribute(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __InteropUCPesquisa
    {
        [DispId(1)]
        void botaoClick();

        [DispId(2)]
        void iniciaPesquisa();

        [DispId(3)]
        void fechaPesquisa();

        [DispId(4)]
        void menuModuloClick(int codigoModulo);

        [DispId(5)]
        void incluirFavoritos(string descricao, string descricaoVinculo, int codigoModulo, string nome);

        [DispId(6)]
        void keyDownEsc();

        [DispId(7)]
        void panelClick();

        [DispId(8)]
        void buscarClickCheckpoint(string as_busca);

        [DispId(9)]
        void itemClickCheckpoint(Int32 ai_item);

        [DispId(10)]
        void itemClickAuditor(Int32 ai_item);

        [DispId(11)]
        void itemClickCruzamentos(Int32 ai_item);

        [DispId(12)]
        void itemClickAuditorias(Int32 ai_item);

        [DispId(13)]
        void itemClickAuditoriasEsocial(Int32 ai_item);

        [DispId(14)]
        void itemClickAuditoriasEFDReinf(Int32 ai_item);

        [DispId(15)]
        void itemClickAuditoriaInformativos(Int32 ai_item);

        [DispId(16)]
        void itemClickAuditoriaNotasFiscais(Int32 ai_item);

        /// <summary>
        /// DispIds jump here from 16 to 20, and later from 21 to 23 and from 24 to 29. Late-bound
        /// callers use these exact numbers, so renumbering to close the gaps would break them.
        /// </summary>
        [DispId(20)]
        void buscarClickReformaTributaria(string as_busca);

        [DispId(21)]
        void itemClickReformaTributaria(Int32 ai_item);

        [DispId(23)]
        void buscarClickMonitorSindical(string as_busca);

        [DispId(24)]
        void itemClickMonitorSindical(Int32 ai_item);

        /// <summary>
        /// botaoNovoClick receives an Int32 module code, like menuModuloClick.
        /// </summary>
        [DispId(29)]
        void botaoNovoClick(Int32 ai_modulo);
        
    }//interface __InteropUCPesquisa
}//namespace
