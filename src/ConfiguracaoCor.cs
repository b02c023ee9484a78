/*
 * A 40-pixel gear control, registered for COM, that lets the user choose one of four color themes.
 * Clicking the gear opens a context menu below it; each item calls setCor, which stores a palette
 * in the static Cores fields, raises CorClick with that palette's result color and reloads the
 * gear image. Since the palette is static, every reader of Cores sees the change. keyDownEsc fires
 * on Escape, on mouse down over the gear and at the start of setCor, and Repaint reapplies the
 * stored colors to the panel and gear.
 */
using System;
using Microsoft.VisualBasic;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Drawing;

using System.Windows.Forms;
using System.Drawing.Imaging;

using System.ComponentModel;
using DalvoLor.Utils;


namespace DalvoLor
{
    [Guid(ConfiguracaoCor.ClassId)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("DalvoLor.__InteropUCConfiguracaoCor")]
    [ComClass(ConfiguracaoCor.ClassId, ConfiguracaoCor.InterfaceId, ConfiguracaoCor.EventsId)]
    public class ConfiguracaoCor : UserControl, _InteropUCConfiguracaoCor
    {
        #region COM GUID

        /// <summary>
        /// Identifiers used by the COM attributes above; changing them changes the identity the
        /// control is registered under.
        /// </summary>
        public const String ClassId = "c09313fc-2967-4f08-85fa-c0022144cf13";
        public const String InterfaceId = "91f917a9-131d-4827-9d1a-4212ccf5feee";
        public const String EventsId = "35306205-80b6-4c3e-8176-c5cc9a911775";

        #endregion
        private System.ComponentModel.IContainer components;
        private PictureBox imagem;
        /// <summary>
        /// Static, so every instance shares one gear image name, used by the constructor, setCor
        /// and the mouse enter and leave handlers.
        /// </summary>
        public static string nomeImagem = "engrenagem.png";
        private ContextMenuStrip contextMenuEngrenagem;
        private ToolStripMenuItem azulToolStripMenuItem;
        private ToolStripMenuItem cinzaToolStripMenuItem;
        private ToolStripMenuItem verdeToolStripMenuItem;
        private PanelBase panelEngrenagem;
        private TooltipBase tooltip;

        /// <summary>
        /// Receives the red, green and blue parts of the chosen theme's CorResultadoPesquisa.
        /// </summary>
        public delegate void CorClickEventHandler(int R, int G, int B);
        public event CorClickEventHandler CorClick;

        public System.Drawing.Image engrenagemAtual = null;
        private ToolStripMenuItem minerexRtoolStripMenuItem;
        
        public ConfiguracaoCor()
            : base()
        {
            InitializeComponent();
            tooltip = new TooltipBase(new System.Drawing.Font("Segoe UI Light", 9f, System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point));
            tooltip.SetToolTip(imagem, "Temas (Ctrl + F1)");
            try
            {
                // Passes false, as setCor and MouseLeave do, while MouseEnter passes true; any
                // failure in this block only shows a message box.
                engrenagemAtual = GerenciaDiretorio.getImagem(nomeImagem, false);

                contextMenuEngrenagem.Renderer = new menuRendererEngrenagem();

                // Applies whatever colors Cores already holds, so a new instance starts with the
                // last theme chosen.
                this.Repaint();

            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro ConfiguracaoCor ConfiguracaoCor() " + erro.Message);
            }
        }

        #region Methods

        /// <summary>
        /// Runs when the assembly is registered for COM; the registry work is left to
        /// ComRegistration.
        /// </summary>
        [ComRegisterFunction, EditorBrowsable(EditorBrowsableState.Always)]
        static void Register(Type t)
        {
            ComRegistration.RegisterControl(t);
        }

        [ComUnregisterFunction, EditorBrowsable(EditorBrowsableState.Always)]
        static void Unregister(Type t)
        {
            ComRegistration.UnregisterControl(t);
        }

        #endregion

        #region Property

        /// <summary>
        /// Hides the inherited member and forwards straight to the base, so reads and writes behave
        /// as on UserControl; Enabled below does the same.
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
        /// Only calls the base; it does not call Repaint, so theme colors are not reapplied by it.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
        }
        #endregion


