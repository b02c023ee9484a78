/*
 * Declares a COM-visible interface of twenty-three methods that COM callers reach by dispatch
 * number; four of them take an integer module code as their first argument.
 */
namespace DalvoLor
{
    using System.Runtime.InteropServices;

    [Guid("126ced9b-a3b2-485e-9209-09241dc4dce3"), ComVisible(true)]
    public interface _InteropUCPequisa
    {
        [DispId(1)] void mostraMsg();
        [DispId(2)] void Repaint();
        [DispId(3)] void setExecutando(bool isExecutando);
        [DispId(4)] bool getIsExecutando();
        [DispId(5)] void reiniciaComponente(bool ab_panel_dados_visivel);
        [DispId(6)] void setFocoCampoPesquisa();
        /// <summary>
        /// ab_repaint is optional and defaults to false when a caller omits it.
        /// </summary>
        [DispId(7)] void setIconesPadroesMenuPesquisa(int codigomoduloSelecionado, bool ab_repaint = false);
        [DispId(8)] void setModuloVisivel(int ai_codigo_modulo, bool ab_visivel);
        [DispId(9)] void openCheckpoint();
        [DispId(10)] void setFocusBuscaCheckpoint();
        [DispId(11)] void openAuditorFiscal();
        [DispId(12)] void openAuditoriasESocial();
        [DispId(13)] void setNomeModulo(int aiCodigoModulo, string asNomeModulo);
        [DispId(14)] void redimensionaItensMenu();
        [DispId(15)] void openAuditoriaInformativos();
        [DispId(16)] void openAuditoriaNotasFiscais();
        [DispId(17)] void openReformaTributaria();
        [DispId(18)] void setFocusBuscaReformaTributaria();
        /// <summary>
        /// Dispatch numbers need not be consecutive, but each existing number must stay unchanged
        /// for late-bound callers already using it.
        /// </summary>
        [DispId(22)] void executarBuscaReformaTributaria(string textoBusca);
        [DispId(25)] void openMonitorSindical();
        [DispId(26)] void setFocusBuscaMonitorSindical();
        [DispId(27)] void executarBuscaMonitorSindical(string textoBusca);

        /// <summary>
        /// A new member needs a dispatch number that no other member of this interface uses.
        /// </summary>
        [DispId(28)] void setMostrarBotaoNovo(int ai_codigo_modulo, bool ab_mostrar);
    }
}
