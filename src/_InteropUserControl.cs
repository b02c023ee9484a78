/*
 * COM-visible dual interface with forty members at DispIds 1 to 40. It lets a COM client build and
 * reset menus and favourite menus, fill and select a list of companies, and set user, competence
 * and notification displays. It also lets the client toggle named components and switch the active
 * module. Members are bound by DispId, so the numbers and the GUID must stay fixed for existing
 * callers.
 */
using System;
using System.Runtime.InteropServices;

namespace DalvoLor
{
    [ComVisibleAttribute(true), GuidAttribute("0d95867b-8be4-437a-9cb4-9788a84a613c")]
    public interface _InteropUserControl
    {
        /// <summary>
        /// Visible and Enabled are exposed as COM properties, so a client gets and sets them with
        /// property syntax rather than method calls.
        /// </summary>
        [DispId(1)]
        Boolean Visible { get; set;}

        [DispId(2)]
        Boolean Enabled { get; set;}

        /// <summary>
        /// Fourteen arguments; callers matching this signature by position would break if a
        /// parameter were reordered or inserted.
        /// </summary>
        [DispId(3)]
        void criaMenuFilho(string textMenu, string nomeMenu, string nomeMenuPai, string nomeMenuPrincipal, string as_imagem, int ai_toolbarordem, bool ab_menucheck, bool ab_menuvisible, string as_textoHint, int ai_codigomodulo, bool ab_favoritos, string as_caminho_menu_referencia, int al_Shortcut, string astags);

        [DispId(4)]
        void criaMenu(string textMenu, string nomeMenu, bool ab_favoritos, bool ab_menuvisible, int ai_codigomodulo, string astags);
        
        [DispId(5)]
        void montaMenu();

        [DispId(6)]
        void addEmpresa(int aiindex, int codigoEmpresa, string nomeEmpresa, string nomecodigoEmpresa);

        [DispId(7)]
        void selecionaEmpresa(int aiindex);

        [DispId(8)]
        void setInformacoesUsuario(string as_informacao);

        [DispId(9)]
        void setEmpresasVisivel(bool ab_visivel);

        [DispId(10)]
        void setInformacoesUsuarioVisivel(bool ab_visivel);

        [DispId(11)]
        void setTamanho(int ai_width);

        [DispId(12)]
        void setComponenteVisivel(string as_nome_componente, bool ab_visivel, bool ab_menu);

        [DispId(13)]
        string getEmpresa();

        [DispId(14)]
        string getEmpresaByIndex(int ai_index);

        /// <summary>
        /// Declared as returning string, not a numeric type, so a caller reads the total as text.
        /// </summary>
        [DispId(15)]
        string getTotalEmpresas();

        [DispId(16)]
        void selecionaEmpresaByNome(string as_string);

        [DispId(17)]
        void resetEmpresas();

        [DispId(18)]
        void resetMenu();

        [DispId(19)]
        void setComponenteHabilitado(string as_nome_componente, bool ab_habilitado, bool ab_menu);

        [DispId(20)]
        void selecionaMenu();

        [DispId(21)]
        void setSelecaoMenu(bool ab_seleciona);

        [DispId(22)]
        void setMenuChecked(string as_nome_componente, bool ab_checked);

        [DispId(23)]
        void dropDownMenu(string as_hotkey);
	
        [DispId(24)]
        void testeFuncionando();

        [DispId(25)]
        void setCompetencia(string as_informacao);

        [DispId(26)]
        void setCompetenciaVisivel(bool ab_visivel);

        [DispId(27)]
        void criaModulo(int codigo, string nome, string imagem);

        [DispId(28)]
        void Repaint();


        [DispId(29)]
        void setMenuImagem(string as_nome_menu, string as_imagem);

        [DispId(30)]
        void resetMenuFavoritos();

		[DispId(31)]
		void montaMenuFavoritos();

        [DispId(32)]
        void setModuloAtivo(int ai_codigomodulo);

        [DispId(33)]
        int getModuloAtivo();

        [DispId(34)]
        void SetDiretorioImagens(string asDiretorio);

        /// <summary>
        /// This overload of setComponenteVisivel adds a module code. A COM type library can't hold
        /// two members with one name, so the exporter gives this one a decorated name, and it is
        /// reached through DispId 35.
        /// </summary>
        [DispId(35)]
        void setComponenteVisivel(string as_nome_componente, bool ab_visivel, bool ab_menu, int ai_codigo);

        /// <summary>
        /// Likewise the four-argument overload of setComponenteHabilitado, at DispId 36 beside the
        /// three-argument one at 19.
        /// </summary>
        [DispId(36)]
        void setComponenteHabilitado(string as_nome_componente, bool ab_habilitado, bool ab_menu, int ai_codigo_modulo);

        [DispId(37)]
        void setModuloPesquisar(int ai_modulo, bool ab_permite_pesquisar);

        [DispId(38)]
        void setQuantidadeNotificacoes(int ai_quantidade_notificacoes);

        [DispId(39)]
        void setMostrarNotificacoesOnvio(bool abMostrar);

        [DispId(40)]
        void setTextoMenu(string as_nome_componente, string asTexto);
    }
}
