/*
 * COM-visible dual interface with eleven members at DispIds 1 to 11, through which a COM client
 * sets visibility, enabled state, size, tooltips, images and event names of named components, and
 * adds or clears buttons. Late-bound callers find each member by its DispId, so these numbers and
 * the GUID must stay fixed.
 */
using System.Runtime.InteropServices;

namespace DalvoLor
{
    [ComVisibleAttribute(true), GuidAttribute("86227d8e-1025-45e4-b9bc-2f55485b4ca5")]
    public interface _InteropUCToolbarInferior
    {
        /// <summary>
        /// Components are keyed by a name plus an integer type here and in the enabled, tooltip,
        /// image and event setters.
        /// </summary>
        [DispId(1)]
        void setComponenteVisivel(string asNomeComponente, int aiTipo, bool ab_visivel);

        [DispId(2)]
        void setComponenteHabilitado(string asNomeComponente, int aiTipo, bool ab_habilitado);

        [DispId(3)]
        void setTamanho(int width, int height);

        [DispId(4)]
        void setConexaoAtendimento(bool ab_conectado);

        [DispId(5)]
        void Repaint();

        [DispId(6)]
        void setTooltipButton(string as_componente, int aiTipo, string as_tooltip_text);

        /// <summary>
        /// as_evento_pb is a string event name, the same kind of value setEventoBotao takes for a
        /// named component.
        /// </summary>
        [DispId(7)]
        void addBotao(string as_nome, int ai_tipo_barra, int ai_tipo_botao, string as_imagem, string as_tooltip, string as_evento_pb);

        [DispId(8)]
        void deletaBotoesBarra();

        [DispId(9)]
        void setImagemBotao(string asNomeComponente, int aiTipo, string asImagem);

        [DispId(10)]
        void setEventoBotao(string asNomeComponente, int aiTipo, string asEvento);

        [DispId(11)]
        void alteraTextoLabelAtendimento(bool abOnvio);
    }
}
