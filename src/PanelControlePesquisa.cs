/*
 * Builds a horizontally scrolling results area: a host panel holds two arrow buttons and a sliding
 * viewport, and inside the viewport a wide panel lays out module groups as columns of treeviews
 * with image-and-label headers. The host's constructor links the arrows, viewport and module panel
 * to each other. criaLayoutPanels then fits the viewport between the arrows and builds its scroll
 * state from the positions the module panel gave its treeviews. Each arrow click moves the module
 * panel by one column pitch, shifts the tracked x of the first and last treeview, swaps the
 * visible top-row header and returns whether that arrow stays shown. cleanPanels resets counters,
 * lists and child controls so new groups can be added with novoControleTreeview and addNode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.VisualBasic;
using DalvoLor.Utils;
using System.IO;
using Microsoft.Win32;

namespace DalvoLor
{
    /// <summary>
    /// Outer container whose direct children are the two arrows, added in the constructor, and the
    /// viewport, added in criaLayoutPanels; the module panel sits inside the viewport, not here.
    /// </summary>
    class PanelControlePesquisa : Panel
    {
        /// <summary>
        /// Viewport shared by both arrows and this panel; it owns the scroll state and moves
        /// panelModulos inside itself.
        /// </summary>
        PanelDeslizante panelDeslizante = new PanelDeslizante();
        Point locationPanelInicial = new Point(82, 92);
        Medidas medidas = new Medidas();
        ArrowLeft arrowLeft = new ArrowLeft();
        ArrowRight arrowRight = new ArrowRight();
        /// <summary>
        /// The same instance is handed to the viewport, so groups added here are the ones the
        /// viewport scans when it builds its scroll state.
        /// </summary>
        PanelModulos panelModulos = new PanelModulos();

        public PanelControlePesquisa()
        {
            try
            {
                // Runs before the viewport is linked to the arrows and module panel, so
                // PanelDeslizante.Repaint depends on its null checks at this point.
                this.Repaint(TipoRepaint.TIPO_RESULTADO_PESQUISA);
                this.Controls.Add(arrowLeft);
                this.Controls.Add(arrowRight);
                // Uses this panel's current Location and Size, so the arrow positions reflect
                // whatever size the panel has at the moment of the call.
                this.remontaComponentesPanelControlePesquisa();
                arrowLeft.PanelDeslizante = this.panelDeslizante;
                arrowRight.PanelDeslizante = this.panelDeslizante;
                // Both arrows start hidden; the viewport's montaPanel later decides whether the
                // right one appears.
                arrowLeft.Visible = false;
                arrowRight.Visible = false;

                arrowLeft.BackColor = Cores.CorResultadoPesquisa;
                arrowLeft.ForeColor = Cores.CorResultadoPesquisa;
                arrowRight.BackColor = Cores.CorResultadoPesquisa;
                arrowRight.ForeColor = Cores.CorResultadoPesquisa;

                // Back-links let the viewport toggle arrow visibility itself in zeraValoresPanel
                // and the move methods, and reach the module lists.
                this.panelDeslizante.ArrowLeft = this.arrowLeft;
                this.panelDeslizante.ArrowRight = this.arrowRight;
                this.panelDeslizante.PanelModulos = this.panelModulos;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro PanelControlePesquisa PanelControlePesquisa() " + ex.Message);
            }
        }

        /// <summary>
        /// Sets this panel's color for the given TipoRepaint value; an unmatched value leaves the
        /// color as it was. The viewport repaint that follows resets the viewport, the module
        /// panel's children and both arrows to CorResultadoPesquisa, whatever aiTipo was.
        /// </summary>
        public void Repaint(int aiTipo)
        {
            try
            {
                switch (aiTipo)
                {
                    case TipoRepaint.TIPO_TOOLBAR:
                        {
                            this.BackColor = Cores.CorToolbar;
                            break;
                        }
                    case TipoRepaint.TIPO_PESQUISAR:
                        {
                            this.BackColor = Cores.CorPesquisar;
                            break;
                        }
                    case TipoRepaint.TIPO_RESULTADO_PESQUISA:
                        {
                            this.BackColor = Cores.CorResultadoPesquisa;
                            break;
                        }
                    case TipoRepaint.TIPO_LINHA_PESQUISAR:
                        {
                            this.BackColor = Cores.CorLinhaPesquisar;
                            break;
                        }
                }
                this.panelDeslizante.Repaint();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro PanelControlePesquisa Repaint " + ex.Message);
            }
        }

        /// <summary>
        /// Puts both arrows' top edge on this panel's vertical midpoint: the left one 20 px in from
        /// Location.X, the right one 50 px before the right edge. For Width 1000 the right arrow
        /// sits at x 950 and, being 20 wide, ends 30 px short of the edge.
        /// </summary>
        public void remontaComponentesPanelControlePesquisa()
        {
            try
            {
                int yCenter = this.Location.Y + this.Height / 2;
                this.arrowLeft.Location = new Point(this.Location.X + 20, yCenter);
                this.arrowRight.Location = new Point(this.Width - 50, yCenter);

            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro PanelControlePesquisa remontaComponentesPanelControlePesquisa " + ex.Message);
            }
        }

        /// <summary>
        /// Fits the viewport into the gap between the arrows and builds its scroll state; the
        /// viewport reads the current locations of the first and last treeview, and the arrow
        /// positions set by remontaComponentesPanelControlePesquisa.
        /// </summary>
        public void criaLayoutPanels()
        {
            try
            {
                // Left edge is 20 px past the left arrow's right edge: left arrow at x 20 with
                // width 20 gives x 60; the top comes from Medidas.
                this.panelDeslizante.Location = new Point(this.arrowLeft.Location.X + this.arrowLeft.Width + 20, this.medidas.LocationYPanelDados);
                // Leaves a 10 px gap before the right arrow: a right arrow at x 950 gives width
                // 950 - 10 - 60 = 880.
                this.panelDeslizante.Width = this.arrowRight.Location.X - 10 - panelDeslizante.Location.X;
                this.Controls.Add(panelDeslizante);
                // If the module panel holds no groups, the first and last treeview lookups fail
                // and the error is shown in a message box instead of the right arrow being set.
                this.panelDeslizante.montaPanel();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro PanelControlePesquisa criaLayoutPanels " + ex.Message);
            }
        }

        public void limparListaPanelModulo()
        {
            // Empties the group list only; child controls and layout cursors are left as they are.
            this.panelModulos.getListaControleTreeview().Clear();
        }

        /// <summary>
        /// Prepares for a new result set: resets the viewport counters and hides both arrows,
        /// empties the module panel's lists and resets its layout cursors, then disposes its
        /// treeviews, labels and picture boxes. The arrows are Buttons in this outer panel, not in
        /// the module panel, so they are kept.
        /// </summary>
        public void cleanPanels(bool limpar_lista)
        {
            List<Control> listaControlesRemover = new List<Control>();
            try
            {
                this.panelDeslizante.zeraValoresPanel();
                this.panelDeslizante.PanelModulos.limpaPanel();

                // Also matches the header controls, since LabelTitulo and PictureBoxTitulo derive
                // from Label and PictureBox.
                foreach (Control control in this.panelDeslizante.PanelModulos.Controls)
                {
                    if (control is TreeViewModulo || control is Label || control is PictureBox)
                    {
                        listaControlesRemover.Add(control);
                    }
                }
                // Disposed from a separate list because disposing a control removes it from its
                // parent's Controls, which would break the enumeration above.
                foreach (Control control_remover in listaControlesRemover)
                {
                    control_remover.Dispose();
                }
                if (limpar_lista)
                {
                    this.limparListaPanelModulo();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro PanelControlePesquisa cleanPanels " + ex.Message);
            }
        }

        public PanelModulos getPanelModulos()
        {
            return this.panelModulos;
        }

        //Regras sobre o posicionamento / deslize dos modulos / trees
        internal class Arrow : Button
        {
            public PanelDeslizante panelDeslizante = null;
            public PanelDeslizante PanelDeslizante
            {
                get
                {
                    return panelDeslizante;
                }
                set
                {
                    this.panelDeslizante = value;
                }
            }

            /// <summary>
            /// Shared look for both arrows: a 20x35 flat button whose stretched background image is
            /// the arrow; not selectable, so clicking it does not move keyboard focus onto it.
            /// </summary>
            public Arrow()
            {
                try
                {
                    this.Width = 20;
                    this.Height = 35;
                    this.FlatStyle = FlatStyle.Flat;
                    this.BackgroundImageLayout = ImageLayout.Stretch;
                    this.SetStyle(ControlStyles.Selectable, false);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Erro PanelControlePesquisa Arrow() " + ex.Message);
                }
            }
        }

        internal class ArrowLeft : Arrow
        {
            public ArrowLeft()
            {
                this.BackgroundImage = Resource.arrowleftpanel;
            }

            /// <summary>
            /// Moves the content right to reveal earlier columns and stays visible only while the
            /// first treeview is still left of the viewport edge. base.OnClick is not called, so
            /// handlers attached to the Click event are not raised.
            /// </summary>
            protected override void OnClick(EventArgs e)
            {
                this.Visible = this.PanelDeslizante.movePanelsRight();
            }

            protected override void OnMouseLeave(EventArgs e)
            {
                this.BackgroundImage = Resource.arrowleftpanel;
                base.OnMouseLeave(e);
            }

            /// <summary>
            /// Hover swaps in the _s image; OnMouseLeave restores the normal one.
            /// </summary>
            protected override void OnMouseEnter(EventArgs e)
            {
                this.BackgroundImage = Resource.arrowleftpanel_s;
                base.OnMouseEnter(e);
            }

            /// <summary>
            /// Called from the viewport's Repaint; drops any hover image and restores the theme
            /// color.
            /// </summary>
            public void Repaint()
            {
                this.BackgroundImage = Resource.arrowleftpanel;
                this.ForeColor = Cores.CorResultadoPesquisa;
            }
        }

        internal class ArrowRight : Arrow
        {
            public ArrowRight()
            {
                this.BackgroundImage = Resource.arrowrightpanel;
            }

            /// <summary>
            /// Mirror of ArrowLeft: moves content left to reveal later columns and stays visible
            /// only while the last treeview still extends past the viewport's right edge.
            /// </summary>
            protected override void OnClick(EventArgs e)
            {
                this.Visible = this.PanelDeslizante.movePanelsLeft();
            }

            protected override void OnMouseLeave(EventArgs e)
            {
                this.BackgroundImage = Resource.arrowrightpanel;
                base.OnMouseLeave(e);
            }

            protected override void OnMouseEnter(EventArgs e)
            {
                this.BackgroundImage = Resource.arrowrightpanel_s;
                base.OnMouseEnter(e);
            }

            public void Repaint()
            {
                this.BackgroundImage = Resource.arrowrightpanel;
                this.ForeColor = Cores.CorResultadoPesquisa;
            }
        }

        /// <summary>
        /// Viewport that shows part of the wider module panel and scrolls it by changing its
        /// Location.X; the PositionXAuxiliar values of the first and last treeview track where they
        /// sit in viewport coordinates and decide arrow visibility.
        /// </summary>
        internal class PanelDeslizante : Panel
        {
            Medidas medidas = new Medidas();
            bool maximoModulos = false;
            public bool MaximoModulos
            {
                get 
                {
                    return maximoModulos;
                }
                set
                {
                    this.maximoModulos = value;
                }
            }

            ArrowLeft arrowLeft;
            public ArrowLeft ArrowLeft
            {
                get
                {
                    return arrowLeft;
                }
                set
                {
                    this.arrowLeft = value;
                }
            }

            ArrowRight arrowRight;
            public ArrowRight ArrowRight
            {
                get
                {
                    return arrowRight;
                }
                set
                {
                    this.arrowRight = value;
                }
            }

            PanelModulos panelModulos;
            public PanelModulos PanelModulos
            {
                get
                {
                    return panelModulos;
                }
                set
                {
                    this.panelModulos = value;
                }
            }

            int treeviewAtual = 0;
            int qtdTreeviews = 0; //associadada a qualquer modulo
            /// <summary>
            /// Distance of one scroll step; montaPanel sets it to the same column pitch
            /// PanelModulos.montaPanel uses between treeviews, so each click shifts by one column.
            /// </summary>
            int widthPadrao = 0;
            TreeViewModulo primeiraTreeview = null;
            public TreeViewModulo PrimeiraTreeview
            {
                get
                {
                    return primeiraTreeview;
                }
                set
                {
                    this.primeiraTreeview = value;
                }
            }
            TreeViewModulo ultimaTreeview = null;
            public TreeViewModulo UltimaTreeview
            {
                get
                {
                    return ultimaTreeview;
                }
                set
                {
                    this.ultimaTreeview = value;
                }
            }

            public PanelDeslizante()
            {
                try
                {
                    this.BackColor = Cores.CorResultadoPesquisa;
                    this.Height = 800;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Erro PanelControlePesquisa PanelDeslizante PanelDeslizante() " + ex.Message);
                }
            }

            //metodo que repinta os elementos e componentes do PanelControlePesquisa
            public void Repaint()
            {
                try
                {
                    this.BackColor = Cores.CorResultadoPesquisa;
                    // Null checks are needed because the outer constructor calls this before the
                    // module panel and arrows are linked.
                    if (this.panelModulos != null)
                    {
                        this.panelModulos.Repaint();
                    }

                    if (this.arrowLeft != null)
                    {
                        this.arrowLeft.Repaint();
                    }

                    if (this.arrowRight != null)
                    {
                        this.arrowRight.Repaint();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Erro PanelControlePesquisa PanelDeslizante Repaint " + ex.Message);
                }
            }

            /// <summary>
            /// Resets the scroll state for a new result set; the arrows must already be linked,
            /// otherwise the NullReferenceException is caught and shown in a message box.
            /// </summary>
            public void zeraValoresPanel()
            {
                try
                {
                    this.treeviewAtual = 0;
                    this.qtdTreeviews = 0;
                    this.widthPadrao = 0;
                    this.MaximoModulos = false;
                    this.ArrowLeft.Visible = false;
                    this.ArrowRight.Visible = false;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Erro PanelControlePesquisa PanelDeslizante zeraValoresPanel " + ex.Message);
                }
            }

            //método que controla e monta o PanelControlePesquisa principal
            public void montaPanel()
            {
                try
                {
                    // The module panel starts at x 0, so a treeview's Location.X inside it equals
                    // its x in this viewport; the PositionXAuxiliar setup below relies on that.
                    this.Controls.Add(this.PanelModulos);
                    this.PanelModulos.Location = new Point(0, 0);
                    this.PanelModulos.Height = this.medidas.getScreenHeightDisponivel();
                    this.treeviewAtual = 0;
                    this.qtdTreeviews = this.contaTotalTreeviews();
                    // Column pitch: WidthPanelModulo plus spacing plus 50, matching how
                    // PanelModulos.montaPanel offsets each following treeview.
                    this.widthPadrao = this.medidas.WidthPanelModulo + this.medidas.EspacamentoEntreTreeview + 50;

                    // With no groups, or an empty first or last group, these return null after
                    // showing a message, and the next lines throw a NullReferenceException that is
                    // caught and shown too.
                    this.PrimeiraTreeview = this.findPrimeiraTreeview();
                    this.UltimaTreeview = this.findUltimaTreeview();

                    this.UltimaTreeview.PositionXAuxiliar = this.UltimaTreeview.Location.X;
                    this.PrimeiraTreeview.PositionXAuxiliar = this.PrimeiraTreeview.Location.X;
                    // The right arrow appears only if the last treeview extends past the viewport
                    // width; the left arrow stays hidden because nothing has scrolled yet.
                    arrowRight.Visible = this.verificaArrowRightVisible();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Erro PanelControlePesquisa PanelDeslizante montaPanel " + ex.Message);
                }
            }

            /// <summary>
            /// Slides the module panel left by widthPadrao in small steps, then shifts the tracked
            /// positions and the top header by one column. ArrowRight.OnClick assigns the return
            /// value to its own Visible; it is computed even when the try block failed.
            /// </summary>
            public bool movePanelsLeft()
            {
                try
                {
                    int width = this.widthPadrao;
                    this.treeviewAtual++;
                    // Step sizes 3, 2, then 1 always use up width exactly, since the last phase
                    // moves 1 px at a time. For widthPadrao 350: seventeen steps of 3 reach 299, a
                    // hundred steps of 2 reach 99, then ninety-nine steps of 1 reach 0, moving 350
                    // px in total.
                    while (width > 0)
                    {
                        int velocity = this.modificaVelocidadeDeslize(width);
                        this.PanelModulos.Location = new Point(this.PanelModulos.Location.X - velocity, this.PanelModulos.Location.Y);
                        width = width - velocity;
                    }
                    this.ArrowLeft.Visible = true;
                    // Keeps the tracked positions in step with the panel's offset so the
                    // visibility checks see where the first and last treeview now sit.
                    this.UltimaTreeview.PositionXAuxiliar -= widthPadrao;
                    this.PrimeiraTreeview.PositionXAuxiliar -= widthPadrao;
                    this.PanelModulos.modificaTituloTopo(true);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Erro PanelControlePesquisa PanelDeslizante movePanelsLeft " + ex.Message);
                }
                return this.verificaArrowRightVisible();
            }

            /// <summary>
            /// Reverse of movePanelsLeft: slides right by widthPadrao, shows the right arrow, steps
            /// the top header back and returns whether the left arrow should stay visible.
            /// </summary>
            public bool movePanelsRight()
            {
                try
                {
                    int width = this.widthPadrao;
                    this.treeviewAtual--;
                    while (width > 0)
                    {
                        int velocity = this.modificaVelocidadeDeslize(width);
                        this.PanelModulos.Location = new Point(this.PanelModulos.Location.X + velocity, this.PanelModulos.Location.Y);
                        width = width - velocity;
                    }
                    this.ArrowRight.Visible = true;
                    this.PrimeiraTreeview.PositionXAuxiliar += widthPadrao;
                    this.UltimaTreeview.PositionXAuxiliar += widthPadrao;
                    this.PanelModulos.modificaTituloTopo(false);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Erro PanelControlePesquisa PanelDeslizante movePanelsRight " + ex.Message);
                }
                return this.verificaArrowLeftVisible();
            }

            /// <summary>
            /// Pixels per step for the remaining distance: 3 from 300 up, 2 from 100 to 299, 1
            /// below 100, so the slide slows near its end.
            /// </summary>
            public int modificaVelocidadeDeslize(int ai_width)
            {
                int velocidade = 3;
                try
                {
                    if (ai_width < 300)
                    {
                        velocidade = 2;
                    }
                    if (ai_width < 100)
                    {
                        velocidade = 1;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Erro PanelControlePesquisa PanelDeslizante modificaVelocidadeDeslize " + ex.Message);
                }
                return velocidade;
            }

            /// <summary>
            /// Sums the treeviews of every group; an empty list gives 0.
            /// </summary>
            public int contaTotalTreeviews()
            {
                int total_treeviews = 0;
                try
                {
                    foreach (ControleTreeview control in this.PanelModulos.getListaControleTreeview())
                    {
                        total_treeviews += control.getListaTreeviewModulo().Count;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Erro PanelControlePesquisa PanelDeslizante contaTotalTreeviews " + ex.Message);
                }
                return total_treeviews;
            }

            /// <summary>
            /// True when the last treeview's right edge lies beyond the viewport: PositionXAuxiliar
            /// 700 with treeview Width 250 gives 950, which exceeds a width of 880.
            /// </summary>
            public bool verificaArrowRightVisible()
            {
                return (this.UltimaTreeview.PositionXAuxiliar + this.UltimaTreeview.Width) > this.Width;
            }

            /// <summary>
            /// True once the first treeview's left edge has moved past the viewport's left edge.
            /// </summary>
            public bool verificaArrowLeftVisible()
            {
                return this.PrimeiraTreeview.PositionXAuxiliar < 0;
            }

            /// <summary>
            /// Last treeview of the last group; an empty list or empty last group throws
            /// ArgumentOutOfRangeException, which is shown and leaves the result null.
            /// </summary>
            public TreeViewModulo findUltimaTreeview()
            {
                TreeViewModulo ultima_treeview = null;
                try
                {
                    ControleTreeview lastControle = this.PanelModulos.getListaControleTreeview()[this.PanelModulos.getListaControleTreeview().Count-1];
                    ultima_treeview = lastControle.getListaTreeviewModulo()[lastControle.getListaTreeviewModulo().Count-1];
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Erro PanelControlePesquisa PanelDeslizante findUltimaTreeview " + ex.Message);
                }
                return ultima_treeview;
            }

            /// <summary>
            /// First treeview of the first group, with the same empty-list behaviour as
            /// findUltimaTreeview.
            /// </summary>
            public TreeViewModulo findPrimeiraTreeview()
            {
                TreeViewModulo primeira_treeview = null;
                try
                {
                    primeira_treeview = this.PanelModulos.getListaControleTreeview()[0].getListaTreeviewModulo()[0];
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Erro PanelControlePesquisa PanelDeslizante findPrimeiraTreeview " + ex.Message);
                }
                return primeira_treeview;
            }
           
        }

        /// <summary>
        /// Lays out module groups: each group gets a visible image-and-label header and then its
        /// treeviews, stacked downward while space remains and otherwise continuing in a new column
        /// to the right. The ultimoLocation fields are the cursor for the next group's header and
        /// first treeview; Width grows with each treeview so the viewport can scroll across it.
        /// </summary>
        internal class PanelModulos : Panel
        {
            ControleTreeview controleTreeviewAtual = null;
            List<ControleTreeview> listaControleTreeview = new List<ControleTreeview>();
            /// <summary>
            /// Top offset handed from one group to the next in novoControleTreeview.
            /// </summary>
            int topHeightAtual = 0;
            Point ultimoLocationImage = new Point(0, 0);
            Point ultimoLocationLabel = new Point(0, 0);
            Point ultimoLocationTreeview = new Point(0, 0);
            /// <summary>
            /// Index of the top-row header currently shown; moves one step per arrow click.
            /// </summary>
            int countTituloTopo = 0;
            /// <summary>
            /// Hidden headers for treeviews in the top row, in layout order and parallel with
            /// listaImagemTopo; index i is the one shown after i left moves from the start.
            /// </summary>
            List<LabelTitulo> listaLabelTopo = new List<LabelTitulo>();
            List<PictureBoxTitulo> listaImagemTopo = new List<PictureBoxTitulo>();
            Medidas medidas = new Medidas();

            public PanelModulos()
            {
                try
                {
                    // The label starts 60 px right of the image (40 px image plus a 20 px gap),
                    // and the first treeview 30 px below the label (25 px label plus 5).
                    this.ultimoLocationLabel = new Point(this.ultimoLocationImage.X + 40 + 20, this.ultimoLocationImage.Y);
                    this.ultimoLocationTreeview = new Point(this.ultimoLocationLabel.X, this.ultimoLocationLabel.Y + 30);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Erro PanelControlePesquisa PanelModulos PanelModulos() " + ex.Message);
                }
            }

            /// <summary>
            /// Resets lists, header index, accumulated Width and layout cursors to the same
            /// starting points as the constructor. Setting controleTreeviewAtual to null makes the
            /// next novoControleTreeview start its top offset from 0. Child controls are not
            /// removed here; cleanPanels disposes them.
            /// </summary>
            public void limpaPanel()
            {
                try
                {
                    this.listaControleTreeview.Clear();
                    this.listaLabelTopo.Clear();
                    this.listaImagemTopo.Clear();
                    this.countTituloTopo = 0;
                    this.Width = 0;
                    this.ultimoLocationImage = new Point(0, 0);
                    this.ultimoLocationLabel = new Point(this.ultimoLocationImage.X + 40 + 20, this.ultimoLocationImage.Y);
                    this.ultimoLocationTreeview = new Point(this.ultimoLocationLabel.X, this.ultimoLocationLabel.Y + 30);
                    this.controleTreeviewAtual = null;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Erro PanelControlePesquisa PanelModulos limpaPanel " + ex.Message);
                }
            }

            /// <summary>
            /// Starts a new group for a module and makes it the target of addNode and
            /// getHeightFinalSobrando. Its TopHeightAtual is the previous group's TopHeightAtual at
            /// this moment plus ALTURA_TITULO; for the first group after a reset that is 0 +
            /// ALTURA_TITULO.
            /// </summary>
            public void novoControleTreeview(Modulo modulo)
            {
                ControleTreeview novo = new ControleTreeview();
                try
                {
                    novo.Modulo = modulo;
                    if (this.controleTreeviewAtual == null)
                    {
                        this.topHeightAtual = 0;
                    }
                    else
                    {
                        this.topHeightAtual = this.controleTreeviewAtual.TopHeightAtual;
                    }
                    this.listaControleTreeview.Add(novo);
                    this.controleTreeviewAtual = novo;
                    this.controleTreeviewAtual.TopHeightAtual = this.topHeightAtual + ControleTreeview.ALTURA_TITULO;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Erro PanelControlePesquisa PanelModulos novoControleTreeview " + ex.Message);
                }
            }

            /// <summary>
            /// Forwards to the current group; throws a NullReferenceException, not caught here, if
            /// no group was started with novoControleTreeview.
            /// </summary>
            public int addNode(TreeNodeBase node, int ultimoHeight)
            {
                return this.controleTreeviewAtual.addNode(node, ultimoHeight);
            }

            public int getHeightFinalSobrando()
            {
                return this.controleTreeviewAtual.HeightFinalSobrando;
            }

            /// <summary>
            /// Shows the next header (proximo true) or the previous one, and hides the current one.
            /// The new one is shown first, so an index outside the lists throws before anything is
            /// hidden; the counter keeps the changed value and the error is shown in a message box.
            /// </summary>
            public void modificaTituloTopo(bool proximo)
            {
                try
                {
                    int antigo = this.countTituloTopo;
                    this.countTituloTopo = proximo ? this.countTituloTopo + 1 : this.countTituloTopo - 1;
                    this.listaImagemTopo[this.countTituloTopo].Visible = true;
                    this.listaLabelTopo[this.countTituloTopo].Visible = true;
                    this.listaImagemTopo[antigo].Visible = false;
                    this.listaLabelTopo[antigo].Visible = false;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Erro PanelControlePesquisa PanelModulos modificaTituloTopo " + ex.Message);
                }
            }

            public List<ControleTreeview> getListaControleTreeview()
            {
                return this.listaControleTreeview;
            }

            /// <summary>
            /// Places every group's header and treeviews and builds the hidden per-column headers.
            /// A group left with no treeviews makes lastTreeview null, the exception is shown and
            /// later groups are not placed; an empty list of top-row headers likewise fails at the
            /// end.
            /// </summary>
            public void montaPanel()
            {
                try
                {
                    foreach (ControleTreeview control in this.listaControleTreeview)
                    {
                        PictureBoxTitulo imagemTopo = new PictureBoxTitulo();
                        LabelTitulo lblTitulo = new LabelTitulo();
                        TreeViewModulo lastTreeview = null;
                        Point ultimoLocation = new Point(0, 0);
                        int count = 0;

                        imagemTopo.setImagem(control.Modulo.Imagem);
                        lblTitulo.Text = control.Modulo.Nome;

                        // The visible group header goes at the cursor left by the previous group,
                        // or at the starting point for the first group.
                        imagemTopo.Location = this.ultimoLocationImage;
                        lblTitulo.Location = this.ultimoLocationLabel;
                        this.Controls.Add(imagemTopo);
                        this.Controls.Add(lblTitulo);

                        control.setHeightTreeviews();
                        // Width one column adds to the panel: 40 px image + 20 px gap + treeview
                        // width.
                        int widthToAdd = imagemTopo.Width + 20 + this.medidas.WidthPanelModulo;
                        int widthEspacamento = 0;

                        control.excluiTreeviewsSemNode();
                        foreach (TreeViewModulo treeview in control.getListaTreeviewModulo())
                        {
                            PictureBoxTitulo imagemTopoColuna = new PictureBoxTitulo();
                            LabelTitulo lblTituloColuna = new LabelTitulo();

                            imagemTopoColuna.setImagem(control.Modulo.Imagem);
                            lblTituloColuna.Text = control.Modulo.Nome;

                            this.Controls.Add(imagemTopoColuna);
                            this.Controls.Add(lblTituloColuna);

                            imagemTopoColuna.Visible = false;
                            lblTituloColuna.Visible = false;

                            count++;
                            this.Controls.Add(treeview);
                            // The first treeview of a group goes under its header; later ones go
                            // one column pitch to the right at y 30, in the top row.
                            treeview.Location = (count == 1 ? this.ultimoLocationTreeview : ultimoLocation);
                            // The hidden per-column header sits at y 0 above this treeview, its
                            // image 60 px to the left, matching the group header layout.
                            imagemTopoColuna.Location = new Point(treeview.Location.X - 20 - 40, 0);
                            lblTituloColuna.Location = new Point(treeview.Location.X, 0);

                            // lblTitulo.Height + 5 is 30, the y of the top row; only treeviews
                            // there get a header that modificaTituloTopo can switch to, so the
                            // header lists follow the columns the viewport scrolls across.
                            if (treeview.Location.Y == (lblTitulo.Height + 5))
                            {
                                this.listaImagemTopo.Add(imagemTopoColuna);
                                this.listaLabelTopo.Add(lblTituloColuna);
                            }

                            treeview.ExpandAll();
                            treeview.Width = this.medidas.WidthPanelModulo;
                            // The first column adds widthToAdd, each later one widthToAdd plus
                            // spacing plus 50: with WidthPanelModulo 250 and spacing 20 that is
                            // 310, then 380 per extra column.
                            this.Width += widthToAdd + widthEspacamento;
                            lastTreeview = treeview;
                            // The next column's x is this treeview's right edge plus spacing plus
                            // 50, the same pitch the viewport scrolls by.
                            ultimoLocation = new Point(treeview.Location.X + treeview.Width + this.medidas.EspacamentoEntreTreeview + 50,
                                lblTitulo.Height + 5);
                            widthEspacamento = this.medidas.EspacamentoEntreTreeview + 50;
                        }

                        // Space below the last treeview is the available screen height minus 30
                        // minus its bottom. For 900 available and a treeview at y 30 with height
                        // 700 that is 140, above 60, so the next group stacks below; with height
                        // 800 it is 40, and the next group starts a new column at the top.
                        if (this.medidas.getScreenHeightDisponivel() - 30 - lastTreeview.Location.Y - lastTreeview.Height > 60)
                        {
                            // Stacking: the image goes 60 px left of the last treeview and 5 px
                            // below its bottom.
                            this.ultimoLocationImage = new Point(lastTreeview.Location.X - 40 - 20, lastTreeview.Location.Y + lastTreeview.Height + 5);
                            this.ultimoLocationLabel = new Point(this.ultimoLocationImage.X + 40 + 20, this.ultimoLocationImage.Y);
                        }
                        else
                        {
                            // New column: the header goes at y 0, one column pitch right of the
                            // last treeview.
                            this.ultimoLocationImage = new Point(ultimoLocation.X - 40 - 20, 0);
                            this.ultimoLocationLabel = new Point(this.ultimoLocationImage.X + 40 + 20, this.ultimoLocationImage.Y);
                        }
                        // The next group's first treeview goes 30 px below the top of its header
                        // image, aligned with its label.
                        this.ultimoLocationTreeview = new Point(this.ultimoLocationLabel.X, this.ultimoLocationImage.Y + lblTitulo.Height + 5);
                    }
                    // Shows the first top-row header as the starting one, matching countTituloTopo
                    // 0.
                    this.listaImagemTopo[0].Visible = true;
                    this.listaLabelTopo[0].Visible = true;

                }
                catch (Exception ex)
                {
                    MessageBox.Show("Erro PanelControlePesquisa PanelModulos montaPanel " + ex.Message);
                }
            }

            /// <summary>
            /// Sets every direct child to the results color; children of children are not visited.
            /// </summary>
            public void Repaint()
            {
                try
                {
                    foreach (Control control in this.Controls)
                    {
                        control.BackColor = Cores.CorResultadoPesquisa;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Erro PanelControlePesquisa PanelModulos Repaint " + ex.Message);
                }

            }

            /// <summary>
            /// Header text: white, 16 pt, 217x25; the layout adds 5 to the 25 px height to get the
            /// 30 px top-row offset.
            /// </summary>
            internal class LabelTitulo : Label, ICloneable
            {
                public LabelTitulo()
                {
                    try
                    {
                        this.BackColor = Cores.CorResultadoPesquisa;
                        this.ForeColor = Color.White;
                        this.Font = new Font("Segoe Light", 16, FontStyle.Regular);
                        this.Width = 217;
                        this.Height = 25;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Erro PanelControlePesquisa LabelTitulo LabelTitulo() " + ex.Message);
                    }
                }

                public object Clone() { return this.MemberwiseClone(); }
            }

            /// <summary>
            /// 40x40 header icon; the 40 px width is the value the layout subtracts and adds around
            /// labels and treeviews.
            /// </summary>
            internal class PictureBoxTitulo : PictureBox, ICloneable
            {
                public PictureBoxTitulo()
                {
                    try
                    {
                        this.BackgroundImageLayout = ImageLayout.Stretch;
                        this.Width = 40;
                        this.Height = 40;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Erro PanelControlePesquisa PictureBoxTitulo PictureBoxTitulo() " + ex.Message);
                    }
                }

                /// <summary>
                /// Applies the image only when the path exists as a file and the loader returns an
                /// image; otherwise the previous background, if any, stays.
                /// </summary>
                public void setImagem(String as_caminho_imagem)
                {
                    try
                    {
                        Image imagem = null;
                        if (File.Exists(as_caminho_imagem))
                        {
                            imagem = GerenciaDiretorio.carregaImagem(as_caminho_imagem);
                            if (imagem != null)
                            {
                                this.BackgroundImage = imagem;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Erro PanelControlePesquisa PictureBoxTitulo setImagem " + ex.Message);
                    }
                }

                public object Clone() { return this.MemberwiseClone(); }
            }
        }
    }
}
