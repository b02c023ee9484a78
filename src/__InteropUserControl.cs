/*
 * Dispatch-only COM interface of eight members at DispIds 1 to 8. menuOpClick passes a string plus
 * a module code, botaoIniciarClick passes a width and ordemEmpresa passes a flag; the rest take no
 * data.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DalvoLor
{
    [GuidAttribute("4be96d9b-bc73-4906-a404-3fcf32bb97c9"), ComVisibleAttribute(true), InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __InteropUserControl
    {
        [DispId(1)]
        void menuOpClick(string op, Int32 codigoModulo);

        [DispId(2)]
        void trocouEmpresa();

        [DispId(3)]
        void botaoIniciarClick(Int32 widthPesquisar);

        [DispId(4)]
        void trocarSenha();

        [DispId(5)]
        void trocarUsuario();

        [DispId(6)]
        void ordemEmpresa(Boolean ab_ordemcodigo);

        [DispId(7)]
        void panelClick();

        [DispId(8)]
        void botaoNotificacoesClick();
    }
}
