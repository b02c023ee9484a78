namespace DalvoLor {
    /// <summary>
    ///   Uma classe de recurso de tipo de alta tipagem para pesquisar cadeias de caracteres localizadas etc.
    /// </summary>
    // Essa classe foi gerada automaticamente pela classe StronglyTypedResourceBuilder
    // através de uma ferramenta como ResGen ou Visual Studio.
    // Para adicionar ou remover um associado, edite o arquivo .ResX e execute ResGen novamente
    // com a opção /str, ou recrie o projeto do VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resource {
        // METODOS //
        internal static object getImagemCor(string nome_imagem_padrao) {
            object ret = ResourceManager.GetObject(nome_imagem_padrao, resourceCulture);
            switch (Cores.CorAtual)
            {
                case Cores.COR_AZUL: ret = ResourceManager.GetObject(nome_imagem_padrao, resourceCulture); break;
                case Cores.COR_CINZA: ret = ResourceManager.GetObject(nome_imagem_padrao + "_cinza", resourceCulture); break;
                case Cores.COR_VERDE: ret = ResourceManager.GetObject(nome_imagem_padrao + "_verde", resourceCulture); break;
                case Cores.COR_MINEREX_CALLERIA: ret = ResourceManager.GetObject(nome_imagem_padrao + "_cyvavio", resourceCulture); break;
            }
            return (System.Drawing.Bitmap)ret;
        }


        // CODIGO NORMAL //

        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource() {
        }

        
        /// <summary>
        ///   Retorna a instância de ResourceManager armazenada em cache utilizada por essa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DalvoLor.Resource", typeof(Resource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Substitui a propriedade CurrentCulture do thread atual para todas as
        ///   pesquisas de recursos que usam essa classe de recurso de tipo de alta tipagem.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap downarrow {
            get {
                object obj = ResourceManager.GetObject("downarrow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap ThumbBottom {
            get {
                object obj = ResourceManager.GetObject("ThumbBottom", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap ThumbMiddle {
            get {
                object obj = ResourceManager.GetObject("ThumbMiddle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap ThumbSpanBottom {
            get {
                object obj = ResourceManager.GetObject("ThumbSpanBottom", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap ThumbSpanTop {
            get {
                object obj = ResourceManager.GetObject("ThumbSpanTop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap ThumbTop {
            get {
                object obj = ResourceManager.GetObject("ThumbTop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap uparrow {
            get {
                object obj = ResourceManager.GetObject("uparrow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap rightarrow {
            get {
                object obj = ResourceManager.GetObject("rightarrow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap ThumbRight {
            get {
                object obj = ResourceManager.GetObject("ThumbRight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap ThumbMiddleH {
            get {
                object obj = ResourceManager.GetObject("ThumbMiddleH", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap ThumbSpanRight {
            get {
                object obj = ResourceManager.GetObject("ThumbSpanRight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap ThumbSpanLeft {
            get {
                object obj = ResourceManager.GetObject("ThumbSpanLeft", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap ThumbLeft {
            get {
                object obj = ResourceManager.GetObject("ThumbLeft", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap leftarrow {
            get {
                object obj = ResourceManager.GetObject("leftarrow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap arrowrightpanel {
            get {
                object obj = getImagemCor("arrowrightpanel");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap arrowleftpanel {
            get {
                object obj = getImagemCor("arrowleftpanel");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap arrowrightpanel_s {
            get {
                object obj = getImagemCor("arrowrightpanel_s");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap arrowleftpanel_s {
            get {
                object obj = getImagemCor("arrowleftpanel_s");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap engrenagem {
            get {
                object obj = ResourceManager.GetObject("engrenagem", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap BotaoPesquisar {
            get {
                object obj = ResourceManager.GetObject("BotaoPesquisar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap engrenagemazul {
            get {
                object obj = ResourceManager.GetObject("engrenagemazul", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap engrenagemcinza {
            get {
                object obj = ResourceManager.GetObject("engrenagemcinza", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap engrenagemverde {
            get {
                object obj = ResourceManager.GetObject("engrenagemverde", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap engrenagemcyvavio {
            get {
                object obj = ResourceManager.GetObject("engrenagemcyvavio", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap menuazul {
            get {
                object obj = ResourceManager.GetObject("menuazul", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap menucinza {
            get {
                object obj = ResourceManager.GetObject("menucinza", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap menuverde {
            get {
                object obj = ResourceManager.GetObject("menuverde", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap menucyvavio {
            get {
                object obj = ResourceManager.GetObject("menucyvavio", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap fechar_rel {
            get {
                object obj = getImagemCor("fechar_rel");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap minimizar_rel {
            get {
                object obj = getImagemCor("minimizar_rel");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap restaurar_rel {
            get {
                object obj = getImagemCor("restaurar_rel");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap restaurar_rel_s {
            get {
                object obj = getImagemCor("restaurar_rel_s");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap minimizar_rel_s {
            get {
                object obj = getImagemCor("minimizar_rel_s");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap fechar_rel_s {
            get {
                object obj = getImagemCor("fechar_rel_s");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap enviarporemail {
            get {
                object obj = getImagemCor("enviarporemail");
                return ((System.Drawing.Bitmap)(obj));
            }
        }


        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap enviarporemail_s {
            get {
                object obj = getImagemCor("enviarporemail_s");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap enviarporemail_d {
            get {
                object obj = getImagemCor("enviarporemail_d");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap imprimir {
            get {
                object obj = getImagemCor("imprimir");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap paginaanterior {
            get {
                object obj = getImagemCor("paginaanterior");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap primeirapagina {
            get {
                object obj = getImagemCor("primeirapagina");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap proximapagina {
            get {
                object obj = getImagemCor("proximapagina");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap salvar {
            get {
                object obj = getImagemCor("salvar");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap salvarexcel {
            get {
                object obj = getImagemCor("salvarexcel");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap salvarpdf {
            get {
                object obj = getImagemCor("salvarpdf");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap ultimapagina {
            get {
                object obj = getImagemCor("ultimapagina");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap variosrelatorios {
            get {
                object obj = getImagemCor("variosrelatorios");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap visualizarimpressao {
            get {
                object obj = getImagemCor("visualizarimpressao");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap zoom {
            get {
                object obj = getImagemCor("zoom");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap multirelatorios {
            get {
                object obj = getImagemCor("multirelatorios");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap publicar_atendimento {
            get {
                object obj = getImagemCor("publicar_atendimento");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap anexar_atendimento {
            get {
                object obj = getImagemCor("anexar_atendimento");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap graficos {
            get {
                object obj = getImagemCor("graficos");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap imprimir_s {
            get {
                object obj = getImagemCor("imprimir_s");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap paginaanterior_s {
            get {
                object obj = getImagemCor("paginaanterior_s");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap primeirapagina_s {
            get {
                object obj = getImagemCor("primeirapagina_s");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap proximapagina_s {
            get {
                object obj = getImagemCor("proximapagina_s");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap salvar_s {
            get {
                object obj = getImagemCor("salvar_s");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap salvarexcel_s {
            get {
                object obj = getImagemCor("salvarexcel_s");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap salvarpdf_s {
            get {
                object obj = getImagemCor("salvarpdf_s");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap ultimapagina_s {
            get {
                object obj = getImagemCor("ultimapagina_s");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap variosrelatorios_s {
            get {
                object obj = getImagemCor("variosrelatorios_s");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap visualizarimpressao_s {
            get {
                object obj = getImagemCor("visualizarimpressao_s");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap zoom_s {
            get {
                object obj = getImagemCor("zoom_s");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap multirelatorios_s {
            get {
                object obj = getImagemCor("multirelatorios_s");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap publicar_atendimento_s {
            get {
                object obj = getImagemCor("publicar_atendimento_s");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap anexar_atendimento_s {
            get {
                object obj = getImagemCor("anexar_atendimento_s");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap graficos_s {
            get {
                object obj = getImagemCor("graficos_s");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap cores {
            get {
                object obj = getImagemCor("cores");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap iniciar {
            get {
                object obj = getImagemCor("iniciar");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap iniciar_selecionado {
            get {
                object obj = getImagemCor("iniciar_s");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap fechar_pesquisa {
            get {
                object obj = getImagemCor("fechar_pesquisa");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap lupa_pesquisa {
            get {
                object obj = getImagemCor("lupa_pesquisa");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap at_conectar {
            get {
                object obj = getImagemCor("at_conectar");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap at_conectar_d {
            get {
                object obj = getImagemCor("at_conectar_d");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap at_conectar_s {
            get {
                object obj = getImagemCor("at_conectar_s");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap at_desconectar {
            get {
                object obj = getImagemCor("at_desconectar");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap at_desconectar_d {
            get {
                object obj = getImagemCor("at_desconectar_d");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap at_desconectar_s {
            get {
                object obj = getImagemCor("at_desconectar_s");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap at_listagem {
            get {
                object obj = getImagemCor("at_listagem");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap at_listagem_d {
            get {
                object obj = getImagemCor("at_listagem_d");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap at_listagem_s {
            get {
                object obj = getImagemCor("at_listagem_s");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap at_relatorio {
            get {
                object obj = getImagemCor("at_relatorio");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap at_relatorio_d {
            get {
                object obj = getImagemCor("at_relatorio_d");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap at_relatorio_s {
            get {
                object obj = getImagemCor("at_relatorio_s");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap at_solicitacoeslancamentosenfe {
            get {
                object obj = getImagemCor("at_solicitacoeslancamentosenfe");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap at_solicitacoeslancamentosenfe_d {
            get {
                object obj = getImagemCor("at_solicitacoeslancamentosenfe_d");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap at_solicitacoeslancamentosenfe_s {
            get {
                object obj = getImagemCor("at_solicitacoeslancamentosenfe_s");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap desligado {
            get {
                object obj = getImagemCor("desligado");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap ligado {
            get {
                object obj = getImagemCor("ligado");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap ligado_desligado_d {
            get {
                object obj = getImagemCor("ligado_desligado_d");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap pr_meusprocessos {
            get {
                object obj = getImagemCor("pr_meusprocessos");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap pr_meusprocessos_d {
            get {
                object obj = getImagemCor("pr_meusprocessos_d");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap pr_meusprocessos_s {
            get {
                object obj = getImagemCor("pr_meusprocessos_s");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso System.Drawing.Bitmap localizado semelhante a (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap at_atividades_atrasadas {
            get {
                object obj = getImagemCor("at_atividades_atrasadas");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
