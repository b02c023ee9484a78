/*
 * Shows a 40×40 COM-visible icon that raises botaoIniciarClickSolicitacoes when clicked, plus an
 * orange badge button that stays hidden until a positive count arrives. setQuantidadeNotificacoes
 * stores the count in iiQuantidadeNotificacoes and shows or hides the badge. The badge's Paint
 * handler reads that same field to draw the number, so nothing is drawn until the setter has run.
 * Hovering swaps the picture between the two getImagem variants and forwards the hover to the
 * control's own events.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using DalvoLor.Utils;

namespace DalvoLor {
    [Guid(ClassId)]
    [ComSourceInterfaces("DalvoLor.__InteropUCTSolicitacoesIcon")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComClass(ClassId, InterfaceId, EventsId)]
    public partial class SolicitacoesIcon : UserControl, _InteropUCSolicitacoesIcon {

        /// <summary>
        /// COM identities used by the Guid and ComClass attributes above; changing any of them
        /// gives the control a new identity that existing registrations no longer match.
        /// </summary>
        public const string ClassId = "fd4f1a06-70ad-4cb5-80f9-a959df219432";
        public const string InterfaceId = "d62bb76b-c75e-4a16-90d7-44f2f1a47f5f";
        public const string EventsId = "ad4d8411-acb9-4e97-9baa-447a6ba1b090";

        #region COM Registration Function(s)

        /// <summary>
        /// Run by COM registration tooling when the assembly is registered; the work is delegated
        /// to the shared ComRegistration helper, as Unregister does on removal.
        /// </summary>
        [ComRegisterFunction]
        [EditorBrowsable(EditorBrowsableState.Always)]
        static void Register(Type t) {
            ComRegistration.RegisterControl(t);
        }

        [ComUnregisterFunction]
        [EditorBrowsable(EditorBrowsableState.Always)]
        static void Unregister(Type t) {
            ComRegistration.UnregisterControl(t);
        }

        #endregion

        /// <summary>
        /// Created in the constructor, replaceable through the ToolTip property, and disposed by
        /// the designer Dispose.
        /// </summary>
        private TooltipBase tooltip;

        #region Event handler declarations

        public delegate void botaoIniciarClickEventHandler();
        /// <summary>
        /// Raised by both the picture and the badge; each handler checks for null first, so with no
        /// subscriber a click does nothing.
        /// </summary>
        public event botaoIniciarClickEventHandler botaoIniciarClickSolicitacoes;
        #endregion
        /// <summary>
        /// Read at construction, by refreshImageSolicitacoes and on every mouse enter or leave, so
        /// a change takes effect at the next of those.
        /// </summary>
        public string nomeImagem = "solicitacoes.png";

        public SolicitacoesIcon() {
            InitializeComponent();
            this.BorderStyle = BorderStyle.None;
            ForeColor = Cores.CorResultadoPesquisa;
            pictureSolicitacoes.Image = GerenciaDiretorio.getImagem(nomeImagem, false);
            tooltip = new TooltipBase(new Font("Segoe UI Light", 9, FontStyle.Regular, GraphicsUnit.Point));
            tooltip.SetToolTip(pictureSolicitacoes, "Suporte (Ctrl + F5)");
        }
        
        private void pictureSolicitacoes_Click(object sender, EventArgs e) {
            try {
                if(botaoIniciarClickSolicitacoes != null) botaoIniciarClickSolicitacoes();
            } catch (Exception ex) {
                MessageBox.Show(" Erro botaoSolicitacoes_Click " + ex.Message);
            }
        }

        public TooltipBase ToolTip {
            get { return tooltip; }
            set { tooltip = value; }
        }

        /// <summary>
        /// Faz a imagem REFRESH!
        /// </summary>
        public void refreshImageSolicitacoes() {
            pictureSolicitacoes.Image = GerenciaDiretorio.getImagem(nomeImagem, false);
        }

        private int iiQuantidadeNotificacoes = 0;
        /// <summary>
        /// Informe a quantidade de notificações e este objeto será o responsável por exibir ou não o indicador.
        /// </summary>
        /// <param name="aiQuantidadeNotificacoes"></param>
        public void setQuantidadeNotificacoes(int aiQuantidadeNotificacoes) {
            iiQuantidadeNotificacoes = aiQuantidadeNotificacoes;

            if(aiQuantidadeNotificacoes > 0) {
                if(!btnIndicadorNotificacoes.Visible)
                    { btnIndicadorNotificacoes.Show(); }
                // Invalidate makes the badge repaint with the new number even when it was already
                // visible, e.g. going from 3 to 12.
                btnIndicadorNotificacoes.Invalidate();
            } else {
                // Zero and negative counts both hide the badge, and Paint draws nothing for them
                // either.
                btnIndicadorNotificacoes.Hide();
            }
        }

        private void pictureSolicitacoes_MouseEnter(object sender, EventArgs e) {
            try {
                this.pictureSolicitacoes.Image = GerenciaDiretorio.getImagem(nomeImagem, true);
            } catch(Exception ex) {
                MessageBox.Show(" Erro NoticiasIcon OnMouseEnter " + ex.Message);
            }
            // Raises this control's own MouseEnter, so subscribers to the user control see hovers
            // that land on the child picture.
            base.OnMouseEnter(e);
        }

        private void pictureSolicitacoes_MouseLeave(object sender, EventArgs e) {
            try {
                this.pictureSolicitacoes.Image = GerenciaDiretorio.getImagem(nomeImagem, false);
            } catch(Exception ex) {
                MessageBox.Show("Erro NoticiasIcon OnMouseLeave " + ex.Message);
            }
            base.OnMouseLeave(e);
        }

        private void btnIndicadorNotificacoes_Paint(object sender, PaintEventArgs e) {
            int xPosicaoString = 0;
            int yPosicaoString = 2;

            if(iiQuantidadeNotificacoes > 0) {
                string laStrNotificacoes;
                // Receives whether the count needs the three-character label; the offsets below
                // depend on label width, e.g. 7 draws at (5,3), 42 at (2,3) and 150 as "99+" at
                // (0,4).
                IconeBase.ajustaIndicador(btnIndicadorNotificacoes, iiQuantidadeNotificacoes >= 100);
                if(iiQuantidadeNotificacoes < 10) {
                    xPosicaoString = 5;	//x px da margem esquerda.
                    yPosicaoString = 3;
                    laStrNotificacoes = iiQuantidadeNotificacoes.ToString();
                } else if(iiQuantidadeNotificacoes < 100) {
                    xPosicaoString = 2;	//x px da margem esquerda.
                    yPosicaoString = 3;
                    laStrNotificacoes = iiQuantidadeNotificacoes.ToString();
                } else {
                    xPosicaoString = 0;	//x px da margem esquerda.
                    yPosicaoString = 4;
                    laStrNotificacoes = "99+";
                }
                // A new font is built for each paint and disposed by using once the text is drawn.
                using(Font textFont = new Font("Segoe UI Light", 8, FontStyle.Bold)) {
                    e.Graphics.DrawString(laStrNotificacoes, textFont, Brushes.White, new Point(xPosicaoString, yPosicaoString));
                }
            }
        }

        private void btnIndicadorNotificacoes_Click(object sender, EventArgs e) {
            // Unlike the picture click there is no try/catch here, so an exception from a
            // subscriber propagates to the caller.
            if(botaoIniciarClickSolicitacoes != null) botaoIniciarClickSolicitacoes();
        }
    }
}