        /// <summary>
        /// Aligns the menu's right edge with the gear's right edge, 15 pixels below the gear, in
        /// screen coordinates. For a gear at (500, 100), 40 by 40, and the 110-pixel menu: X = 500
        /// - 110 + 40 = 430, Y = 100 + 40 + 15 = 155. Exceptions propagate here, unlike in
        /// imagem_Click.
        /// </summary>
        public void showMenu()
        {
            Point p = imagem.PointToScreen(new Point(0,0));
            p.X = p.X - contextMenuEngrenagem.Width + imagem.Width;
            p.Y = p.Y + imagem.Height + 15;
            contextMenuEngrenagem.Show(p);
        }


        public void imagem_Click(object sender, EventArgs e)
        {
            try
            {                             
                Point p = imagem.PointToScreen(new Point(0, 0));
                p.X = p.X - contextMenuEngrenagem.Width + imagem.Width;
                p.Y = p.Y + imagem.Height + 15;
                contextMenuEngrenagem.Show(p);
            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro ConfiguracaoCor imagem_Click " + erro.Message);
            }

        }

        /// <summary>
        /// The four item handlers only map their item to a Cores constant; this one is captioned
        /// Harmonic, the gray one Elegance and the green one Boreal.
        /// </summary>
        private void azulToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                setCor(Cores.COR_AZUL);
            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro ConfiguracaoCor azulToolStripMenuItem_Click " + erro.Message);
            }
        }

        private void cinzaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                setCor(Cores.COR_CINZA);
            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro ConfiguracaoCor cinzaToolStripMenuItem_Click " + erro.Message);
            }
        }

        private void verdeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                setCor(Cores.COR_VERDE);
            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro ConfiguracaoCor verdeToolStripMenuItem_Click " + erro.Message);
            }
        }

        private void minerexRtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                setCor(Cores.COR_MINEREX_CALLERIA);
            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro ConfiguracaoCor minerexRtoolStripMenuItem_Click " + erro.Message);
            }
        }

        /// <summary>
        /// setCor does not call this, so this control shows new theme colors only once Repaint
        /// runs.
        /// </summary>
        public void Repaint()
        {
            try
            {
                panelEngrenagem.Repaint(TipoRepaint.TIPO_RESULTADO_PESQUISA);
                imagem.BackColor = Cores.CorResultadoPesquisa;
            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro ConfiguracaoCor Repaint " + erro.Message);
            }
        }

        /// <summary>
        /// Reads the static value, so it reflects the last theme stored in Cores.CorAtual by any
        /// instance or other code.
        /// </summary>
        public int getCor()
        {
            return Cores.CorAtual;
        }
        
        /// <summary>
        /// keyDownEsc is raised before any color changes. Each case writes the same six Cores
        /// fields and CorAtual, then passes CorResultadoPesquisa's parts to CorClick, so keep the
        /// two in step when editing a palette. A value matching no case changes no colors and
        /// raises no CorClick, but the gear image is still reloaded. Exceptions, including any
        /// thrown by a subscriber, end in a message box and skip the remaining steps.
        /// </summary>
        public void setCor(int cor)
        {
            try
            {
                if (keyDownEsc != null)
                {
                    keyDownEsc();
                }
                switch (cor)
                {
                    case Cores.COR_AZUL: //AZUL
                        Cores.CorToolbar = Color.FromArgb(32, 75, 151);
                        Cores.CorPesquisar = Color.FromArgb(57, 109, 183);
                        Cores.CorResultadoPesquisa = Color.FromArgb(39, 91, 182);
                        Cores.CorLinhaPesquisar = Color.FromArgb(105, 147, 202);
                        Cores.CorSelecaoLabelToolbar = Color.FromArgb(26, 63, 133);
                        // Light gray in three themes; only Minerex Calleria sets its own
                        // highlight, which contextMenuRenderer paints behind the selected item.
                        Cores.CorMouseOver = Color.LightGray;
                        Cores.CorAtual = Cores.COR_AZUL;

                        if (CorClick != null)
                        {
                            CorClick(39, 91, 182);
                        }

                        break;

                    case Cores.COR_CINZA: //CINZA
                        Cores.CorToolbar = Color.FromArgb(101, 104, 106);
                        Cores.CorPesquisar = Color.FromArgb(142, 146, 149);
                        Cores.CorResultadoPesquisa = Color.FromArgb(121, 124, 127);
                        Cores.CorLinhaPesquisar = Color.FromArgb(166, 171, 174);
                        Cores.CorSelecaoLabelToolbar = Color.FromArgb(91, 94, 95);
                        Cores.CorMouseOver = Color.LightGray;
                        Cores.CorAtual = Cores.COR_CINZA;

                        if (CorClick != null)
                        {
                            CorClick(121, 124, 127);
                        }

                        break;

                    case Cores.COR_VERDE: //VERDE
                        Cores.CorToolbar = Color.FromArgb(10, 64, 79);
                        Cores.CorPesquisar = Color.FromArgb(29, 90, 106);
                        Cores.CorResultadoPesquisa = Color.FromArgb(14, 77, 95);
                        Cores.CorLinhaPesquisar = Color.FromArgb(49, 125, 145);
                        Cores.CorSelecaoLabelToolbar = Color.FromArgb(1, 54, 67);
                        Cores.CorMouseOver = Color.LightGray;
                        Cores.CorAtual = Cores.COR_VERDE;

                        if (CorClick != null)
                        {
                            CorClick(14, 77, 95);
                        }

                        break;
                    case Cores.COR_MINEREX_CALLERIA: //Minerex Calleria
                        Cores.CorToolbar = Color.FromArgb(59, 64, 66);
                        Cores.CorPesquisar = Color.FromArgb(80, 86, 88);
                        Cores.CorResultadoPesquisa = Color.FromArgb(70, 76, 78);
                        Cores.CorLinhaPesquisar = Color.FromArgb(124, 128, 130);
                        Cores.CorSelecaoLabelToolbar = Color.FromArgb(49, 54, 56);
                        Cores.CorMouseOver = Color.FromArgb(255, 217, 128);
                        Cores.CorAtual = Cores.COR_MINEREX_CALLERIA;

                        if (CorClick != null)
                        {
                            CorClick(70, 76, 78);
                        }
                        break;
                }
                // Runs after the palette and CorAtual are stored, and after CorClick subscribers
                // have returned.
                imagem.BackgroundImage = GerenciaDiretorio.getImagem(nomeImagem, false);
                
                engrenagemAtual = GerenciaDiretorio.getImagem(nomeImagem, false);
            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro ConfiguracaoCor setCor " + erro.Message);
            }
        }
        public delegate void keyDownEscEventHandler();
        public event keyDownEscEventHandler keyDownEsc;

        /// <summary>
        /// Returns the base result in every case, so Escape reaches keyDownEsc without being
        /// consumed.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {

                if (keyData == Keys.Escape)
                {
                    if (keyDownEsc != null)
                    {
                        keyDownEsc();
                    }
                }                
            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro ConfiguracaoCor ProcessCmdKey " + erro.Message);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Mouse down comes before the Click that opens the menu, so keyDownEsc subscribers run
        /// before the menu appears.
        /// </summary>
        private void imagem_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (keyDownEsc != null)
                {
                    keyDownEsc();
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro imagem_MouseDown" + erro.Message);
            }            
        }

        /// <summary>
        /// base.OnMouseLeave raises this UserControl's own MouseLeave, so leaving the gear is
        /// reported as leaving the control; MouseEnter does the same with true.
        /// </summary>
        private void image_MouseLeave(object sender, EventArgs e)
        {        
            try
            {
                imagem.BackgroundImage = GerenciaDiretorio.getImagem(nomeImagem, false);
            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro ConfiguracaoCor OnMouseLeave " + erro.Message);
            }
            base.OnMouseLeave(e);
        }

        private void image_MouseEnter(object sender, EventArgs e)
        {
            
            try
            {
                imagem.BackgroundImage = GerenciaDiretorio.getImagem(nomeImagem, true);
            }
            catch (Exception erro)
            {
                MessageBox.Show(" Erro ConfiguracaoCor OnMouseEnter " + erro.Message);
            }
            base.OnMouseEnter(e);
        }

        /// <summary>
        /// components owns the context menu; the tooltip was created outside it in the constructor,
        /// so it is disposed here separately.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && tooltip != null)
            {
                tooltip.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The menu is fixed at 110 by 92 with AutoSize off, which showMenu's placement relies on;
        /// the 40 by 40 gear fills a panel of the same size, and items are listed Minerex Calleria,
        /// Harmonic, Elegance, Boreal.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuEngrenagem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.minerexRtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.azulToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cinzaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.verdeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelEngrenagem = new DalvoLor.PanelBase();
            this.imagem = new System.Windows.Forms.PictureBox();
            this.contextMenuEngrenagem.SuspendLayout();
            this.panelEngrenagem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imagem)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuEngrenagem
            // 
            this.contextMenuEngrenagem.AutoSize = false;
            this.contextMenuEngrenagem.Font = new System.Drawing.Font("Segoe UI Light", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.contextMenuEngrenagem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.minerexRtoolStripMenuItem,
            this.azulToolStripMenuItem,
            this.cinzaToolStripMenuItem,
            this.verdeToolStripMenuItem});
            this.contextMenuEngrenagem.Name = "contextMenuEngrenagem";
            this.contextMenuEngrenagem.Size = new System.Drawing.Size(110, 92);
            // 
            // minerexRtoolStripMenuItem
            // 
            this.minerexRtoolStripMenuItem.Image = global::DalvoLor.Resource.menucyvavio;
            this.minerexRtoolStripMenuItem.Name = "minerexRtoolStripMenuItem";
            this.minerexRtoolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.minerexRtoolStripMenuItem.Text = "Minerex Calleria";
            this.minerexRtoolStripMenuItem.Click += new System.EventHandler(this.minerexRtoolStripMenuItem_Click);
            // 
            // azulToolStripMenuItem
            // 
            this.azulToolStripMenuItem.Image = global::DalvoLor.Resource.menuazul;
            this.azulToolStripMenuItem.Name = "azulToolStripMenuItem";
            this.azulToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.azulToolStripMenuItem.Text = "Harmonic";
            this.azulToolStripMenuItem.Click += new System.EventHandler(this.azulToolStripMenuItem_Click);
            // 
            // cinzaToolStripMenuItem
            // 
            this.cinzaToolStripMenuItem.Image = global::DalvoLor.Resource.menucinza;
            this.cinzaToolStripMenuItem.Name = "cinzaToolStripMenuItem";
            this.cinzaToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.cinzaToolStripMenuItem.Text = "Elegance";
            this.cinzaToolStripMenuItem.Click += new System.EventHandler(this.cinzaToolStripMenuItem_Click);
            // 
            // verdeToolStripMenuItem
            // 
            this.verdeToolStripMenuItem.Image = global::DalvoLor.Resource.menuverde;
            this.verdeToolStripMenuItem.Name = "verdeToolStripMenuItem";
            this.verdeToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.verdeToolStripMenuItem.Text = "Boreal";
            this.verdeToolStripMenuItem.Click += new System.EventHandler(this.verdeToolStripMenuItem_Click);
            // 
            // panelEngrenagem
            // 
            this.panelEngrenagem.Controls.Add(this.imagem);
            this.panelEngrenagem.Location = new System.Drawing.Point(0, 0);
            this.panelEngrenagem.Name = "panelEngrenagem";
            this.panelEngrenagem.Size = new System.Drawing.Size(40, 40);
            this.panelEngrenagem.TabIndex = 1;
            // 
            // imagem
            // 
            this.imagem.BackgroundImage = global::DalvoLor.Resource.engrenagemazul;
            this.imagem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imagem.Location = new System.Drawing.Point(0, 0);
            this.imagem.Name = "imagem";
            this.imagem.Size = new System.Drawing.Size(40, 40);
            this.imagem.TabIndex = 0;
            this.imagem.TabStop = false;
            this.imagem.Click += new System.EventHandler(this.imagem_Click);
            this.imagem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imagem_MouseDown);
            this.imagem.MouseEnter += new System.EventHandler(this.image_MouseEnter);
            this.imagem.MouseLeave += new System.EventHandler(this.image_MouseLeave);
            // 
            // ConfiguracaoCor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelEngrenagem);
            this.Name = "ConfiguracaoCor";
            this.Size = new System.Drawing.Size(40, 40);
            this.contextMenuEngrenagem.ResumeLayout(false);
            this.panelEngrenagem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imagem)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
