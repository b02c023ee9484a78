/*
 * A COM-visible UserControl with a module menu on the left, a search box on top and a results
 * area. Typing runs pesquisa, which matches items from the menu lists of
 * ControleModulo.ListaModulos, groups them by module through PanelControlePesquisa.PanelModulos,
 * and hooks every resulting TreeViewModulo to treeview_NodeMouseClick. A left click runs the menu
 * item and raises fechaPesquisa; a right click stores the item in itemFavoritos and opens the
 * favorites menu. getItemModulo brings the module menu in line with ListaModulos on demand, and
 * the host drives the rest through public methods and events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using DalvoLor.Utils;

namespace DalvoLor
{
    // O painel de pesquisa: procura nos menus que o Toolbar montou em ControleModulo.ListaModulos
    [Guid(Pesquisa.ClassId)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("DalvoLor.__InteropUCPesquisa")]
    [ComClass(Pesquisa.ClassId, Pesquisa.InterfaceId, Pesquisa.EventsId)]
    public partial class Pesquisa : UserControl, _InteropUCPequisa
    {
        #region COM

        public const string ClassId = "99998589-5135-4391-b681-cd6f378e7158";
        public const string InterfaceId = "126ced9b-a3b2-485e-9209-09241dc4dce3";
        public const string EventsId = "127c202f-cf4c-40b7-a3c7-86f0e70da72d";

        #endregion

        private System.ComponentModel.IContainer components = null;
        private PanelBase panelMenu;
        private classeMenu menuModulos;
        private PanelBase panelBusca;
        private PictureBox botaoPesquisar;
        private customTextBox txtPesquisa;
        private PictureBox botaoFechar;
        private Panel panelAreaResultados;
        private PanelControlePesquisa panelResultados;
        private ContextMenuStrip contextMenuFavoritos;
        private classeFavoritos itemFavoritos;

        private bool isExecutando = false;

        public Pesquisa()
        {
            try
            {
                InitializeComponent();
                contextMenuFavoritos.Renderer = new contextMenuRenderer();
                menuModulos.Renderer = new menuToolbarRelatorioRenderer();
                Repaint();
            }
            catch (Exception ex)
            {
                // Errors are shown in a message box instead of leaving the constructor.
                MessageBox.Show("Erro Pesquisa Pesquisa() " + ex.Message);
            }
        }

        [ComRegisterFunction()]
        [EditorBrowsable(EditorBrowsableState.Always)]
        static void Register(Type t)
        {
            // Pesquisa does not derive from IconeBase, so it carries its own registration
            // functions that hand off to ComRegistration.
            ComRegistration.RegisterControl(t);
        }

        [ComUnregisterFunction()]
        [EditorBrowsable(EditorBrowsableState.Always)]
        static void Unregister(Type t)
        {
            ComRegistration.UnregisterControl(t);
        }

        #region Eventos

        public delegate void botaoClickEventHandler();
        public event botaoClickEventHandler botaoClick;

        public delegate void iniciaPesquisaEventHandler();
        public event iniciaPesquisaEventHandler iniciaPesquisa;

        public delegate void fechaPesquisaEventHandler();
        public event fechaPesquisaEventHandler fechaPesquisa;

        public delegate void menuModuloClickEventHandler(int codigoModulo);
        public event menuModuloClickEventHandler menuModuloClick;

        public delegate void incluirFavoritosEventHandler(string descricao, string descricaoVinculo, int codigoModulo, string nome);
        public event incluirFavoritosEventHandler incluirFavoritos;

        public delegate void keyDownEscEventHandler();
        public event keyDownEscEventHandler keyDownEsc;

        public delegate void panelClickEventHandler();
        public event panelClickEventHandler panelClick;

        public delegate void botaoNovoClickEventHandler(int ai_modulo);
        public event botaoNovoClickEventHandler botaoNovoClick;

        private void botaoPesquisar_Click(object sender, EventArgs e)
        {
            if (botaoClick != null)
                botaoClick();
        }

        private void botaoFechar_Click(object sender, EventArgs e)
        {
            // Clearing text that was not empty raises TextChanged, which closes any product panel
            // and empties the results; the box then takes focus.
            txtPesquisa.Text = "";
            txtPesquisa.Focus();
        }

        private void panelResultados_Click(object sender, EventArgs e)
        {
            if (panelClick != null)
                panelClick();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // Escape is reported to the host and still passed to the base, so normal key
                // handling continues.
                if (keyData == Keys.Escape && keyDownEsc != null)
                    keyDownEsc();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro Pesquisa ProcessCmdKey " + ex.Message);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void menuModulo_Click(object sender, EventArgs e)
        {
            if (menuModuloClick != null)
                menuModuloClick(((classeMenuItemPesquisa)sender).codigoModulo);
        }

        private void itemFavoritos_Click(object sender, EventArgs e)
        {
            // Reads the data stored by the last right click in treeview_NodeMouseClick, so that
            // click must come first.
            DadosFavoritos dados = itemFavoritos.DadosFavoritos;
            if (incluirFavoritos != null)
                incluirFavoritos(dados.iDescricao, dados.iDescricaoVinculo, dados.iCodigoModulo, dados.inomeFavoritos);
        }

        #endregion

        #region Pesquisa nos menus

        private void txtPesquisa_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Trimming means that spaces alone count as empty.
                string texto = txtPesquisa.Text.Trim();

                // iniciaPesquisa fires on every non-empty change, not only the first.
                if (texto != "" && iniciaPesquisa != null)
                    iniciaPesquisa();

                // Any product panel is closed before searching so the results become visible.
                fechaPainel();
                pesquisa(texto);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro Pesquisa txtPesquisa_TextChanged " + ex.Message);
            }
        }

        // itens visiveis e habilitados, sem separadores, favoritos e menus que so agrupam outros
        private static bool isItemEncontrado(classeMenuItem item, string texto)
        {
            if (!item.Visivel || !item.Enabled || item.textoItem == "-" || item.IsFavoritos || item.IsContemFilhos)
                return false;

            texto = texto.ToLower();
            // A case-insensitive substring match on the text with "&" removed, or on Tags; null
            // text or tags count as empty. Example: "&Notas Fiscais" with "nota" becomes "notas
            // fiscais", which contains "nota".
            return (item.textoItem ?? "").Replace("&", "").ToLower().Contains(texto)
                || (item.Tags ?? "").ToLower().Contains(texto);
        }

        private void pesquisa(string texto)
        {
            // Previous results are cleared first, so an empty text leaves the area empty.
            panelResultados.cleanPanels(true);

            if (texto == "")
                return;

            PanelControlePesquisa.PanelModulos panelModulos = panelResultados.getPanelModulos();

            foreach (Modulo modulo in ControleModulo.ListaModulos)
            {
                if (!modulo.PermitePesquisar)
                    continue;

                List<classeMenuItem> encontrados = modulo.getControleMenu().getlistaMenu().FindAll(delegate(classeMenuItem x)
                {
                    return isItemEncontrado(x, texto);
                });

                // A module with no matches gets no treeview group.
                if (encontrados.Count == 0)
                    continue;

                // The module's group is opened before its nodes are added with addNode.
                panelModulos.novoControleTreeview(modulo);

                foreach (classeMenuItem item in encontrados)
                {
                    TreeNodeBase node = new TreeNodeBase();
                    // The node shows the item's menu path and keeps the item for the click
                    // handler.
                    node.Text = item.caminhoMenu;
                    node.ClasseMenuItem = item;
                    panelModulos.addNode(node, TreeViewModulo.ALTURA_ITEM);
                }
            }

            // When no module found anything, the layout steps below are skipped.
            if (panelModulos.getListaControleTreeview().Count == 0)
                return;

            panelModulos.montaPanel();
            panelResultados.remontaComponentesPanelControlePesquisa();
            panelResultados.criaLayoutPanels();

            // Handlers are attached after the layout calls, on the TreeViewModulo columns that
            // each ControleTreeview holds.
            foreach (ControleTreeview controle in panelModulos.getListaControleTreeview())
                foreach (TreeViewModulo treeview in controle.getListaTreeviewModulo())
                    treeview.NodeMouseClick += treeview_NodeMouseClick;
        }

        // clique: executa o item do menu; botao direito: incluir nos favoritos
        private void treeview_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                // Every node here was built in pesquisa, so the cast to TreeNodeBase and its
                // ClasseMenuItem hold.
                classeMenuItem item = ((TreeNodeBase)e.Node).ClasseMenuItem;

                if (e.Button == MouseButtons.Right)
                {
                    itemFavoritos.DadosFavoritos = new DadosFavoritos();
                    itemFavoritos.DadosFavoritos.iDescricao = item.textoItem;
                    itemFavoritos.DadosFavoritos.iDescricaoVinculo = item.caminhoMenu;
                    itemFavoritos.DadosFavoritos.iCodigoModulo = item.CodigoModulo;
                    itemFavoritos.DadosFavoritos.inomeFavoritos = item.Name;
                    // The menu opens at the click point, relative to the treeview that was
                    // clicked.
                    contextMenuFavoritos.Show((Control)sender, e.Location);
                    return;
                }

                // Runs the menu item's own click, then asks the host to close the search.
                item.PerformClick();

                if (fechaPesquisa != null)
                    fechaPesquisa();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro Pesquisa treeview_NodeMouseClick " + ex.Message);
            }
        }

        #endregion

        #region Menu de modulos

        // um item por modulo criado no Toolbar
        private classeMenuItemPesquisaComBotao getItemModulo(int aiCodigoModulo)
        {
            classeMenuItemPesquisaComBotao itemModulo = null;

            foreach (Modulo modulo in ControleModulo.ListaModulos)
            {
                // Find with false searches only the top level of menuModulos, by the name
                // "modulo_" + code.
                ToolStripItem[] itens = menuModulos.Items.Find("modulo_" + modulo.Codigo, false);
                classeMenuItemPesquisaComBotao item = itens.Length > 0 ? (classeMenuItemPesquisaComBotao)itens[0] : null;

                // Missing items are created, so every call adds entries for any modules added to
                // ListaModulos since the last call.
                if (item == null)
                {
                    item = new classeMenuItemPesquisaComBotao();
                    item.Name = "modulo_" + modulo.Codigo;
                    item.Text = modulo.Nome;
                    item.codigoModulo = modulo.Codigo;
                    item.nomeImagemNormal = modulo.ImagemMenuPesquisa;
                    item.nomeImagemSelecionado = modulo.ImagemMenuPesquisaSelecionado;
                    item.Image = GerenciaDiretorio.getImagem(item.nomeImagemNormal);
                    item.Width = menuModulos.Width;
                    item.Click += menuModulo_Click;
                    // The code is copied to a local so the btnNovo handler reports this module's
                    // code.
                    int codigo = modulo.Codigo;
                    item.btnNovo.Click += delegate(object sender, EventArgs e)
                    {
                        if (botaoNovoClick != null)
                            botaoNovoClick(codigo);
                    };
                    menuModulos.Items.Add(item);
                }

                // Returns null when no module has the code; the caller still gets the missing
                // items created.
                if (modulo.Codigo == aiCodigoModulo)
                    itemModulo = item;
            }

            return itemModulo;
        }

        public void setIconesPadroesMenuPesquisa(int codigomoduloSelecionado, bool ab_repaint = false)
        {
            try
            {
                // Called only so that every module has its menu item before the loop below.
                getItemModulo(codigomoduloSelecionado);

                // Each item is cast to classeMenuItemPesquisa; another item type would throw and
                // be reported by the catch.
                foreach (classeMenuItemPesquisa item in menuModulos.Items)
                {
                    // The selected module shows nomeImagemSelecionado, every other one
                    // nomeImagemNormal.
                    item.Image = GerenciaDiretorio.getImagem(item.codigoModulo == codigomoduloSelecionado ? item.nomeImagemSelecionado : item.nomeImagemNormal);
                }

                if (ab_repaint)
                    Repaint();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro Pesquisa setIconesPadroesMenuPesquisa " + ex.Message);
            }
        }

        public void setModuloVisivel(int ai_codigo_modulo, bool ab_visivel)
        {
            classeMenuItemPesquisaComBotao item = getItemModulo(ai_codigo_modulo);
            // An unknown code is ignored, here and in the two setters below.
            if (item != null)
                item.Visible = ab_visivel;
        }

        public void setNomeModulo(int aiCodigoModulo, string asNomeModulo)
        {
            classeMenuItemPesquisaComBotao item = getItemModulo(aiCodigoModulo);
            if (item != null)
                item.Text = asNomeModulo;
        }

        public void setMostrarBotaoNovo(int ai_codigo_modulo, bool ab_mostrar)
        {
            classeMenuItemPesquisaComBotao item = getItemModulo(ai_codigo_modulo);
            if (item != null)
                item.MostrarBotaoNovo = ab_mostrar;
        }

        public void redimensionaItensMenu()
        {
            // Code 0 is passed only to create missing items; the result is ignored.
            getItemModulo(0);
            foreach (ToolStripItem item in menuModulos.Items)
                item.Width = menuModulos.Width;
        }

        #endregion

        #region Metodos do host

        public void mostraMsg()
        {
            MessageBox.Show("teste de funcionando");
        }

        public void Repaint()
        {
            try
            {
                panelMenu.Repaint(TipoRepaint.TIPO_PESQUISAR);
                menuModulos.Repaint(TipoRepaint.TIPO_PESQUISAR);
                panelBusca.Repaint(TipoRepaint.TIPO_PESQUISAR);
                panelResultados.Repaint(TipoRepaint.TIPO_RESULTADO_PESQUISA);
                // panelProduto exists only after the first abrePainel.
                if (panelProduto != null)
                    panelProduto.Repaint(TipoRepaint.TIPO_RESULTADO_PESQUISA);
                // The images are set again on every Repaint.
                botaoPesquisar.Image = Resource.lupa_pesquisa;
                botaoFechar.Image = Resource.fechar_pesquisa;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro Pesquisa Repaint " + ex.Message);
            }
        }

        public void setExecutando(bool isExecutando)
        {
            this.isExecutando = isExecutando;
        }

        public bool getIsExecutando()
        {
            return isExecutando;
        }

        public void reiniciaComponente(bool ab_panel_dados_visivel)
        {
            try
            {
                // If the text was not empty, this already raises TextChanged; the next two calls
                // cover the case where it was empty and no event fires.
                txtPesquisa.Text = "";
                fechaPainel();
                panelResultados.cleanPanels(true);
                redimensionaItensMenu();

                // The animation runs only when the visibility of panelResultados differs from the
                // one requested.
                if (panelResultados.Visible != ab_panel_dados_visivel)
                    Animacao.Animate(panelResultados, Animacao.Effect.Slide, 150, 0);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro Pesquisa reiniciaComponente " + ex.Message);
            }
        }

        public void setFocoCampoPesquisa()
        {
            txtPesquisa.Focus();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposing components also disposes contextMenuFavoritos, which was created with that
            // container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls are added fill first, then top, then left. Dock layout works from the last
        /// added control back, so panelMenu takes the full height on the left and panelBusca spans
        /// only the width to its right.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelMenu = new PanelBase();
            this.menuModulos = new classeMenu();
            this.panelBusca = new PanelBase();
            this.botaoPesquisar = new PictureBox();
            this.txtPesquisa = new customTextBox();
            this.botaoFechar = new PictureBox();
            this.panelAreaResultados = new Panel();
            this.panelResultados = new PanelControlePesquisa();
            this.contextMenuFavoritos = new ContextMenuStrip(this.components);
            this.itemFavoritos = new classeFavoritos();
            this.SuspendLayout();
            // 
            // panelMenu
            // 
            this.panelMenu.Controls.Add(this.menuModulos);
            this.panelMenu.Dock = DockStyle.Left;
            this.panelMenu.Name = "panelMenu";
            this.panelMenu.Width = 300;
            // 
            // menuModulos
            // 
            this.menuModulos.AutoSize = false;
            this.menuModulos.Dock = DockStyle.Fill;
            this.menuModulos.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.menuModulos.Name = "menuModulos";
            this.menuModulos.Padding = new Padding(0, 92, 0, 0);
            // 
            // panelBusca
            // 
            this.panelBusca.Controls.Add(this.botaoPesquisar);
            this.panelBusca.Controls.Add(this.txtPesquisa);
            this.panelBusca.Controls.Add(this.botaoFechar);
            this.panelBusca.Dock = DockStyle.Top;
            this.panelBusca.Height = Medidas.ALTURA_CAMPO_PESQUISA;
            this.panelBusca.Name = "panelBusca";
            // 
            // botaoPesquisar
            // 
            this.botaoPesquisar.Location = new Point(20, 26);
            this.botaoPesquisar.Name = "botaoPesquisar";
            this.botaoPesquisar.Size = new Size(40, 40);
            this.botaoPesquisar.SizeMode = PictureBoxSizeMode.CenterImage;
            this.botaoPesquisar.Click += new EventHandler(this.botaoPesquisar_Click);
            // 
            // txtPesquisa
            // 
            this.txtPesquisa.BorderStyle = BorderStyle.None;
            this.txtPesquisa.Font = new Font("Segoe UI Light", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txtPesquisa.Location = new Point(70, 34);
            this.txtPesquisa.MaxLength = 100;
            this.txtPesquisa.Name = "txtPesquisa";
            this.txtPesquisa.Size = new Size(400, 24);
            this.txtPesquisa.TextChanged += new EventHandler(this.txtPesquisa_TextChanged);
            // 
            // botaoFechar
            // 
            this.botaoFechar.Location = new Point(475, 34);
            this.botaoFechar.Name = "botaoFechar";
            this.botaoFechar.Size = new Size(24, 24);
            this.botaoFechar.SizeMode = PictureBoxSizeMode.CenterImage;
            this.botaoFechar.Click += new EventHandler(this.botaoFechar_Click);
            // 
            // panelAreaResultados: os resultados comecam na borda esquerda da area
            // 
            this.panelAreaResultados.Controls.Add(this.panelResultados);
            this.panelAreaResultados.Dock = DockStyle.Fill;
            this.panelAreaResultados.Name = "panelAreaResultados";
            // 
            // panelResultados
            // 
            this.panelResultados.Dock = DockStyle.Fill;
            this.panelResultados.Name = "panelResultados";
            this.panelResultados.Click += new EventHandler(this.panelResultados_Click);
            // 
            // contextMenuFavoritos
            // 
            this.contextMenuFavoritos.Items.Add(this.itemFavoritos);
            this.contextMenuFavoritos.Name = "contextMenuFavoritos";
            this.itemFavoritos.Name = "itemFavoritos";
            this.itemFavoritos.Text = "Incluir nos Favoritos";
            this.itemFavoritos.Click += new EventHandler(this.itemFavoritos_Click);
            // 
            // Pesquisa
            // 
            this.Controls.Add(this.panelAreaResultados);
            this.Controls.Add(this.panelBusca);
            this.Controls.Add(this.panelMenu);
            this.Name = "Pesquisa";
            this.Size = new Size(1200, 700);
            this.ResumeLayout(false);
        }
    }
}
