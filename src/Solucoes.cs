/*
 * Implements a COM-visible search overlay: a centred panel with a text box and search button over
 * two full-size PanelBase backgrounds. Enter in the box, Enter on the button or a button click
 * raises buscarClickConsultaSolucoes with the typed text, then clears the box and disables the
 * button. TextChanged re-enables the button only while text is present. Escape raises keyDownEsc
 * and a click on the background panel raises fechaConsulta, leaving closing to the host, which
 * calls openConsultaSolucoes to reset and show the overlay and Resize to re-centre it.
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
    [ComSourceInterfaces("DalvoLor.__InteropUCSolucoes")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComClass(ClassId, InterfaceId, EventsId)]
    public partial class Solucoes : UserControl, _InteropUCSolucoes {
        /// <summary>
        /// COM identities used by the Guid and ComClass attributes; changing them breaks existing
        /// registrations.
        /// </summary>
        public const string ClassId = "412afb76-364c-48e5-993e-c6a08bbf95a4";
        public const string InterfaceId = "b78eaf74-ab4d-450f-b10f-c16725c96777";
        public const string EventsId = "3275b646-764d-4589-baa9-c3f70cadc443";

        /// <summary>
        /// Stopped and started on every text change, so its countdown always runs from the latest
        /// keystroke; released in the designer Dispose.
        /// </summary>
        public System.Windows.Forms.Timer delayTextChanged = new System.Windows.Forms.Timer();
        public string nameIconLupa = "lupa.png";
        public string nameSolucoes = "central.png";

        #region COM Registration Function(s)

        /// <summary>
        /// Called by COM registration tooling; Unregister mirrors it on removal.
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

        #endregion COM Registration Function(s)

        public delegate void buscarClickSolucoesEventHandler(string as_busca);
        public event buscarClickSolucoesEventHandler buscarClickConsultaSolucoes;

        public delegate void fechaConsultaEventHandler();
        public event fechaConsultaEventHandler fechaConsulta;

        public delegate void iniciaBuscaSolucoesEventHandler();
        public event iniciaBuscaSolucoesEventHandler iniciaBuscaSolucoes;

        public delegate void keyDownEscEventHandler();
        public event keyDownEscEventHandler keyDownEsc;

        public Solucoes()
        {
            InitializeComponent();
            buttonBuscarSolucoes.BackgroundImage = GerenciaDiretorio.getImagem(nameIconLupa, false);
            iconSolucoes.Image = GerenciaDiretorio.getImagem(nameSolucoes, false);
            BorderStyle = System.Windows.Forms.BorderStyle.None;
        }

        private void buscar_ClickConsultaSolucoes(object sender, EventArgs e)
        {
            try {
                // With no subscriber nothing happens and the typed text stays; otherwise the text
                // is passed on before btnBuscarSolucoes_Click clears it, so the order of these two
                // calls matters.
                if (buscarClickConsultaSolucoes != null) {
                    buscarClickConsultaSolucoes(txtBuscaSolucoes.Text);
                    btnBuscarSolucoes_Click(sender, e);
                }
            } catch (Exception ex) {
                MessageBox.Show("Erro buscarClickConsultaSolucoes " + ex.Message);
            }
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            try {
                if (keyData == Keys.Escape) {
                    if (keyDownEsc != null) { keyDownEsc(); }
                }
            } catch (Exception ex) {
                MessageBox.Show("Erro Pesquisa ProcessCmdKey " + ex.Message);
            }
            // Escape is not reported as handled; base processing always follows, whatever
            // keyDownEsc subscribers do.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void botaoFechar_Click(object sender, EventArgs e)
        {
            try {
                if (fechaConsulta != null) { fechaConsulta(); }
            } catch (Exception ex) {
                MessageBox.Show("Erro Pesquisa botaoFechar_Click " + ex.Message);
            }
        }

        private void btnBuscarSolucoes_Click(object sender, EventArgs e)
        {
            // Clearing the text fires TextChanged, which restarts the timer and already disables
            // the button.
            this.txtBuscaSolucoes.Text = "";
            this.txtBuscaSolucoes.Focus();
            this.buttonBuscarSolucoes.Enabled = false;
        }

        private void txtBuscaSolucoes_TextChanged(object sender, EventArgs e)
        {
            try {
                delayTextChanged.Stop();
                delayTextChanged.Start();

                // The button is usable only with non-empty text, e.g. typing "a" enables it and
                // deleting back to "" disables it.
                if (txtBuscaSolucoes.Text.Length > 0)
                    this.buttonBuscarSolucoes.Enabled = true;
                else
                    this.buttonBuscarSolucoes.Enabled = false;
            } catch (Exception ex) {
                MessageBox.Show("Erro Pesquisa txtBuscaSolucoes_TextChanged " + ex.Message);
            }
        }

        private void txtBuscaSolucoes_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on an empty box is ignored, so the keyboard path here never raises an empty
            // search.
            if (e.KeyCode == Keys.Return && txtBuscaSolucoes.Text.Length > 0) this.buscar_ClickConsultaSolucoes(sender, e);
        }

        private void txtBuscaSolucoes_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Forwards the text box's key presses to this control's own KeyPress event.
            base.OnKeyPress(e);
        }

        private void buttonBuscarSolucoes_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter while the button has focus searches too; unlike the text-box path, the text
            // length is not checked here.
            if (e.KeyChar == '\r')
                this.buscar_ClickConsultaSolucoes(sender, e);
        }

        public void openConsultaSolucoes() {
            // Clearing first also disables the button through TextChanged; ActiveControl then
            // sends typing straight into the box.
            this.txtBuscaSolucoes.Text = "";
            iconSolucoes.Image = GerenciaDiretorio.getImagem(nameSolucoes, false);
            Repaint();
            this.panelConsultaSolucoesComponentes.Visible = true;
            this.ActiveControl = this.txtBuscaSolucoes;
        }

        public void Resize(int _width, int _height) {
            // Centres horizontally and puts the panel's bottom edge at the vertical middle, with
            // integer division: for 1105×597 and the 550×96 panel, x = 552 − 275 = 277 and y = 298
            // − 96 = 202.
            panelConsultaSolucoesComponentes.Location = new Point(_width/2 - panelConsultaSolucoesComponentes.Size.Width/2, _height/2 - panelConsultaSolucoesComponentes.Size.Height);
        }

        public void Repaint() {
            try {
                // Both background panels get the same repaint type, then Refresh redraws them at
                // once instead of waiting for the next paint cycle.
                panelBase1.Repaint(TipoRepaint.TIPO_RESULTADO_PESQUISA);
                panelBase2.Repaint(TipoRepaint.TIPO_RESULTADO_PESQUISA);
                panelBase1.Refresh();
                panelBase2.Refresh();
            } catch (Exception ex) {
                MessageBox.Show("Erro Repaint" + ex.Message);
            }
        }

        public void fecharConsulta(bool fechar) {
        }

        public void setFocoCampoBusca() {
            txtBuscaSolucoes.Focus();
        }
        #region debug - Metodo utilizado quando eh preciso debugar o codigo
        /// <summary>
        /// Metodo utilizado quando eh preciso debugar o codigo
        /// </summary>
        /// <param name="message"></param>
        private void debug(string message) {
            MessageBox.Show(message, "Debug");
        }

        #endregion debug - Metodo utilizado quando eh preciso debugar o codigo

    }
}
