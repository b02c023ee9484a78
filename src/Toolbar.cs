/*
 * A toolbar user control, registered for COM, that the host fills and drives through public
 * methods and that reports the user's actions back through events. The host adds modules with
 * criaModulo, then top-level items with criaMenu and children with criaMenuFilho. Both look up the
 * module's ControleMenu in the static ControleModulo, so the module must exist first. Nothing
 * reaches the screen until montaMenu moves the collected items onto menuStrip1, their dropdowns
 * and the menuStrip2 button row. Companies go through addEmpresa into both
 * controleEmpresa.ListaEmpresa and the combo. Most methods catch exceptions and show them in a
 * message box instead of rethrowing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Runtime;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using System.Runtime.CompilerServices;
using System.Drawing.Text;
using DalvoLor.Utils;
using System.Security.Permissions;
using Microsoft.Win32;
using System.Drawing.Drawing2D;

namespace DalvoLor {
	[ComClass(Toolbar.ClassId, Toolbar.InterfaceId, Toolbar.EventsId)]
	[Guid(Toolbar.ClassId)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("DalvoLor.__InteropUserControl")]
	public partial class Toolbar : UserControl, _InteropUserControl
    {
        #region COM

        /// <summary>
        /// Fixed GUIDs that the ComClass and Guid attributes use for the class, its interface and
        /// its event interface; COM clients bind to these values.
        /// </summary>
        public const string ClassId = "7ade4720-8393-4c76-8225-6bd3b65977ca";
        public const string InterfaceId = "0d95867b-8be4-437a-9cb4-9788a84a613c";
        public const string EventsId = "4be96d9b-bc73-4906-a404-3fcf32bb97c9";

        #endregion

        #region variaveis

        /// <summary>
        /// Set on every MouseDown on lblInformacoesUsuario and read by its Click handler; WinForms
        /// raises MouseDown before Click, so Click can tell a left press from any other.
        /// </summary>
        private bool isClickBotaoEsquerdoUsuario = false;
        /// <summary>
        /// The same MouseDown-before-Click flag, used by labelEmpresa_Click to choose between
        /// opening the combo (left button) and showing the sort context menu (other buttons).
        /// </summary>
        private bool isClickBotaoEsquerdoEmpresa = false;
        /// <summary>
        /// While true, DropDown_Closing cancels every close of a dropdown it is attached to;
        /// toolStripMenuItem2_Click flips it.
        /// </summary>
        private bool ibFechar = false;
        /// <summary>
        /// Last count passed to setQuantidadeNotificacoes. btnIndicadorNotificacoes_Paint draws
        /// from it, and setMostrarNotificacoesOnvio re-applies it when the button is shown again.
        /// </summary>
        private int iiQuantidadeNotificacoes;

        #endregion

        #region Chama medidor de tamanhos

        /// <summary>
        /// Source of WidthPanelPesquisar, the width handed to botaoIniciarClick subscribers.
        /// </summary>
        private Medidas medidas = new Medidas();

        #endregion

        #region Controles de empresas

        /// <summary>
        /// Holds the Empresa objects in the same set as cbEmpresas.Items. ordenarcbEmpresas sorts
        /// this list and refills the combo from it, and getEmpresaByIndex searches it.
        /// </summary>
        private ControleEmpresa controleEmpresa = new ControleEmpresa();

        #endregion

        #region Constants

        /// <summary>
        /// Win32 virtual-key codes for Alt, F10, Escape and Tab.
        /// </summary>
        private const byte VK_MENU = 0x12;
        private const byte VK_F10 = 0x79;
        private const byte VK_ESCAPE = 0x1B;
        private const byte VK_TAB = 0x9;

        #endregion

        #region Tooltip

        /// <summary>
        /// One tooltip instance is shared by the search button, the notification button and every
        /// toolbar button created in criaBotao. The designer's Dispose releases it together with
        /// the components container.
        /// </summary>
        private TooltipBase tooltipButton = new TooltipBase(new Font("Segoe UI Light", 9, FontStyle.Regular, GraphicsUnit.Point));

        #endregion

        #region Construtor

        /// <summary>
        /// Builds the designer controls, then sets up shared state. Cores and ControleModulo are
        /// used through their type names, so the colours and the module list are shared by every
        /// Toolbar, and each new instance replaces ListaModulos with an empty list.
        /// </summary>
        public Toolbar()
        {
            try
            {
                InitializeComponent();

                Cores.CorToolbar = Color.FromArgb(59, 64, 66);
                Cores.CorPesquisar = Color.FromArgb(80, 86, 88);

                Cores.CorResultadoPesquisa = Color.FromArgb(70, 76, 78);
                Cores.CorLinhaPesquisar = Color.FromArgb(124, 128, 130);
                Cores.CorSelecaoLabelToolbar = Color.FromArgb(49, 54, 56);
                Cores.CorMouseOver = Color.FromArgb(225, 217, 128);

                // The palette chosen here is the one Repaint and the combo drawing read later
                // through Cores.
                Cores.CorAtual = Cores.COR_MINEREX_CALLERIA;

                ControleModulo.ListaModulos = new List<Modulo>();


                // Custom renderers take over the drawing of both strips and both context menus;
                // the designer only sets RenderMode, which a Renderer assignment overrides.
                menuStrip1.Renderer = new menuRenderer();
                menuStrip2.Renderer = new menuToolbarRenderer();
                contextMenucbEmpresa.Renderer = new contextMenuRenderer();
                contextMenuUsuario.Renderer = new contextMenuRenderer();

                botaopesquisar.FlatAppearance.BorderSize = 0;
                botaopesquisar.BackgroundImageLayout = ImageLayout.Stretch;


                tooltipButton.SetToolTip(botaopesquisar, "Pesquisar (Ctrl + F8)");

                // Sorting stays off so that the item order is only the one ordenarcbEmpresas
                // produces from controleEmpresa.ListaEmpresa.
                cbEmpresas.Sorted = false;

                inicializaBotaoNotificacoesOnvio();
            }
            catch (Exception e)
            {
                MessageBox.Show(" Erro Toolbar()" + e.Message);
            }
        }

        /// <summary>
        /// Invoked by the framework during COM registration of the assembly; it hands the type to
        /// ComRegistration.RegisterControl.
        /// </summary>
        [ComRegisterFunction()]
        [EditorBrowsable(EditorBrowsableState.Always)]
        private static void Register(Type t)
        {
            ComRegistration.RegisterControl(t);
        }

        /// <summary>
        /// Counterpart to Register, invoked when the assembly is unregistered from COM.
        /// </summary>
        [ComUnregisterFunction()]
        [EditorBrowsable(EditorBrowsableState.Always)]
        private static void Unregister(Type t)
        {
            ComRegistration.UnregisterControl(t);
        }

        /// <summary>
        /// Redeclared with new and forwarded unchanged to the base property.
        /// </summary>
        public new bool Visible
        {
            get
            {
                return base.Visible;
            }

            set
            {
                base.Visible = value;
            }
        }

        public new bool Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
            }
        }

        /// <summary>
        /// Overridden only to call the base Refresh, which invalidates and redraws the control and
        /// its children.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
        }

        #endregion

        #region DelegateEventos

        /// <summary>
        /// Raised for a click on a child menu item or a toolbar button, with the item's Name and
        /// the module code it belongs to.
        /// </summary>
        public delegate void menuOpClickEventHandler(string nomeMenu, int codigoModulo);
        public event menuOpClickEventHandler menuOpClick;
        /// <summary>
        /// Shared Click handler that criaMenuFilho attaches to menu items and criaBotao attaches to
        /// toolbar buttons. Any sender that is not a classeMenuItem is cast to classeBotaoToolbar,
        /// and any other type makes that cast throw into the catch.
        /// </summary>
        private void controleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (menuOpClick != null)
                {
                    if (sender is classeMenuItem)
                    {
                        classeMenuItem menuItem = (classeMenuItem)sender;

                        menuOpClick(menuItem.Name, menuItem.CodigoModulo);
                    }
                    else
                    {
                        classeBotaoToolbar botao = (classeBotaoToolbar)sender;

                        menuOpClick(botao.Name, botao.CodigoModulo);
                    }
                }

            }
            catch (Exception ex) { MessageBox.Show(" Erro controleToolStripMenuItem_Click " + ex.Message); }
        }

        public delegate void trocouEmpresaEventHandler();
        public event trocouEmpresaEventHandler trocouEmpresa;

        /// <summary>
        /// The label text is taken from the selected Empresa's NomeCodigo only when a trocouEmpresa
        /// subscriber exists, and that subscriber runs after the label is updated.
        /// </summary>
        private void cbEmpresas_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
               
                if (trocouEmpresa != null)
                {
                    lblEmpresa.Text = ((Empresa)cbEmpresas.SelectedItem).NomeCodigo;
                    trocouEmpresa();
                }
            }
            catch (Exception err) { MessageBox.Show(" Erro cbEmpresas_SelectedIndexChanged " + err.Message); }
        }

        public delegate void botaoIniciarClickEventHandler(int widthPesquisar);
        public event botaoIniciarClickEventHandler botaoIniciarClick;
        /// <summary>
        /// Wired to the large search button and also called from ProcessCmdKey for Ctrl+D. It
        /// passes the search panel width from medidas to subscribers.
        /// </summary>
        private void botaowindows_Click(object sender, EventArgs e)
        {
            try
            {
                if (botaoIniciarClick != null)
                {

                    botaoIniciarClick(medidas.WidthPanelPesquisar);
                }



            }
            catch (Exception err) { MessageBox.Show(" Erro botaowindows_Click " + err.Message); }
        }

        public delegate void botaoNotificacoesClickEventHandler();
        public event botaoNotificacoesClickEventHandler botaoNotificacoesClick;
        /// <summary>
        /// Fires only while the button's Habilitado flag is true. inicializaBotaoNotificacoesOnvio
        /// starts it as false, and setComponenteHabilitado with this button's name turns it on.
        /// </summary>
        private void btnNotificacoesOnvio_Click(object sender, EventArgs e)
        {
            try
            {
                if (botaoNotificacoesClick != null && btnNotificacoesOnvio.Habilitado)
                {

                    botaoNotificacoesClick();
                }
            }
            catch (Exception err) { MessageBox.Show(" Erro botaoNotificacoesClick " + err.Message); }
        }

        public delegate void trocarSenhaEventHandler();
        public event trocarSenhaEventHandler trocarSenha;

        private void trocarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (trocarSenha != null)
                {
                    trocarSenha();
                }
            }
            catch (Exception err) { MessageBox.Show(" Erro trocarToolStripMenuItem_Click " + err.Message); }
        }

        public delegate void trocarUsuarioEventHandler();
        public event trocarUsuarioEventHandler trocarUsuario;

        private void trocarUsuarioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (trocarUsuario != null)
                {
                    trocarUsuario();
                }
            }
            catch (Exception err) { MessageBox.Show(" Erro trocarUsuarioToolStripMenuItem_Click " + err.Message); }
        }


        public delegate void panelClickEventHandler();
        public event panelClickEventHandler panelClick;

        /// <summary>
        /// Raised on panel clicks, when the company combo's dropdown closes, from the label
        /// handlers and on Escape; subscribers receive no arguments.
        /// </summary>
        private void panel_Click(object sender, EventArgs e)
        {
            try
            {
                if (panelClick != null)
                    panelClick(); 
            }
            catch (Exception err) { MessageBox.Show(" Erro panel_Click " + err.Message); }
        }

        // Ctrl + D
        // Esc quando o comboEmpresas nao esta com o DropDown aberto
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape is only observed: after raising panelClick it falls through to the base, so
            // the key still reaches other handlers. Ctrl+D returns true, so it is consumed.
            try
            {
                if (keyData == Keys.Escape)
                {
                    //Esc
                    if (panelClick != null && !cbEmpresas.DroppedDown)
                    {
                        panelClick();
                    }
                }
                else if (keyData == (Keys.D | Keys.Control))
                {
                    //Ctrl+D
                    botaowindows_Click(botaopesquisar, EventArgs.Empty);
                    return true;
                }
                    
            }
            catch (Exception err) { MessageBox.Show(" Erro ProcessCmdKey " + err.Message); }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #region Metodos Teste
        
        /// <summary>
        /// Adds a module only if no module with that code exists, then always makes the module with
        /// that code active, whether new or old. For imagem "x.png" the two menu images become
        /// "x_menup.png" and "x_menup_s.png". A duplicate code keeps the first module's name and
        /// images.
        /// </summary>
        public void criaModulo(int codigo, string nome, string imagem)
        {
            try
            {
                if (ControleModulo.ListaModulos.Find(delegate(Modulo moduloFind)
                {
                    return moduloFind.Codigo == codigo;
                }) == null)
                {
                    Modulo modulo = new Modulo();

                    modulo.Codigo = codigo;
                    modulo.Nome = nome;
                    modulo.Imagem = imagem;

                    modulo.ImagemMenuPesquisa = imagem.Replace(".png", "_menup.png");
                    modulo.ImagemMenuPesquisaSelecionado = imagem.Replace(".png", "_menup_s.png");


                    ControleModulo.ListaModulos.Add(modulo);
                }


                ControleModulo.ModuloAtivo = ControleModulo.ListaModulos.Find(delegate(Modulo moduloFind)
                {
                    return moduloFind.Codigo == codigo;
                });
            }
            catch (Exception err) { MessageBox.Show(" Erro criaModulo" + err.Message); }
        }
        /// <summary>
        /// Creates a top-level item: empty nomePai and null menuPai are the markers montaMenu uses
        /// to put it on menuStrip1. An unknown module code makes Find return null, so
        /// getControleMenu throws and nothing is added.
        /// </summary>
        public void criaMenu(string textMenu, string nomeMenu, bool ab_favoritos, bool ab_menuvisible, int ai_codigomodulo, string astags)
        {
            try
            {
                ControleMenu controleMenu = ControleModulo.ListaModulos.Find(delegate(Modulo moduloFind)
                {
                    return moduloFind.Codigo == ai_codigomodulo;
                }).getControleMenu();

                classeMenuItem menu_item = new classeMenuItem();

                menu_item.Text = textMenu;
                menu_item.textoItem = textMenu;
                menu_item.Name = nomeMenu;
                menu_item.ForeColor = Color.White;
                menu_item.menuPai = null;
                menu_item.nomePai = "";
                menu_item.IsFavoritos = ab_favoritos;
                menu_item.Visible = ab_menuvisible; 
                menu_item.CodigoModulo = ai_codigomodulo;

                menu_item.Font = new Font("Segoe UI Light", 16, FontStyle.Regular, GraphicsUnit.Pixel);

                menu_item.Tags = astags;

                // Top-level items go into both lists. listaMenu feeds montaMenu, and listaMenuPai
                // is what dropDownMenu, isMenuSelecionado and resetMenuFavoritos search.
                if (controleMenu != null)
                {
                    if (ab_favoritos)
                        controleMenu.MenuFavoritos = menu_item;

                    controleMenu.getlistaMenu().Add(menu_item);

                    controleMenu.getlistaMenuPai().Add(menu_item);
                }

            }
            catch (Exception err) { MessageBox.Show(" Erro criaMenu" + err.Message); }
        }
        /// <summary>
        /// Creates a child item. Its parent is looked up by Name among the items already in the
        /// module's listaMenu, so the parent has to be created first. Favourites always go into the
        /// active module's menu; other items go into the module named by ai_codigomodulo.
        /// </summary>
        public void criaMenuFilho(string textMenu, string nomeMenu, string nomeMenuPai, string nomeMenuPrincipal, string as_imagem, int ai_toolbarordem, bool ab_menucheck, bool ab_menuvisible, string as_textoHint, int ai_codigomodulo, bool ab_favoritos, string as_caminho_menu_referencia, int al_Shortcut, string astags)
        {
            ControleMenu controleMenu = null;
            classeMenuItem menu_item = new classeMenuItem();
            classeMenuItem menuPai_item = new classeMenuItem();

            try
            {
                if (ab_favoritos){
                    controleMenu = ControleModulo.ModuloAtivo.getControleMenu();
                }
                else{
                    controleMenu = ControleModulo.ListaModulos.Find(delegate(Modulo moduloFind)
                    {
                        return moduloFind.Codigo == ai_codigomodulo;
                    }).getControleMenu();
                }


                // Text is set only for visible items; textoItem below keeps the caption so
                // setComponenteVisivel can restore it later.
                if (ab_menuvisible)
                    menu_item.Text = textMenu;

                menu_item.Name = nomeMenu;
                menu_item.Font = new Font("Segoe UI Semibold", 12, FontStyle.Regular, GraphicsUnit.Pixel);
                menu_item.ForeColor = Color.White;
                menu_item.Click += new EventHandler(controleToolStripMenuItem_Click);

                if (controleMenu != null)
                {
                    menuPai_item = controleMenu.getlistaMenu().Find(delegate(
                        classeMenuItem classeMenu)
                    {
                        return classeMenu.Name == nomeMenuPai;
                    });

                    if (menuPai_item != null)
                        menuPai_item.IsContemFilhos = true;
                }

                menu_item.textoItem = textMenu;

                menu_item.nomePai = nomeMenuPai;

                menu_item.menuPai = menuPai_item;

                // Image names are switched to the .png extension: "a.bmp" becomes "a.png". A
                // non-empty name makes montaMenu create a toolbar button for the item.
                menu_item.imagem = as_imagem.Replace(".bmp", ".png");

                menu_item.toolbarOrdem = ai_toolbarordem;

                menu_item.Checked = ab_menucheck;

                menu_item.Visivel = ab_menuvisible;

                menu_item.Visible = ab_menuvisible;

                menu_item.TextoHint = as_textoHint;

                menu_item.CodigoModulo = ai_codigomodulo;

                menu_item.IsFavoritos = ab_favoritos;

                menu_item.Tags = astags;

                menu_item.DadosFavoritos.iCodigoModulo = ai_codigomodulo;

                // Favourites store the path of the item they point to. setFavoritosVisivel,
                // setFavoritosHabilitado and montaMenuFavoritos match it against "." plus the
                // original item's Name.
                menu_item.DadosFavoritos.inomeFavoritos = ab_favoritos ? as_caminho_menu_referencia : "";

                // The path is built from the parent's path. With parent path "Arquivo" and Text
                // "Abrir" it becomes "Arquivo\Abrir"; without a parent path it is just the item's
                // own Text.
                if (menuPai_item != null && !string.IsNullOrEmpty(menuPai_item.caminhoMenu))
                    menu_item.caminhoMenu = menuPai_item.caminhoMenu + "\\" + menu_item.Text;
                else
                    menu_item.caminhoMenu = menu_item.Text;

                // The numeric code is converted into a Keys value; codes that give 0 or less leave
                // the item without a shortcut.
                long shortCut = getKeyShorCut(al_Shortcut);

                if (shortCut > 0)
                    menu_item.ShortcutKeys = (Keys)shortCut;



            }
            catch (Exception err) { MessageBox.Show(" Erro criaMenuFilho" + err.Message); }

            // The item is appended outside the try, so it still goes into the list when a step
            // after the lookup threw inside the try.
            if (controleMenu != null)
                controleMenu.getlistaMenu().Add(menu_item);


        }
        
        /// <summary>
        /// Decodes a code in which 1024 marks Shift, 512 Alt and 256 Control, each subtracted
        /// greedily in that order, with the remainder as the key. Example: 1350 takes Shift (326
        /// left), skips Alt, takes Control (70 left) and returns 70 + Keys.Shift + Keys.Control =
        /// 196678, which is Ctrl+Shift+F. If nothing remains, as with 256 or 1536, it returns 0 and
        /// no modifiers are added.
        /// </summary>
        public long getKeyShorCut(long alShorCutPowerBuilder)
        {
            long ll_restante = 0;
            long ll_resultado = 0;

            bool lbIsAlt = false;
            bool lbIsShift = false;
            bool lbIsControl = false;

            try
            {


                ll_restante = alShorCutPowerBuilder;

                ll_resultado = ll_restante - 1024;
                if (ll_resultado >= 0)
                {
                    ll_restante = ll_resultado;
                    lbIsShift = true;
                }

                ll_resultado = ll_restante - 512;
                if (ll_resultado >= 0)
                {
                    ll_restante = ll_resultado;
                    lbIsAlt = true;
                }

                ll_resultado = ll_restante - 256;
                if (ll_resultado >= 0)
                {
                    ll_restante = ll_resultado;
                    lbIsControl = true;
                }



                if (ll_restante > 0)
                {
                    if (lbIsAlt)
                        ll_restante += (long)Keys.Alt;

                    if (lbIsShift)
                        ll_restante += (long)Keys.Shift;

                    if (lbIsControl)
                        ll_restante += (long)Keys.Control;



                }
            }
            catch (Exception err) { MessageBox.Show(" Erro getKeyShorCut " + err.Message); }

            return ll_restante;
        }

        /// <summary>
        /// Measures the rendered extent of text with MeasureCharacterRanges in a 1000×1000 box and
        /// returns its right edge plus one, truncated. A right edge of 41.6 gives (int)42.6 = 42.
        /// On failure it returns 1001, from the untouched rectangle.
        /// </summary>
        public static int MeasureDisplayStringWidth(Graphics graphics, string text, Font font)
        {
            StringFormat format = new StringFormat();
            RectangleF rect = new RectangleF(0, 0, 1000, 1000);
            CharacterRange[] ranges = 
            {
                new CharacterRange(0, text.Length)
            };

            try
            {
                format.SetMeasurableCharacterRanges(ranges);
                rect = graphics.MeasureCharacterRanges(text, font, rect, format)[0].GetBounds(graphics);
            }
            catch (Exception err) { MessageBox.Show(" Erro MeasureDisplayStringWidth" + err.Message); }

            return (int)(rect.Right + 1.0f);
        }

        #endregion

        #region Métodos de Utilitários

        /// <summary>
        /// Rebuilds the visible menus of the active module from its listaMenu. It clears both
        /// strips, disposes and forgets old separators, and empties the toolbar list. It then walks
        /// the items in insertion order, sorts and places the toolbar buttons, and finally gives
        /// each dropdown a one-pixel trailing separator. It is safe to call again after items are
        /// added or reset.
        /// </summary>
        public void montaMenu()
        {
            
            try
            {
                ControleMenu controleMenu = ControleModulo.ModuloAtivo.getControleMenu();

                menuStrip2.Height = 40;
                menuStrip1.Items.Clear();
                menuStrip2.Items.Clear();

                controleMenu.getlistaMenuSeparator().ForEach(x => x.Dispose());
                controleMenu.getlistaMenuSeparator().Clear();

                ControleModulo.ModuloAtivo.getControleMenu().getlistaToolbar().Clear();

                Graphics graphics = this.CreateGraphics();

                foreach (classeMenuItem menu in controleMenu.getlistaMenu())
                {
                    if (menu.nomePai == "" & menu.menuPai == null)
                    {
                        menu.AutoSize = false;
                        menu.Height = 30;

                        // desconta a largura do caractere & oculto
                        int menuWidth = MeasureDisplayStringWidth(graphics, menu.Text, menu.Font) - MeasureDisplayStringWidth(graphics, "&", menu.Font);
                        // The 23 extra pixels are added on top of the measured caption width to
                        // give the fixed-width top item its margin; with AutoSize off, this width
                        // is the one the item keeps.
                        menu.Width = menuWidth + 23;
                        
                        menuStrip1.Items.Add(menu);
                    }
                    else if (menu.menuPai != null)
                    {
                        // Items whose Text is "-" become real separators. These are tracked in
                        // listaMenuSeparator so setComponenteVisivel can toggle them by name, and
                        // so the next montaMenu can dispose them.
                        if (menu.Text == "-")
                        {
                            classeMenuSeparator classeSeparator = new classeMenuSeparator();
                            classeSeparator.Name = menu.Name;
                            classeSeparator.Visible = menu.Visivel;

                            controleMenu.getlistaMenuSeparator().Add(classeSeparator);

                            menu.menuPai.DropDownItems.Add(classeSeparator);
                        }
                        else
                        {
                            menu.menuPai.DropDownItems.Add(menu);

                            if (menu.imagem != "")
                                criaBotao(menu);

                        }														
                    }
                }
                // The Graphics came from CreateGraphics, so it is released here once all measuring
                // is done.
                graphics.Dispose();

                // Buttons collected by criaBotao during the loop are added to menuStrip2 only
                // here, after sorting.
                criaToolbarOrdenada();


                List<classeMenuItem> listaOrdenaResize = controleMenu.getlistaMenu().FindAll(x => x.DropDownItems.Count > 0);

                if (listaOrdenaResize != null)
                {
                    foreach(classeMenuItem menu in listaOrdenaResize)
                    {
                        //Adiciona espaco no rodape do menu
                        classeMenuSeparator classeSeparator = new classeMenuSeparator();

                        classeSeparator.UltimoSeparador = true;

                        classeSeparator.AutoSize = false;

                        classeSeparator.Height = 1;

                        // Each item keeps a reference to its trailing spacer, so a repeated
                        // montaMenu removes the old one before adding the new one and never stacks
                        // spacers.
                        if(menu.UltimoSeparador != null)
                            menu.DropDownItems.Remove(menu.UltimoSeparador);

                        menu.UltimoSeparador = classeSeparator;

                        menu.DropDownItems.Add(classeSeparator);
                    }
                }



            }
            catch (Exception err) { MessageBox.Show(" Erro montaMenu" + err.Message); }
        }

        /// <summary>
        /// Creates the 40×40 image-only button for a child menu item. Its name is the item's Name
        /// plus "_botao", the name that setComponenteVisivel, setComponenteHabilitado and
        /// setMenuImagem look for. It shares the item's click handler and module code.
        /// </summary>
        private void criaBotao(classeMenuItem acl_Menu)
        {
            try
            {
                classeBotaoToolbar menu_botao = new classeBotaoToolbar();
                menu_botao.ForeColor = Color.White;
                menu_botao.Name = acl_Menu.Name + "_botao";
                menu_botao.AutoSize = false;
                menu_botao.Height = 40;
                menu_botao.Width = 40;
                menu_botao.BackgroundImageLayout = ImageLayout.Stretch;

                menu_botao.ordem = acl_Menu.toolbarOrdem;
                menu_botao.Margin = new Padding(5, 0, 5, 0);
                
                menu_botao.DisplayStyle = ToolStripItemDisplayStyle.Image;
                menu_botao.Click += new EventHandler(controleToolStripMenuItem_Click);
                menu_botao.nomeImagem = acl_Menu.imagem;
                menu_botao.CodigoModulo = acl_Menu.CodigoModulo;
                menu_botao.ToolTipText = acl_Menu.TextoHint;
                menu_botao.ToolTip = tooltipButton;

                Image imagem = null;

                // The image is loaded only when the file exists; otherwise the button stays
                // without a background image but is still added.
                if (File.Exists(menu_botao.getImagem()))
                {
                    imagem = GerenciaDiretorio.carregaImagem(menu_botao.getImagem());

                    if (imagem != null)
                        menu_botao.BackgroundImage = imagem;
                }

                // The button goes only into the active module's toolbar list; criaToolbarOrdenada
                // puts it onto menuStrip2.
                ControleModulo.ModuloAtivo.getControleMenu().getlistaToolbar().Add(menu_botao);

            }
            catch (Exception err) { MessageBox.Show("Erro criaBotao " + err.Message); }
        }

        private void criaToolbarOrdenada()
        {
            try
            {

                // List.Sort without a comparer uses classeBotaoToolbar's default comparison; if
                // that type has none, Sort throws into the catch and no buttons are placed.
                ControleModulo.ModuloAtivo.getControleMenu().getlistaToolbar().Sort();

                ControleModulo.ModuloAtivo.getControleMenu().getlistaToolbar().ForEach(x => menuStrip2.Items.Add(x));
            }
            catch (Exception e) { MessageBox.Show("Erro criaToolbarOrdenada " + e.Message); }
        }

        #endregion

        #region Controle empresas

        /// <summary>
        /// Adds to the backing list and the combo together, so both stay in the same set; nothing
        /// checks for duplicates. aiindex is stored as Empresa.Index and is what getEmpresaByIndex
        /// searches, independent of the combo position.
        /// </summary>
        public void addEmpresa(int aiindex, int codigoEmpresa, string nomeEmpresa, string nomecodigoEmpresa)
        {
            Empresa emp = new Empresa(aiindex, codigoEmpresa, nomeEmpresa, nomecodigoEmpresa);

            try{

                controleEmpresa.ListaEmpresa.Add(emp);

                cbEmpresas.Items.Add(emp);

            }
            catch(Exception err){ MessageBox.Show("Erro addEmpresa " + err.Message); }		
        }

        /// <summary>
        /// aiindex is taken as one-based: 1 selects the first combo entry. A value outside 1..Count
        /// makes the setter throw, and the catch reports it. A real change raises
        /// SelectedIndexChanged and so trocouEmpresa.
        /// </summary>
        public void selecionaEmpresa(int aiindex)
        {
            try
            {
                cbEmpresas.SelectedIndex = aiindex - 1;
            }
            catch (Exception err) { MessageBox.Show("Erro selecionaEmpresa " + err.Message); }			
        }

        public void setInformacoesUsuario(string as_informacao)
        {
            lblInformacoesUsuario.Text = as_informacao;			
        }

        public void setCompetencia(string as_competencia)
        {
            lblCompetencia.Text = as_competencia;			
        }

        public void setEmpresasVisivel(bool ab_visivel)
        {
            lblEmpresa.Visible = ab_visivel;
            cbEmpresas.Visible = ab_visivel;
        }

        /// <summary>
        /// Returns "" when nothing is selected, because the cast and member access on a null
        /// SelectedItem throw into the catch, which also shows a message box.
        /// </summary>
        public string getEmpresa()
        {
            string as_empresa = "";
            try
            {
                //codigo e nome
                as_empresa = ((Empresa)cbEmpresas.SelectedItem).NomeCodigo;

            }
            catch (Exception err) { MessageBox.Show("Erro getEmpresa " + err.Message); }

            return as_empresa;
        }

        /// <summary>
        /// Searches by the stored Index, not the combo position, so the result survives reordering
        /// by ordenarcbEmpresas; an unknown index gives "".
        /// </summary>
        public string getEmpresaByIndex(int ai_index)
        {
            Empresa empresa = controleEmpresa.ListaEmpresa.Find(delegate(Empresa empresaFind)
            {
                return empresaFind.Index == ai_index;
            });

            if (empresa != null)
            {
                return empresa.NomeCodigo;
            }

            return "";
        }

        /// <summary>
        /// Linear scan over the combo's current order that selects the first entry whose NomeCodigo
        /// matches exactly; with no match the selection stays as it was.
        /// </summary>
        public void selecionaEmpresaByNome(string as_string)
        {
            int index = 0;
            try
            {
                foreach (Empresa item in cbEmpresas.Items)
                {
                    if (item.NomeCodigo == as_string)
                    {
                        cbEmpresas.SelectedIndex = index;
                        break;
                    }

                    index += 1;
                }

            }
            catch (Exception err) { MessageBox.Show("Erro selecionaEmpresaByNome " + err.Message); }
            
        }

        /// <summary>
        /// Clears the backing list, the combo and the label together so none of them shows
        /// companies from before.
        /// </summary>
        public void resetEmpresas()
        {
            controleEmpresa.ListaEmpresa.Clear();
            cbEmpresas.Items.Clear();
            lblEmpresa.Text = "";
        }

        #endregion

        #region Eventos metodos automaticos

        /// <summary>
        /// Empties both strips and the four lists of the active module. Items must then be created
        /// again with criaMenu and criaMenuFilho before montaMenu has anything to show.
        /// </summary>
        public void resetMenu()
        {
            try
            {
                menuStrip1.Items.Clear();
                menuStrip2.Items.Clear();

                ControleModulo.ModuloAtivo.getControleMenu().getlistaMenu().Clear();
                ControleModulo.ModuloAtivo.getControleMenu().getlistaMenuPai().Clear();
                ControleModulo.ModuloAtivo.getControleMenu().getlistaToolbar().Clear();
                ControleModulo.ModuloAtivo.getControleMenu().getlistaMenuSeparator().Clear();
            
            }
            catch (Exception err) { MessageBox.Show("Erro criaBotao " + err.Message); }


        }

        public string getTotalEmpresas()
        {
            // The count is returned as text, for example "3" for three companies.
            return cbEmpresas.Items.Count.ToString();
        }

        public void setInformacoesUsuarioVisivel(bool ab_visivel)
        {
            lblInformacoesUsuario.Visible = ab_visivel;
        }

        public void setCompetenciaVisivel(bool ab_visivel)
        {
            lblCompetencia.Visible = ab_visivel;
        }

        public void setTamanho(int ai_width)
        {
            this.Width = ai_width;
        }

        public void setModuloPesquisar(int ai_modulo, bool ab_permite_pesquisar)
        {
            try
            {
                ControleModulo.GetModulo(ai_modulo).PermitePesquisar = ab_permite_pesquisar;
            }
            catch (Exception err) { MessageBox.Show(" Erro setModuloPesquisar" + err.Message); }
        }

        /// <summary>
        /// Shorthand that applies the change to the active module's code.
        /// </summary>
        public void setComponenteVisivel(string as_nome_componente, bool ab_visivel, bool ab_menu)
        {
            setComponenteVisivel(as_nome_componente, ab_visivel, ab_menu, ControleModulo.ModuloAtivo.Codigo);
        }

        /// <summary>
        /// With ab_menu, every item with that Name in the given module is updated, along with its
        /// toolbar button, found on menuStrip2 as Name plus "_botao". Non-separator items get
        /// Visible and Visivel set, and their Text is cleared when hidden and restored from
        /// textoItem when shown. Favourites pointing at the item follow, and separators with that
        /// Name are toggled too. Without ab_menu, only the first panel control with that Name
        /// changes.
        /// </summary>
        public void setComponenteVisivel(string as_nome_componente, bool ab_visivel, bool ab_menu, int ai_codigo_modulo)
        {
            try
            {
                if (ab_menu)
                {
                    ControleModulo.GetModulo(ai_codigo_modulo).getControleMenu().getlistaMenu().FindAll(x => x.Name.Equals(as_nome_componente)).ForEach(delegate(classeMenuItem classeMenu)
                    {
                        //menustrip2
                        var item_botao = menuStrip2.Items.Find(as_nome_componente + "_botao", true);

                        if (item_botao.Length > 0)
                        {
                            item_botao[0].Visible = ab_visivel;
                        }

                        //menustrip1
                        if (classeMenu.textoItem != "-")
                        {
                            classeMenu.Visible = ab_visivel;
                            classeMenu.Visivel = ab_visivel;

                            if (!ab_visivel)
                                classeMenu.Text = "";
                            else
                                classeMenu.Text = classeMenu.textoItem;

                            setFavoritosVisivel(as_nome_componente, classeMenu.CodigoModulo, ab_visivel);
                        }

                    });

                    ControleModulo.GetModulo(ai_codigo_modulo).getControleMenu().getlistaMenuSeparator().FindAll(x => x.Name.Equals(as_nome_componente)).ForEach(x => x.Visible = ab_visivel);

                }
                else
                {
                    foreach (Control control in panelToolbar.Controls)
                    {
                        if (control.Name == as_nome_componente)
                        {
                            control.Visible = ab_visivel;
                            break;
                        }
                    }
                }
            }
            catch (Exception err) { MessageBox.Show(" Erro setComponenteVisivel" + err.Message); }
        }

        public void setComponenteHabilitado(string as_nome_componente, bool ab_habilitado, bool ab_menu)
        {
            setComponenteHabilitado(as_nome_componente, ab_habilitado, ab_menu, ControleModulo.ModuloAtivo.Codigo);
        }

        /// <summary>
        /// Like setComponenteVisivel, but here the toolbar button is found in the module's toolbar
        /// list rather than on menuStrip2. classeBotao panel controls are switched through
        /// Habilitado and a swap to the matching image, not through Enabled; other panel controls
        /// use Enabled.
        /// </summary>
        public void setComponenteHabilitado(string as_nome_componente, bool ab_habilitado, bool ab_menu, int ai_codigo_modulo)
        {
            try
            {

                if (ab_menu)
                {
                    ControleModulo.GetModulo(ai_codigo_modulo).getControleMenu().getlistaMenu().FindAll(x => x.Name.Equals(as_nome_componente)).ForEach(delegate(classeMenuItem x)
                    {
                        classeBotaoToolbar toolbarBotao = ControleModulo.GetModulo(ai_codigo_modulo).getControleMenu().getlistaToolbar().Find(delegate(classeBotaoToolbar y)
                        {
                            return y.Name.Equals(as_nome_componente + "_botao");
                        });

                        if (toolbarBotao != null)
                        {
                            toolbarBotao.Enabled = ab_habilitado;
                        }

                        x.Enabled = ab_habilitado;

                        setFavoritosHabilitado(as_nome_componente, x.CodigoModulo, ab_habilitado);

                    });
                }
                else
                {
                    foreach (Control control in panelToolbar.Controls)
                    {
                        if (control.Name == as_nome_componente)
                        {
                            if (control is classeBotao botao)
                            {
                                botao.Habilitado = ab_habilitado;
                                botao.BackgroundImage = ab_habilitado ? botao.ImagemHabilitado : botao.ImagemDesabilitado;
                            }
                            else
                                control.Enabled = ab_habilitado;

                            break;
                        }
                    }
                }
            }
            catch (Exception err) { MessageBox.Show(" Erro setComponenteHabilitado" + err.Message); }
        }

        /// <summary>
        /// Favourite items are found in the active module's list, whatever module the original item
        /// came from, by matching the module code and "." plus the item name. For example "m_abrir"
        /// matches inomeFavoritos ".m_abrir".
        /// </summary>
        private void setFavoritosVisivel(string as_caminho_menu, int ai_modulo, bool ab_visivel)
        {
            try
            {
                foreach (classeMenuItem menu in ControleModulo.ModuloAtivo.getControleMenu().getlistaMenu().FindAll(
                    delegate(classeMenuItem x)
                    {
                        return x.IsFavoritos && x.DadosFavoritos.iCodigoModulo == ai_modulo && x.DadosFavoritos.inomeFavoritos == "." + as_caminho_menu;
                    }
                    ))
                {

                    menu.Visible = ab_visivel;
                    menu.Visivel = ab_visivel;

                }
            }
            catch (Exception err) { MessageBox.Show(" Erro setFavoritosVisivel" + err.Message); }
        }

        private void setFavoritosHabilitado(string as_caminho_menu, int ai_modulo, bool ab_habilitado)
        {
            try
            {
                foreach (classeMenuItem menu in ControleModulo.ModuloAtivo.getControleMenu().getlistaMenu().FindAll(
                delegate(classeMenuItem x)
                {
                    return x.IsFavoritos && x.DadosFavoritos.iCodigoModulo == ai_modulo && x.DadosFavoritos.inomeFavoritos == "." + as_caminho_menu;
                }
                ))
                {

                    menu.Enabled = ab_habilitado;


                }
            }
            catch (Exception err) { MessageBox.Show("Erro setFavoritosHabilitado " + err.Message); }
        }

        /// <summary>
        /// True as soon as any top-level item is Selected; an empty list gives false.
        /// </summary>
        private bool isMenuSelecionado()
        {
            bool lbselecionado = false;
            try
            {

                foreach (classeMenuItem menu in ControleModulo.ModuloAtivo.getControleMenu().getlistaMenuPai())
                {
                    lbselecionado = menu.Selected;

                    if (lbselecionado)
                        break;
                }
            }
            catch (Exception err) { MessageBox.Show("Erro isMenuSelecionado " + err.Message); }

            return lbselecionado;
        }

        /// <summary>
        /// Selects element 0 of listaMenu, the first item created for the active module; with an
        /// empty list the indexer throws and the catch reports it.
        /// </summary>
        public void selecionaMenu()
        {
            try
            {
                if (!ControleModulo.ModuloAtivo.getControleMenu().getlistaMenu()[0].Selected)
                    ControleModulo.ModuloAtivo.getControleMenu().getlistaMenu()[0].Select();
            }
            catch (Exception err) { MessageBox.Show("Erro selecionaMenu " + err.Message); }
        }

        /// <summary>
        /// Picks the first top-level item whose lower-cased Text contains "&amp;" plus the
        /// lower-cased hotkey. "a" matches "&amp;Arquivo", because the mnemonic marker comes before
        /// the letter. It then opens that item's dropdown.
        /// </summary>
        public void dropDownMenu(string as_hotkey)
        {
            try
            {
                classeMenuItem menu = ControleModulo.ModuloAtivo.getControleMenu().getlistaMenuPai().Find(delegate(classeMenuItem x)
                {
                    return x.Text.ToLower().Contains("&" + as_hotkey.ToLower());
                });

                if (menu != null)
                {
                    menu.Select();
                    menu.ShowDropDown();
                }
            }
            catch (Exception err) { MessageBox.Show("Erro dropDownMenu " + err.Message); }

        }

        /// <summary>
        /// True moves focus to menuStrip1 and highlights its first item. False raises the LostFocus
        /// event on menuStrip1 through InvokeLostFocus without moving focus elsewhere.
        /// </summary>
        public void setSelecaoMenu(bool ab_seleciona)
        {
            EventArgs args = new EventArgs();
            try
            {
                if (ab_seleciona)
                {
                    menuStrip1.Focus();
                    ControleModulo.ModuloAtivo.getControleMenu().getlistaMenu()[0].Select();
                }
                else
                {
                    InvokeLostFocus(menuStrip1, args);
                }
            }
            catch (Exception err) { MessageBox.Show("Erro setSelecaoMenu " + err.Message); }
            
        }

        public void setMenuChecked(string as_nome_componente, bool ab_checked)
        {
            try
            {
                classeMenuItem menu = ControleModulo.ModuloAtivo.getControleMenu().getlistaMenu().Find(delegate(classeMenuItem x)
                {
                    return x.Name.Equals(as_nome_componente);
                });

                if (menu != null)
                {
                    menu.Checked = ab_checked;
                }
            }
            catch (Exception err) { MessageBox.Show("Erro setMenuChecked " + err.Message); }

        }

        /// <summary>
        /// textoItem is updated together with Text because setComponenteVisivel restores Text from
        /// textoItem; changing only Text would be undone the next time the item is shown.
        /// </summary>
        public void setTextoMenu(string as_nome_componente, string asTexto)
        {
            try
            {
                classeMenuItem menu = ControleModulo.ModuloAtivo.getControleMenu().getlistaMenu().Find(delegate(classeMenuItem x)
                {
                    return x.Name.Equals(as_nome_componente);
                });

                if (menu != null)
                {
                    menu.textoItem = asTexto;
                    menu.Text = asTexto;
                }
            }
            catch (Exception err) { MessageBox.Show(err.StackTrace, "Erro setTextoMenu " + err.Message); }
        }

        /// <summary>
        /// Stores the new image name on the menu item and, if its toolbar button is on menuStrip2,
        /// reloads the button image. A missing file leaves the old image in place.
        /// </summary>
        public void setMenuImagem(string as_nome_menu, string as_imagem)
        {
            try
            {
                classeMenuItem menu = ControleModulo.ModuloAtivo.getControleMenu().getlistaMenu().Find(delegate(classeMenuItem x)
                {
                    return x.Name.Equals(as_nome_menu);
                });

                if (menu != null)
                {
                    menu.imagem = as_imagem;

                    var item_botao = menuStrip2.Items.Find(as_nome_menu + "_botao", true);

                    if (item_botao.Length > 0)
                    {
                        try
                        {
                            classeBotaoToolbar botao = (classeBotaoToolbar)item_botao[0];
                            botao.nomeImagem = as_imagem;
                            Image imagem = null;

                            if (File.Exists(botao.getImagem()))
                            {
                                imagem = GerenciaDiretorio.carregaImagem(botao.getImagem());

                                if (imagem != null)
                                    botao.BackgroundImage = imagem;
                            }
                        }
                        catch (Exception err) { MessageBox.Show("Erro setMenuImagem " + err.Message); }
                    }
                }
            }
            catch (Exception err) { MessageBox.Show("Erro setMenuImagem " + err.Message); }
        }

        #endregion

        #region repaint / teste

        /// <summary>
        /// Re-applies the toolbar colour scheme to the panel, both strips, the strip icons and the
        /// two labels. It resets the search button to the base image in Cores.CorToolbar, and
        /// reloads both notification images from their default names.
        /// </summary>
        public void Repaint()
        {
            try
            {
                panelToolbar.Repaint(TipoRepaint.TIPO_TOOLBAR);

                menuStrip1.Repaint(TipoRepaint.TIPO_TOOLBAR);

                menuStrip2.Repaint(TipoRepaint.TIPO_TOOLBAR);
                menuStrip2.RepaintIcones();

                lblEmpresa.Repaint(TipoRepaint.TIPO_TOOLBAR);

                lblInformacoesUsuario.Repaint(TipoRepaint.TIPO_TOOLBAR);

                botaopesquisar.ForeColor = Cores.CorToolbar;
                botaopesquisar.BackColor = Cores.CorToolbar;
                botaopesquisar.BackgroundImage = global::DalvoLor.Resource.iniciar;

                btnNotificacoesOnvio.BackgroundImage = btnNotificacoesOnvio.getImagem(false);
                btnIndicadorNotificacoes.BackgroundImage = btnIndicadorNotificacoes.getImagem(false);
            }
            catch (Exception err) { MessageBox.Show("Erro Repaint ToolbarPrincipal " + err.Message); }

        }

        public void testeFuncionando()
        {
            MessageBox.Show("teste de funcionando");
        }

        #endregion

        #region favoritos

        /// <summary>
        /// Empties the dropdown of the top-level item named "m_favoritos", compared
        /// case-insensitively, and drops every favourite child from listaMenu. The top-level
        /// favourites item itself has no menuPai, so it stays.
        /// </summary>
        public void resetMenuFavoritos()
        {
            try
            {
                //remove menu favoritos
                classeMenuItem menu = ControleModulo.ModuloAtivo.getControleMenu().getlistaMenuPai().Find(delegate(classeMenuItem x)
                {
                    return x.Name.ToLower() == "m_favoritos";
                });

                if (menu != null)
                {
                    menu.DropDownItems.Clear();
                }
                //fim remove menu favoritos


                //remove itens
                ControleModulo.ModuloAtivo.getControleMenu().getlistaMenu().RemoveAll(delegate(classeMenuItem x)
                {
                    return x.IsFavoritos && x.menuPai != null;
                });

            }
            catch (Exception err) { MessageBox.Show("Erro resetMenuFavoritos " + err.Message); }

        }

        /// <summary>
        /// Attaches the favourite children now in listaMenu to their parents' dropdowns, turning
        /// "-" entries into tracked separators. Each favourite copies Visivel from the original
        /// item it points to, found by module code and "." plus Name. A favourite whose module code
        /// is not in ListaModulos makes the lookup throw and stops the pass.
        /// </summary>
        public void montaMenuFavoritos()
        {
            
            
            try
            {
                ControleModulo.ModuloAtivo.getControleMenu().getlistaMenu().FindAll(x => x.nomePai != "" & x.menuPai != null & x.IsFavoritos).ForEach(delegate(classeMenuItem y)
                {

                    if (y.Text == "-")
                    {
                        classeMenuSeparator classeSeparator = new classeMenuSeparator();
                        classeSeparator.Name = y.Name;
                        classeSeparator.Visible = y.Visivel;

                        ControleModulo.ModuloAtivo.getControleMenu().getlistaMenuSeparator().Add(classeSeparator);

                        y.menuPai.DropDownItems.Add(classeSeparator);
                    }
                    else
                    {
                        y.menuPai.DropDownItems.Add(y);

                        //visible do original
                        classeMenuItem itemReferencia = ControleModulo.ListaModulos.Find(delegate(Modulo moduloFind)
                        {
                            return moduloFind.Codigo.Equals(y.DadosFavoritos.iCodigoModulo);
                        }).getControleMenu().getlistaMenu().Find(delegate(classeMenuItem z)
                        {
                            return ("." + z.Name).Equals(y.DadosFavoritos.inomeFavoritos) && z.CodigoModulo.Equals(y.DadosFavoritos.iCodigoModulo);
                        });

                        if (itemReferencia != null)
                        {
                            y.Visible = itemReferencia.Visivel;
                            y.Visivel = itemReferencia.Visivel;
                        }
                        //fim visible do original
                    }
                });


            }
            catch (Exception err) { MessageBox.Show("Erro montaMenuFavoritos " + err.Message); }
        }

        #endregion

        #region Metodos Gets / Sets

        /// <summary>
        /// An unknown code sets ModuloAtivo to null, as Find returns null. After that, every method
        /// that dereferences ModuloAtivo throws into its catch and shows a message box.
        /// </summary>
        public void setModuloAtivo(int ai_codigomodulo)
        {
            try
            {
                ControleModulo.ModuloAtivo = ControleModulo.ListaModulos.Find(delegate(Modulo x)
                {
                    return x.Codigo.Equals(ai_codigomodulo);
                });
            }
            catch (Exception err) { MessageBox.Show("Erro setModuloAtivo " + err.Message); }
        }

        /// <summary>
        /// Returns 0 when no module is active, after the catch has shown the message.
        /// </summary>
        public int getModuloAtivo()
        {
            int li_modulo = 0;

            try
            {
                li_modulo = ControleModulo.ModuloAtivo.Codigo;

            }
            catch (Exception err) { MessageBox.Show("Erro getModuloAtivo " + err.Message); }


            return li_modulo;
        }

        /// <summary>
        /// A trailing backslash is appended, so "C:\img" is stored as "C:\img\".
        /// </summary>
        public void SetDiretorioImagens(string asDiretorio)
        {
            try
            {
                GerenciaDiretorio.SetDiretorioImagens(asDiretorio + "\\");

            }
            catch (Exception err) { MessageBox.Show("Erro SetDiretorioImagens " + err.Message); }
        }

        #endregion

        #region classe adicionada

        /// <summary>
        /// A positive count shows the indicator and invalidates it so its Paint handler draws the
        /// new number; zero or less hides it. The count is kept even while hidden.
        /// </summary>
        public void setQuantidadeNotificacoes(int ai_quantidade_notificacoes)
        {
            iiQuantidadeNotificacoes = ai_quantidade_notificacoes;

            if (ai_quantidade_notificacoes > 0)
            {
                if (!btnIndicadorNotificacoes.Visible)
                    btnIndicadorNotificacoes.Show();

                btnIndicadorNotificacoes.Invalidate();
            }
            else
            {
                btnIndicadorNotificacoes.Hide();
            }
        }

        /// <summary>
        /// The indicator is placed over the right end of lblInformacoesUsuario: the label spans x
        /// 983 to 1195 and the button x 1163 to 1181. A right padding of 36 therefore keeps the
        /// text left of 1159, and the padding goes back to 9 when the button is hidden.
        /// </summary>
        public void setMostrarNotificacoesOnvio(bool abMostrar)
        {
            btnNotificacoesOnvio.Visible = abMostrar;

            if (abMostrar)
            {
                this.setQuantidadeNotificacoes(iiQuantidadeNotificacoes);
                lblInformacoesUsuario.Padding = new Padding(9, 0, 36, 0);
            }
            else
            {
                btnIndicadorNotificacoes.Visible = false;
                lblInformacoesUsuario.Padding = new Padding(9, 0, 9, 0);
            }
		}

        /// <summary>
        /// Attached to a dropdown's Closing event, it keeps that dropdown open while ibFechar is
        /// true.
        /// </summary>
        public void DropDown_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            e.Cancel = ibFechar;
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            ibFechar = !ibFechar;
        }

        #endregion

        /// <summary>
        /// A left press opens the combo's list, only when it has entries, and gives it focus. Any
        /// other button shows the sort menu with its right edge aligned to the label's right edge,
        /// just below the label, and then raises panelClick.
        /// </summary>
        private void labelEmpresa_Click(object sender, EventArgs e)
        {
            try
            {
                if (isClickBotaoEsquerdoEmpresa)
                {
                    if (cbEmpresas.Items.Count > 0)
                    {
                        cbEmpresas.DroppedDown = true;

                        if (!cbEmpresas.Focused)
                            cbEmpresas.Focus();
                    }
                }
                else
                {
                    Point point = lblEmpresa.PointToScreen(new Point(0, 0));
                    point.X += (lblEmpresa.Width - contextMenucbEmpresa.Width);
                    point.Y += lblEmpresa.Height;

                    contextMenucbEmpresa.Show(point);
                    if (panelClick != null)
                        panelClick();
                }
            }
            catch (Exception err) { MessageBox.Show("Erro labelEmpresa_Click " + err.Message); }
        }


        /// <summary>
        /// Owner-draws each company row in three fixed columns: the name left-aligned in x 0 to
        /// 140, a right-to-left "-" in 141 to 151, and the code right-aligned in 152 to 202. Each
        /// column is 17 pixels high at the row's Y. Selected rows get Cores.CorMouseOver as
        /// background, the others white.
        /// </summary>
        private void cbEmpresas_DrawItem(object sender, DrawItemEventArgs e)
        {
            try
            {
                e.DrawBackground();

                // sem item (combo vazio ou sem selecao) so o fundo
                if (e.Index < 0)
                    return;

                Empresa empresa = (Empresa)cbEmpresas.Items[e.Index];
                Brush foreColor;

                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                    foreColor = Brushes.Black;
                else
                    foreColor = Brushes.Black;

                Color bkgcolor;

                var r = e.Bounds;

                Rectangle r1 = new Rectangle(0, r.Y, 140, 17);
                Rectangle r2 = new Rectangle(141, r.Y, 10, 17);
                Rectangle r3 = new Rectangle(152, r.Y, 50, 17);

                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                    bkgcolor = Cores.CorMouseOver;
                else
                    bkgcolor = Color.White;

                // The fill covers the whole row bounds, painting over the default background that
                // DrawBackground drew first.
                using (SolidBrush brushFundo = new SolidBrush(bkgcolor))
                    e.Graphics.FillRectangle(brushFundo, r.X, r.Y, r.Width, r.Height);

                StringFormat drawFormatLeft = new StringFormat();
                drawFormatLeft.Alignment = StringAlignment.Near;
                drawFormatLeft.LineAlignment = StringAlignment.Center;

                StringFormat drawFormatRight = new StringFormat();
                drawFormatRight.Alignment = StringAlignment.Far;
                drawFormatRight.LineAlignment = StringAlignment.Center;

                e.Graphics.DrawString(empresa.Nome, ((Control)sender).Font, foreColor, r1, drawFormatLeft);
                using (StringFormat drawFormatSeparador = new StringFormat(StringFormatFlags.DirectionRightToLeft))
                    e.Graphics.DrawString("-", ((Control)sender).Font, foreColor, r2, drawFormatSeparador);
                e.Graphics.DrawString(empresa.Codigo.ToString(), ((Control)sender).Font, foreColor, r3, drawFormatRight);
                drawFormatLeft.Dispose();
                drawFormatRight.Dispose();
            }
            catch (Exception err) { MessageBox.Show("Erro cbEmpresas_DrawItem " + err.Message); }
		}

        /// <summary>
        /// Raised after the combo has been reordered; true means code order, false means name
        /// order.
        /// </summary>
        public delegate void ordemEmpresaEventHandler(bool ab_ordemcodigo);
        public event ordemEmpresaEventHandler ordemEmpresa;

        private void ordenarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ordenarcbEmpresas(true);

                if (ordemEmpresa != null)
                    ordemEmpresa(true);
            }
            catch (Exception err) { MessageBox.Show("Erro ordenarToolStripMenuItem_Click " + err.Message); }
		}

        private void ordemDeNomeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ordenarcbEmpresas(false);

                if (ordemEmpresa != null)
                    ordemEmpresa(false);
            }
            catch (Exception err) { MessageBox.Show("Erro ordemDeNomeToolStripMenuItem_Click " + err.Message); }
		}

        /// <summary>
        /// Sorts controleEmpresa.ListaEmpresa in place and refills the combo from it. By code, 12,
        /// 3, 7 become 3, 7, 12 (numeric, not text, order). By name, the order is that of
        /// string.CompareTo under the current culture.
        /// </summary>
        private void ordenarcbEmpresas(bool ab_codigo)
        {
            try
            {
                if (ab_codigo)
                {
                    controleEmpresa.ListaEmpresa.Sort(delegate(Empresa x, Empresa y)
                    { return x.Codigo.CompareTo(y.Codigo); });

                    cbEmpresas.Items.Clear();

                    controleEmpresa.ListaEmpresa.ForEach(delegate(Empresa x)
                    {
                        cbEmpresas.Items.Add(x);
                    });
                }
                else
                {
                    controleEmpresa.ListaEmpresa.Sort(delegate(Empresa x, Empresa y)
                    { return x.Nome.CompareTo(y.Nome); });

                    cbEmpresas.Items.Clear();

                    controleEmpresa.ListaEmpresa.ForEach(delegate(Empresa x)
                    {
                        cbEmpresas.Items.Add(x);
                    });
                }


            }
            catch (Exception err) { MessageBox.Show("Erro ordenarcbEmpresas " + err.Message); }

        }

        /// <summary>
        /// Only a left press opens the user menu: below the label, its right edge placed at the
        /// label's right edge plus 17 pixels. Every click raises panelClick.
        /// </summary>
        private void lblInformacoesUsuario_Click(object sender, EventArgs e)
        {
            try
            {

                if (isClickBotaoEsquerdoUsuario)
                {
                    Point point = lblInformacoesUsuario.PointToScreen(new Point(0, 0));
                    point.X += (lblInformacoesUsuario.Width - contextMenuUsuario.Width + 17);
                    point.Y += lblInformacoesUsuario.Height;

                    contextMenuUsuario.Show(point);
                }
                if (panelClick != null)
                    panelClick();
            }
            catch (Exception err) { MessageBox.Show("Erro lblInformacoesUsuario_Click " + err.Message); }


        }

        /// <summary>
        /// Recorded here because the Click event carries no button; see
        /// isClickBotaoEsquerdoUsuario.
        /// </summary>
        private void lblInformacoesUsuario_MouseDown(object sender, MouseEventArgs e)
        {
            isClickBotaoEsquerdoUsuario = e.Button == MouseButtons.Left;
        }

        private void lblEmpresa_MouseDown(object sender, MouseEventArgs e)
        {
            isClickBotaoEsquerdoEmpresa = e.Button == MouseButtons.Left;
        }

        /// <summary>
        /// Hover feedback: swaps to the highlighted image on enter and back to the base image on
        /// leave.
        /// </summary>
        private void botaopesquisar_MouseEnter(object sender, EventArgs e)
        {
            botaopesquisar.BackgroundImage = global::DalvoLor.Resource.iniciar_selecionado;
        }

        private void botaopesquisar_MouseLeave(object sender, EventArgs e)
        {
            botaopesquisar.BackgroundImage = global::DalvoLor.Resource.iniciar;
        }

        #region Inicializações

        /// <summary>
        /// Gives both notification buttons their default image names and initial state. The
        /// notification button starts with Habilitado false, so its click raises nothing until
        /// enabled. The count indicator starts with Habilitado true and, from the designer, hidden.
        /// </summary>
        private void inicializaBotaoNotificacoesOnvio()
        {
            // INDICADOR DE ONVIO
            btnNotificacoesOnvio.nomeImagemPadrao = "ob_notificacoes";
            btnNotificacoesOnvio.Habilitado = false;
            btnNotificacoesOnvio.EventoPB = "ue_notificacoes_onvio";

            tooltipButton.SetToolTip(this.btnNotificacoesOnvio, "Notificações do Onvio");
            btnNotificacoesOnvio.BackgroundImage = btnNotificacoesOnvio.getImagem(false);

            // INDICADOR DE QTD DE NOTIFICAÇÕES
            btnIndicadorNotificacoes.nomeImagemPadrao = "at_atividades_atrasadas";
            btnIndicadorNotificacoes.Habilitado = true;
            btnIndicadorNotificacoes.BackgroundImage = btnIndicadorNotificacoes.getImagem(false);
        }

        #endregion

        /// <summary>
        /// The designer binds lblCompetencia.MouseDown with a MouseEventHandler, and C# overload
        /// resolution picks this more specific overload. A press there runs this empty body, not
        /// the EventArgs version that raises panelClick.
        /// </summary>
        private void panel_Click(object sender, MouseEventArgs e)
        {
        }

        #region Transbordo

        /// <summary>
        /// Draws the count in white over the 19×19 indicator, shifting it left as it grows. 7 is
        /// drawn at x 4, 42 at x 0, and 150 is drawn as "99+" at x -3. A count of zero or less
        /// draws nothing.
        /// </summary>
        private void btnIndicadorNotificacoes_Paint(object sender, PaintEventArgs e)
        {
            int left = 0;

            if (iiQuantidadeNotificacoes > 0)
            {
                string subtitulo;

                if (iiQuantidadeNotificacoes < 10)
                {
                    left = 4;
                    subtitulo = iiQuantidadeNotificacoes.ToString();
                }
                else if (iiQuantidadeNotificacoes < 100)
                {
                    left = 0;
                    subtitulo = iiQuantidadeNotificacoes.ToString();
                }
                else
                {
                    left = -3;
                    subtitulo = "99+";
                }

                using (Font font = new Font("Segoe UI Light", 8, FontStyle.Bold))
                {
                    e.Graphics.DrawString(subtitulo, font, Brushes.White, new Point(left, 3));
                }
            }
        }

        #endregion

    }
}
