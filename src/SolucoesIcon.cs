/*
 * Shows a 40×40 COM-visible icon whose picture fills the control and, when clicked, raises
 * botaoIniciarClick with the panel width taken from its Medidas instance. Hovering swaps the
 * picture between the two getImagem variants for nomeImagem and forwards the hover to the
 * control's own events, while refreshImage reloads the normal variant.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using DalvoLor.Utils;

namespace DalvoLor {
    [Guid(ClassId)]
    [ComSourceInterfaces("DalvoLor.__InteropUCSolucoesIcon")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComClass(ClassId, InterfaceId, EventsId)]
    public partial class SolucoesIcon : UserControl, _InteropUCSolucoesIcon {
        
        /// <summary>
        /// COM identities for the attributes above; changing them breaks existing registrations.
        /// </summary>
        public const string ClassId = "0390d049-8e77-44b7-97e9-e684e1508b08";
        public const string InterfaceId = "66a77a49-0ca4-4428-b02b-8c3acc1279cd";
        public const string EventsId = "90227639-1967-4b35-bd85-5d0ce46d58b4";

        #region COM Registration Function(s)

        /// <summary>
        /// Called by COM registration tooling; the work is in the shared helper, which Unregister
        /// mirrors on removal.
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

        private TooltipBase tooltip;

        #region Event handler declarations

        public delegate void botaoIniciarClickEventHandler(int widthPesquisar);
        public event botaoIniciarClickEventHandler botaoIniciarClick;

        #endregion
        /// <summary>
        /// Each control has its own instance, and its WidthPanelSolucoes value is sent with every
        /// click.
        /// </summary>
        private Medidas medidas = new Medidas();
        /// <summary>
        /// Read at construction, by refreshImage and on each mouse enter or leave, so a change
        /// shows at the next of those.
        /// </summary>
        public string nomeImagem = "central.png";

        public SolucoesIcon() {
            InitializeComponent();
            this.BorderStyle = BorderStyle.None;
            ForeColor = Cores.CorResultadoPesquisa;
            pictureSolucoes.Image = GerenciaDiretorio.getImagem(nomeImagem, false);
            tooltip = new TooltipBase(new Font("Segoe UI Light", 9, FontStyle.Regular, GraphicsUnit.Point));
            tooltip.SetToolTip(pictureSolucoes, "Central de Soluções (Ctrl + F3)");
        }

        private void pictureSolucoes_Click(object sender, EventArgs e) {
            try {
                // Without a subscriber the click does nothing; exceptions thrown by subscribers
                // are caught and shown in a message box.
                if(botaoIniciarClick != null) botaoIniciarClick(medidas.WidthPanelSolucoes);
            } catch (Exception ex) {
                MessageBox.Show(" Erro pictureSolucoes_Click " + ex.Message);
            }
        }

        public TooltipBase ToolTip {
            get { return tooltip; }
            set { tooltip = value; }
        }

        private void pictureSolucoes_MouseEnter(object sender, EventArgs e) {
            try {
                this.pictureSolucoes.Image = GerenciaDiretorio.getImagem(nomeImagem, true);
            } catch (Exception ex) {
                MessageBox.Show(" Erro SolucoesIcon OnMouseEnter " + ex.Message);
            }
            // Raises this control's own MouseEnter, so hosts subscribed to the user control see
            // hovers on the docked picture.
            base.OnMouseEnter(e);
        }

        private void pictureSolucoes_MouseLeave(object sender, EventArgs e) {
            try {
                this.pictureSolucoes.Image = GerenciaDiretorio.getImagem(nomeImagem, false);
            } catch (Exception ex) {
                MessageBox.Show("Erro SolucoesIcon OnMouseLeave " + ex.Message);
            }
            base.OnMouseLeave(e);
        }

        public void refreshImage() {
            pictureSolucoes.Image = GerenciaDiretorio.getImagem(nomeImagem, false);
        }
    }
}
