/*
 * Hosts a COM-visible WinForms toolbar whose buttons are grouped into section panels, one panel
 * per integer section code. Eight of the panels sit in a one-row table layout;
 * panelAgenteDeComunicacao sits apart and is pushed to the right edge. The host adds buttons at
 * runtime with addBotao. Each section keeps an insertion point that moves right as buttons are
 * added, and the section panel grows by the same amount. Later calls find a button by name inside
 * the panel that getPanel picks for a section code, then change its visibility, enabled state,
 * image, event string or tooltip. Clicks come back to the host as events, and deletaBotoesBarra
 * removes every added button and restores the positions and widths the constructor recorded right
 * after InitializeComponent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using DalvoLor.Utils;

namespace DalvoLor
{
    /// <summary>
    /// COM identity of the control: the class, interface and events GUIDs given to ComClass are the
    /// constants declared below, and ComSourceInterfaces names the interface through which COM
    /// clients receive the events.
    /// </summary>
    [Guid(ClassId)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("DalvoLor.__InteropUCToolbarInferior")]
    [ComClass(ClassId, InterfaceId, EventsId)]
    public class ToolbarInferior : UserControl, _InteropUCToolbarInferior
    {
        /// <summary>
        /// Changing any of these three values changes the identity under which COM clients find the
        /// class, its interface and its events.
        /// </summary>
        public const string ClassId = "09d2bff5-4dbc-4f51-a50b-7efe46a45c54";
        public const string InterfaceId = "86227d8e-1025-45e4-b9bc-2f55485b4ca5";
        public const string EventsId = "a861e523-af0d-4160-8ac7-f924c5be3cc2";
        #region USER VARIABLES DECLARATION

        /// <summary>
        /// One tooltip provider is shared by every button. The constructor sets it to show always,
        /// addBotao and setTooltipButton attach text to it, deletaBotoesBarra clears the entries of
        /// removed buttons, and Dispose releases it.
        /// </summary>
        private TooltipBase tooltipButton = new TooltipBase(new Font("Segoe UI Light", 9, FontStyle.Regular, GraphicsUnit.Point));
        public const int DISTANCIA_ATENDIMENTO_APOS_INICIAR = 5;
        /// <summary>
        /// Horizontal gap in pixels used after each button. addBotao adds it both to the insertion
        /// point and to the panel width, and setComponenteVisivel adds it to the shift distance.
        /// Every one of these constants is 5.
        /// </summary>
        public const int DISTANCIA_ATENDIMENTO_PADRAO = 5;
        public const int DISTANCIA_PROCESSOS_PADRAO = 5;
        public const int DISTANCIA_CENTRAL_DE_SOLUCOES_PADRAO = 5;
        public const int DISTANCIA_INFORMACOES_LEGAIS_PADRAO = 5;
        public const int DISTANCIA_AGENTE_DE_COMUNICACAO_PADRAO = 5;
        public const int DISTANCIA_ONBALANCE_PADRAO = 5;
        public const int DISTANCIA_ESOCIAL_PADRAO = 5;
        public const int DISTANCIA_DOCFISCAIS_PADRAO = 5;
        public const int DISTANCIA_ICEBERG_PADRAO = 5;
        public const int DISTANCIA_LANCTOSCONTABEIS_PADRAO = 5;
        public const int DISTANCIA_BOTAO_PADRAO = 5;

        /// <summary>
        /// Section codes the host passes as aiTipo or ai_tipo_barra. getPanel has no case for TODAS
        /// (3) or INFORMACOES_LEGAIS (6), so those codes select panelAtendimento there, and
        /// addBotao places no button for them.
        /// </summary>
        public const int ATENDIMENTO = 1;
        public const int PROCESSOS = 2;
        public const int TODAS = 3;
        public const int CENTRAL_DE_SOLUCOES = 4;
        public const int INFORMACOES_LEGAIS = 6;
        public const int AGENTE_DE_COMUNICACAO = 7;
        public const int ONBALANCE = 8;
        public const int ESOCIAL = 9;
        public const int DOCFISCAIS = 10;
        public const int ICEBERG = 11;
        public const int LANCTOSCONTABEIS = 12;
        /// <summary>
        /// Shape codes for addBotao's ai_tipo_botao. RETANGULAR copies the size of
        /// btnRetangularPadrao, and any other value copies btnCircularPadrao.
        /// </summary>
        public const int RETANGULAR = 1;
        public const int CIRCULAR = 2;

        /// <summary>
        /// Locations of the connection button and the section panels as laid out by the designer.
        /// The constructor records them and reiniciaPositionBotoes puts them back.
        /// </summary>
        public Point locationbtnConexao;
        public Point locationpanelAtendimento;
        public Point locationpanelProcessos;
        public Point locationpanelCentraldeSolucoes;
        public Point locationpanelAgenteDeComunicacao;
        public Point locationpanelOnBalance;
        public Point locationpanelESocial;
        public Point locationpanelDocFiscais;
        public Point locationpanelIceberg;
        public Point locationpanelLanctosContabeis;
        /// <summary>
        /// Insertion points: where the next button added to each section is placed. addBotao moves
        /// them right, and deletaBotoesBarra and alteraTextoLabelAtendimento recompute them from
        /// the section labels.
        /// </summary>
        public Point locationBtnInicialAtendimento;
        public Point locationBtnInicialProcessos;
        public Point locationBtnInicialCentraldeSolucoes;
        public Point locationBtnInicialInformacoesLegais;
        public Point locationBtnInicialAgenteDeComunicacao;
        public Point locationBtnInicialOnBalance;
        public Point locationBtnInicialESocial;
        public Point locationBtnInicialDocFiscais;
        public Point locationBtnInicialIceberg;
        public Point locationBtnInicialLanctosContabeis;
        /// <summary>
        /// Design-time widths of the section panels. addBotao widens the panels and
        /// deletaBotoesBarra restores these widths.
        /// </summary>
        public int widthBarraAtendimentoPadrao;
        public int widthBarraProcessosPadrao;
        public int widthBarraCentradeSolucoesPadrao;
        public int widthBarraInformacoesLegaisPadrao;
        public int widthBarraAgenteDeComunicacaoPadrao;
        public int widthBarraOnBalance;
        public int widthBarraESocial;
        public int widthBarraDocFiscais;
        public int widthBarraIceberg;
        public int widthBarraLanctosContabeis;

        #endregion

        #region CONSTRUCTORS

        public ToolbarInferior() : base()
        {
            // Any exception during setup is shown in a message box and the remaining assignments
            // are skipped, so the recorded positions after the failing line keep their default of
            // zero.
            try
            {
                // This call is required by the designer.
                InitializeComponent();

                tooltipButton.ShowAlways = true;

                // The connection button starts disabled, so clicks on it raise nothing until the
                // host enables it, for example with setComponenteHabilitado("btnConexao",
                // ATENDIMENTO, true). It is also made visible, which overrides the designer's
                // Visible = false and Habilitado = true.
                btnConexao.nomeImagemPadrao = "at_conectar";
                btnConexao.Habilitado = false;
                btnConexao.BackgroundImage = btnConexao.getImagem(false);
                btnConexao.Visible = true;


                //gravando a localização inicial dos formulários 
                //serão utilizados no reinicio dos botões
                locationbtnConexao = btnConexao.Location;
                // These reads must come after InitializeComponent, because they record where the
                // designer placed each panel.
                locationpanelAtendimento = panelAtendimento.Location;
                locationpanelProcessos = panelProcessos.Location;
                locationpanelCentraldeSolucoes = panelCentraldeSolucoes.Location;
                locationpanelAgenteDeComunicacao = panelAgenteDeComunicacao.Location;
                locationpanelOnBalance = panelOnBalance.Location;
                locationpanelESocial = panelESocial.Location;
                locationpanelDocFiscais = panelDocFiscais.Location;
                locationpanelIceberg = panelIceberg.Location;
                locationpanelLanctosContabeis = panelLanctosContabeis.Location;




                //serão utilizados toda vez que for criado um novo botão
                locationBtnInicialAtendimento = new Point(this.btnConexao.Location.X + this.btnConexao.Width + DISTANCIA_ATENDIMENTO_PADRAO, this.btnConexao.Location.Y);
                // Each insertion point is the right edge of the section label plus the gap, with Y
                // taken from a template button. For Processos the label is at X=-4 and 71 wide, so
                // X = -4 + 71 + 5 = 72, with Y = 3 from btnRetangularPadrao. For Atendimento,
                // btnConexao is at X=92 and 18 wide, so the point is 92 + 18 + 5 = 115.
                locationBtnInicialProcessos = new Point(this.lblProcessos.Location.X + this.lblProcessos.Width + DISTANCIA_PROCESSOS_PADRAO, this.btnRetangularPadrao.Location.Y);
                locationBtnInicialCentraldeSolucoes = new Point(this.lblCentraldeSolucoes.Location.X + this.lblCentraldeSolucoes.Width + DISTANCIA_CENTRAL_DE_SOLUCOES_PADRAO, this.btnRetangularPadrao.Location.Y);
                locationBtnInicialAgenteDeComunicacao = new Point(this.lblAgentedeComunicacao.Location.X + this.lblAgentedeComunicacao.Width + DISTANCIA_AGENTE_DE_COMUNICACAO_PADRAO, this.btnRetangularPadrao.Location.Y);
                // OnBalance and eSocial take Y from btnCircularPadrao here, while
                // deletaBotoesBarra uses btnRetangularPadrao. Both template buttons have Y = 3 in
                // the designer, so the results are the same.
                locationBtnInicialOnBalance = new Point(this.lblOnBalance.Location.X + this.lblOnBalance.Width + DISTANCIA_ONBALANCE_PADRAO, this.btnCircularPadrao.Location.Y);
                locationBtnInicialESocial = new Point(this.lblESocial.Location.X + this.lblESocial.Width + DISTANCIA_ESOCIAL_PADRAO, this.btnCircularPadrao.Location.Y);
                locationBtnInicialDocFiscais = new Point(this.lblDocFiscais.Location.X + this.lblDocFiscais.Width + DISTANCIA_DOCFISCAIS_PADRAO, this.btnRetangularPadrao.Location.Y);
                locationBtnInicialIceberg = new Point(this.lblIceberg.Location.X + this.lblIceberg.Width + DISTANCIA_ICEBERG_PADRAO, this.btnRetangularPadrao.Location.Y);
                locationBtnInicialLanctosContabeis = new Point(this.lblLanctosContabeis.Location.X + this.lblLanctosContabeis.Width + DISTANCIA_LANCTOSCONTABEIS_PADRAO, this.btnRetangularPadrao.Location.Y);

                // Panel widths before any runtime button is added, kept so deletaBotoesBarra can
                // shrink the panels back.
                widthBarraAtendimentoPadrao = panelAtendimento.Width;
                widthBarraProcessosPadrao = panelProcessos.Width;
                widthBarraCentradeSolucoesPadrao = panelCentraldeSolucoes.Width;
                widthBarraAgenteDeComunicacaoPadrao = panelAgenteDeComunicacao.Width;
                widthBarraOnBalance = panelOnBalance.Width;
                widthBarraESocial = panelESocial.Width;
                widthBarraDocFiscais = panelDocFiscais.Width;
                widthBarraIceberg = panelIceberg.Width;
                widthBarraLanctosContabeis = panelLanctosContabeis.Width;

            }
            catch (Exception ex)
            {
                // The error is reported to the user rather than rethrown, so construction always
                // completes.
                MessageBox.Show("Erro constructor " + ex.Message);
            }

        }

        #endregion

        #region PRIVATE SUBS

        /// <summary>
        /// Runs when the assembly is registered for COM and passes the class type to
        /// ComRegistration.RegisterControl.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Always), ComRegisterFunction()]
        static void Register(Type t)
        {
            ComRegistration.RegisterControl(t);
        }


        /// <summary>
        /// Efetua o desregistro no registro do Windows
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Always), ComUnregisterFunction()]
        static void Unregister(Type t)
        {
            // Counterpart of Register, run when the assembly is unregistered for COM.
            ComRegistration.UnregisterControl(t);
        }

        #endregion

        #region EVENTHANDLERS

        /// <summary>
        /// Raised when the enabled connection button is clicked. The add and remove accessors
        /// combine into and remove from the private delegate field by hand, and the raise site
        /// checks that field for null.
        /// </summary>
        public delegate void ue_conectaEventHandler();
        private ue_conectaEventHandler ue_conectaEvent;
        // Eventos publicos
        public event ue_conectaEventHandler ue_conecta
        {
            add
            {
                ue_conectaEvent = (ue_conectaEventHandler)System.Delegate.Combine(ue_conectaEvent, value);
            }
            remove
            {
                ue_conectaEvent = (ue_conectaEventHandler)System.Delegate.Remove(ue_conectaEvent, value);
            }
        }


        /// <summary>
        /// Raised when an enabled runtime button is clicked. Its argument is that button's EventoPB
        /// string, which the host uses to tell buttons apart; setEventoBotao can change it later.
        /// </summary>
        public delegate void ue_btn_clickEventHandler(string as_evento_pb);
        private ue_btn_clickEventHandler ue_btn_clickEvent;

        public event ue_btn_clickEventHandler ue_btn_click
        {
            add
            {
                ue_btn_clickEvent = (ue_btn_clickEventHandler)System.Delegate.Combine(ue_btn_clickEvent, value);
            }
            remove
            {
                ue_btn_clickEvent = (ue_btn_clickEventHandler)System.Delegate.Remove(ue_btn_clickEvent, value);
            }
        }


        /// <summary>
        /// Raised on a mouse press on panelGeral, through the MouseEventArgs overload of
        /// panel_Click.
        /// </summary>
        public delegate void panelClickEventHandler();
        private panelClickEventHandler panelClickEvent;

        public event panelClickEventHandler panelClick
        {
            add
            {
                panelClickEvent = (panelClickEventHandler)System.Delegate.Combine(panelClickEvent, value);
            }
            remove
            {
                panelClickEvent = (panelClickEventHandler)System.Delegate.Remove(panelClickEvent, value);
            }
        }



        /// <summary>
        /// Wired to btnConexao in InitializeComponent. Nothing happens without a subscriber, and
        /// clicks are ignored while Habilitado is false, which is its state after construction.
        /// </summary>
        private void btnConexao_Click(System.Object sender, System.EventArgs e)
        {
            if (ue_conectaEvent != null)
            {
                //verifica se o botão de conexao esta habilitado
                if (this.btnConexao.Habilitado)
                {
                    ue_conectaEvent();
                }

            }


        }

        /// <summary>
        /// Attached by addBotao to every button it creates, so sender is always one of those
        /// classeBotao instances. A disabled button raises nothing, and an enabled one passes its
        /// current EventoPB, which may be null if it was set that way.
        /// </summary>
        private void btnAtendimento_Click(System.Object sender, System.EventArgs e)
        {
            if (ue_btn_clickEvent != null)
            {
                if (((classeBotao)sender).Habilitado)
                {
                    ue_btn_clickEvent(((classeBotao)sender).EventoPB);
                }
            }
        }


        /// <summary>
        /// Shared by the EventArgs and MouseEventArgs overloads and raises panelClick only when a
        /// subscriber exists.
        /// </summary>
        private void panel_Click(object sender, EventArgs e)
        {
            if (panelClickEvent != null)
            {
                panelClickEvent();
            }

        }



        /// <summary>
        /// Restores only the locations recorded in the constructor. Panel widths and insertion
        /// points are left as they are; deletaBotoesBarra resets those before calling this.
        /// </summary>
        public void reiniciaPositionBotoes()
        {
            btnConexao.Location = locationbtnConexao;
            panelAtendimento.Location = locationpanelAtendimento;
            panelProcessos.Location = locationpanelProcessos;
            panelCentraldeSolucoes.Location = locationpanelCentraldeSolucoes;
            panelAgenteDeComunicacao.Location = locationpanelAgenteDeComunicacao;
            panelOnBalance.Location = locationpanelOnBalance;
            panelESocial.Location = locationpanelESocial;
            panelDocFiscais.Location = locationpanelDocFiscais;
            panelIceberg.Location = locationpanelIceberg;
            panelLanctosContabeis.Location = locationpanelLanctosContabeis;
        }



        #endregion

        #region PUBLIC SUBS AND FUNCTIONS

        /// <summary>
        /// Shows or hides the control named asNomeComponente in a section panel and slides the
        /// buttons after it in the panel's Controls order. When hiding, later classeBotao controls
        /// move left by the control's width plus the gap; when showing, they move right by the same
        /// amount. For an 18-pixel button with gap 5 the shift is 23. Controls that come before the
        /// target in collection order never move, and the panel width is not changed.
        /// </summary>
        public void setComponenteVisivel(string asNomeComponente, int aiTipo, bool ab_visivel)
        {
            int distanciaPadrao = 0;
            int margemBotao = 0;
            bool existeBotaoVisivel = false;
            Panel panel = null;

            try
            {
                // An unknown section code gives panelAtendimento, so a name that exists only in
                // another panel matches nothing and the call changes nothing.
                panel = getPanel(aiTipo);

                // Picks the gap for the section. An unlisted code leaves margemBotao at 0, so the
                // shift becomes just the control's width.
                switch (aiTipo)
                {
                    case ATENDIMENTO:
                        margemBotao = DISTANCIA_ATENDIMENTO_PADRAO;
                        break;
                    case PROCESSOS:
                        margemBotao = DISTANCIA_PROCESSOS_PADRAO;
                        break;
                    case CENTRAL_DE_SOLUCOES:
                        margemBotao = DISTANCIA_CENTRAL_DE_SOLUCOES_PADRAO;
                        break;
                    case INFORMACOES_LEGAIS:
                        margemBotao = DISTANCIA_INFORMACOES_LEGAIS_PADRAO;
                        break;
                    case AGENTE_DE_COMUNICACAO:
                        margemBotao = DISTANCIA_AGENTE_DE_COMUNICACAO_PADRAO;
                        break;
                    case ONBALANCE:
                        margemBotao = DISTANCIA_ONBALANCE_PADRAO;
                        break;
                    case ESOCIAL:
                        margemBotao = DISTANCIA_ESOCIAL_PADRAO;
                        break;
                    case DOCFISCAIS:
                        margemBotao = DISTANCIA_DOCFISCAIS_PADRAO;
                        break;
                    case ICEBERG:
                        margemBotao = DISTANCIA_ICEBERG_PADRAO;
                        break;
                    case LANCTOSCONTABEIS:
                        margemBotao = DISTANCIA_LANCTOSCONTABEIS_PADRAO;
                        break;
                }

                // These two label names also toggle the whole section panel, so hiding either
                // label hides its entire section. The loop below still runs and shifts any buttons
                // after the label by the label width plus the gap.
                if (asNomeComponente == "lblDocFiscais" || asNomeComponente == "lblLanctosContabeis")
                {
                    panel.Visible = ab_visivel;
                }

                // Hide branch. existeBotaoVisivel turns true only after the target is toggled, so
                // only controls that come after it in the loop are shifted.
                if (!ab_visivel)
                {


                    //varre todo o panel ajustando botões e controlando a variavel existeBotaoVisivel
                    foreach (Control component in panel.Controls)
                    {
                        // The shift test runs before the name test in each pass, so the target
                        // itself is not moved in the pass that hides it. The non-short-circuit &
                        // evaluates both operands, which have no side effects, so the result is
                        // the same as &&.
                        if (component is classeBotao & existeBotaoVisivel)
                        {
                            component.Location = new Point(component.Location.X - distanciaPadrao, component.Location.Y);
                        }

                        if (component.Name == asNomeComponente)
                        {
                            // Acts only if the control is currently visible, so a second hide
                            // request finds nothing to do and shifts nothing twice.
                            if (component.Visible)
                            {
                                distanciaPadrao = component.Width + margemBotao;
                                component.Visible = ab_visivel;
                                existeBotaoVisivel = true;
                            }
                        }
                    }
                }
                else
                {

                    //varre todo o panel ajustando botões e controlando a variavel existeBotaoVisivel
                    foreach (Control component in panel.Controls)
                    {
                        // Show branch, the mirror of the hide branch: controls after the target
                        // move right by distanciaPadrao.
                        if (component is classeBotao & existeBotaoVisivel)
                        {
                            component.Location = new Point(component.Location.X + distanciaPadrao, component.Location.Y);
                        }

                        if (component.Name == asNomeComponente)
                        {
                            // Acts only if the control is currently hidden, so repeated show
                            // requests do not push the following buttons further right.
                            if (!component.Visible)
                            {
                                distanciaPadrao = component.Width + margemBotao;
                                component.Visible = ab_visivel;
                                existeBotaoVisivel = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors, including a missing panel, are shown in a message box and the layout may
                // be left partly shifted.
                MessageBox.Show(" Erro setComponenteVisivel" + ex.Message);
            }


        }

        /// <summary>
        /// Finds the first control with the given name in the section panel. If that control is not
        /// a classeBotao the loop stops with no change. Otherwise Habilitado is set and the
        /// background switches to the matching enabled or disabled image. A name that matches
        /// nothing changes nothing.
        /// </summary>
        public void setComponenteHabilitado(string asNomeComponente, int aiTipo, bool ab_habilitado)
        {
            try
            {
                foreach (Control component in getPanel(aiTipo).Controls)
                {
                    if (component.Name == asNomeComponente)
                    {
                        if (!(component is classeBotao botao)) break;
                        botao.Habilitado = ab_habilitado;
                        botao.BackgroundImage = ab_habilitado ? botao.ImagemHabilitado : botao.ImagemDesabilitado;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(" Erro setComponenteHabilitado" + ex.Message);
            }

        }

        /// <summary>
        /// Sets the button's base image name, then reassigns BackgroundImage from ImagemHabilitado
        /// or ImagemDesabilitado according to the current Habilitado, so the enabled state is kept.
        /// getBotao returns null for a missing name or a control that is not a button, and then
        /// nothing happens.
        /// </summary>
        public void setImagemBotao(string asNomeComponente, int aiTipo, string asImagem)
        {
            try
            {
                Panel panel = getPanel(aiTipo);
                classeBotao botao = getBotao(asNomeComponente, panel);

                if (botao != null)
                {
                    botao.nomeImagemPadrao = asImagem;
                    botao.BackgroundImage = botao.Habilitado ? botao.ImagemHabilitado : botao.ImagemDesabilitado;
                }

            }
            catch (Exception ex)
            {

                MessageBox.Show(" Erro setImagemBotao" + ex.Message);
            }
        }


        /// <summary>
        /// Changes the string that btnAtendimento_Click later passes through ue_btn_click. An
        /// unknown name leaves every button unchanged.
        /// </summary>
        public void setEventoBotao(string asNomeComponente, int aiTipo, string asEvento)
        {
            try
            {
                Panel panel = getPanel(aiTipo);
                classeBotao botao = getBotao(asNomeComponente, panel);

                if (botao != null)
                {
                    botao.EventoPB = asEvento;
                }

            }
            catch (Exception ex)
            {

                MessageBox.Show(" Erro setEventoBotao" + ex.Message);
            }

        }

        /// <summary>
        /// Resizes the whole control, then re-anchors panelAgenteDeComunicacao against the new
        /// width.
        /// </summary>
        public void setTamanho(int width, int height)
        {
            this.Width = width;
            this.Height = height;

            reposicionaPanels(width);
        }

        /// <summary>
        /// Unlike the other setters this one accepts any control type, so a section label can get a
        /// tooltip too. Only the first control with that name is affected.
        /// </summary>
        public void setTooltipButton(string as_componente, int aiTipo, string as_tooltip_text)
        {
            try
            {


                foreach (Control component in getPanel(aiTipo).Controls)
                {
                    if (component.Name == as_componente)
                    {
                        this.tooltipButton.SetToolTip(component, as_tooltip_text);
                        break;
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(" Erro setTooltipButton" + ex.Message);
            }

        }

        /// <summary>
        /// Switches the connection button between two image names and redraws it through
        /// getImagem(false). Its Habilitado state is not touched.
        /// </summary>
        public void setConexaoAtendimento(bool ab_conectado)
        {
            this.btnConexao.nomeImagemPadrao = ab_conectado ? "at_desconectar" : "at_conectar";
            this.btnConexao.BackgroundImage = this.btnConexao.getImagem(false);
        }

		/// <summary>
		/// Creates a button, sizes it like one of the template buttons and places it at the
		/// section's insertion point. The insertion point then moves right and the panel widens by
		/// the button width plus the gap. For a first rectangular 18-pixel button in Processos, it
		/// lands at (72,3), the insertion point moves to 72 + 18 + 5 = 95, and the panel grows by
		/// 23.
		/// </summary>
		public void addBotao(string as_nome, int ai_tipo_barra, int ai_tipo_botao, string as_imagem, string as_tooltip, string as_evento_pb)
        {

            classeBotao btnTemporario = new classeBotao();

            btnTemporario.nomeImagemPadrao = as_imagem;
            // Every added button starts disabled; the host must call setComponenteHabilitado
            // before its clicks raise ue_btn_click.
            btnTemporario.Habilitado = false; //sempre
            btnTemporario.Name = as_nome;
            btnTemporario.EventoPB = as_evento_pb;
            tooltipButton.SetToolTip(btnTemporario, as_tooltip);

            //verifica se é retilago ou circular
            if (ai_tipo_botao == RETANGULAR)
            {
                btnTemporario.Width = btnRetangularPadrao.Width;
                btnTemporario.Height = btnRetangularPadrao.Height;
            }
            else
            {
                btnTemporario.Width = btnCircularPadrao.Width;
                btnTemporario.Height = btnCircularPadrao.Height;
            }

            //adiciona o botão ao panel correspondente
            switch (ai_tipo_barra)
            {
                case ATENDIMENTO:
                    this.panelAtendimento.Controls.Add(btnTemporario);
                    btnTemporario.Location = new Point(locationBtnInicialAtendimento.X, locationBtnInicialAtendimento.Y);
                    locationBtnInicialAtendimento.X = locationBtnInicialAtendimento.X + btnTemporario.Width + DISTANCIA_ATENDIMENTO_PADRAO;
                    this.panelAtendimento.Width += btnTemporario.Width + DISTANCIA_ATENDIMENTO_PADRAO;
                    break;
                case PROCESSOS:
                    this.panelProcessos.Controls.Add(btnTemporario);
                    btnTemporario.Location = new Point(locationBtnInicialProcessos.X, locationBtnInicialProcessos.Y);
                    locationBtnInicialProcessos.X = locationBtnInicialProcessos.X + btnTemporario.Width + DISTANCIA_PROCESSOS_PADRAO;
                    this.panelProcessos.Width += btnTemporario.Width + DISTANCIA_PROCESSOS_PADRAO;
                    break;
                case CENTRAL_DE_SOLUCOES:
                    this.panelCentraldeSolucoes.Controls.Add(btnTemporario);
                    btnTemporario.Location = new Point(locationBtnInicialCentraldeSolucoes.X, locationBtnInicialCentraldeSolucoes.Y);
                    locationBtnInicialCentraldeSolucoes.X = locationBtnInicialCentraldeSolucoes.X + btnTemporario.Width + DISTANCIA_CENTRAL_DE_SOLUCOES_PADRAO;
                    panelCentraldeSolucoes.Width += btnTemporario.Width + DISTANCIA_CENTRAL_DE_SOLUCOES_PADRAO;
                    break;
                case AGENTE_DE_COMUNICACAO:
                    this.panelAgenteDeComunicacao.Controls.Add(btnTemporario);
                    btnTemporario.Location = new Point(locationBtnInicialAgenteDeComunicacao.X, locationBtnInicialAgenteDeComunicacao.Y);
                    locationBtnInicialAgenteDeComunicacao.X = locationBtnInicialAgenteDeComunicacao.X + btnTemporario.Width + DISTANCIA_AGENTE_DE_COMUNICACAO_PADRAO;
                    this.panelAgenteDeComunicacao.Width += btnTemporario.Width + DISTANCIA_AGENTE_DE_COMUNICACAO_PADRAO;
                    break;
                case ONBALANCE:
                    this.panelOnBalance.Controls.Add(btnTemporario);
                    btnTemporario.Location = new Point(locationBtnInicialOnBalance.X, locationBtnInicialOnBalance.Y);
                    locationBtnInicialOnBalance.X = locationBtnInicialOnBalance.X + btnTemporario.Width + DISTANCIA_ONBALANCE_PADRAO;
                    this.panelOnBalance.Width += btnTemporario.Width + DISTANCIA_ONBALANCE_PADRAO;
                    break;
                case ESOCIAL:
                    this.panelESocial.Controls.Add(btnTemporario);
                    btnTemporario.Location = new Point(locationBtnInicialESocial.X, locationBtnInicialESocial.Y);
                    locationBtnInicialESocial.X = locationBtnInicialESocial.X + btnTemporario.Width + DISTANCIA_ESOCIAL_PADRAO;
                    this.panelESocial.Width += btnTemporario.Width + DISTANCIA_ESOCIAL_PADRAO;
                    break;
                case DOCFISCAIS:
                    this.panelDocFiscais.Controls.Add(btnTemporario);
                    btnTemporario.Location = new Point(locationBtnInicialDocFiscais.X, locationBtnInicialDocFiscais.Y);
                    locationBtnInicialDocFiscais.X = locationBtnInicialDocFiscais.X + btnTemporario.Width + DISTANCIA_DOCFISCAIS_PADRAO;
                    this.panelDocFiscais.Width += btnTemporario.Width + DISTANCIA_DOCFISCAIS_PADRAO;
                    break;
                case ICEBERG:
                    this.panelIceberg.Controls.Add(btnTemporario);
                    btnTemporario.Location = new Point(locationBtnInicialIceberg.X, locationBtnInicialIceberg.Y);
                    locationBtnInicialIceberg.X = locationBtnInicialIceberg.X + btnTemporario.Width + DISTANCIA_ICEBERG_PADRAO;
                    this.panelIceberg.Width += btnTemporario.Width + DISTANCIA_ICEBERG_PADRAO;
                    break;
                case LANCTOSCONTABEIS:
                    this.panelLanctosContabeis.Controls.Add(btnTemporario);
                    btnTemporario.Location = new Point(locationBtnInicialLanctosContabeis.X, locationBtnInicialLanctosContabeis.Y);
                    locationBtnInicialLanctosContabeis.X = locationBtnInicialLanctosContabeis.X + btnTemporario.Width + DISTANCIA_LANCTOSCONTABEIS_PADRAO;
                    this.panelLanctosContabeis.Width += btnTemporario.Width + DISTANCIA_LANCTOSCONTABEIS_PADRAO;
                    break;
            }

            //adiciona evento de click ao botão 
            btnTemporario.Click += btnAtendimento_Click;
            // The image is set after the name and size are fixed and while the button is still
            // disabled.
            btnTemporario.BackgroundImage = btnTemporario.getImagem(false);


            //ajusta o tamanho do table layout
            this.panelTableLayout.Width = btnTemporario.Width + DISTANCIA_ATENDIMENTO_PADRAO;

            // Runs after the table layout width has just been changed, so the check in
            // reposicionaPanels compares against the table layout's current right edge.
            reposicionaPanels(Width);
        }

        /// <summary>
        /// Redraws panelGeral for the toolbar, then walks every section panel and reapplies each
        /// button's enabled or disabled image. This covers btnConexao and the hidden template
        /// buttons as well as runtime buttons.
        /// </summary>
        public void Repaint()
        {
            try
            {
                panelGeral.Repaint(TipoRepaint.TIPO_TOOLBAR);

                // The nine loops below are identical apart from the panel they walk; a new section
                // panel needs its own loop here.
                foreach (Control component in panelAtendimento.Controls)
                {
                    if (component is classeBotao botao)
                    {
                        botao.BackgroundImage = botao.Habilitado ? botao.ImagemHabilitado : botao.ImagemDesabilitado;
                    }

                }

                foreach (Control component in panelProcessos.Controls)
                {
                    if (component is classeBotao botao)
                    {
                        botao.BackgroundImage = botao.Habilitado ? botao.ImagemHabilitado : botao.ImagemDesabilitado;
                    }

                }

                foreach (Control component in panelCentraldeSolucoes.Controls)
                {
                    if (component is classeBotao botao)
                    {
                        botao.BackgroundImage = botao.Habilitado ? botao.ImagemHabilitado : botao.ImagemDesabilitado;
                    }

                }

                foreach (Control component in panelAgenteDeComunicacao.Controls)
                {
                    if (component is classeBotao botao)
                    {
                        botao.BackgroundImage = botao.Habilitado ? botao.ImagemHabilitado : botao.ImagemDesabilitado;
                    }

                }

                foreach (Control component in panelOnBalance.Controls)
                {
                    if (component is classeBotao botao)
                    {
                        botao.BackgroundImage = botao.Habilitado ? botao.ImagemHabilitado : botao.ImagemDesabilitado;
                    }

                }

                foreach (Control component in panelESocial.Controls)
                {
                    if (component is classeBotao botao)
                    {
                        botao.BackgroundImage = botao.Habilitado ? botao.ImagemHabilitado : botao.ImagemDesabilitado;
                    }

                }

                foreach (Control component in panelDocFiscais.Controls)
                {
                    if (component is classeBotao botao)
                    {
                        botao.BackgroundImage = botao.Habilitado ? botao.ImagemHabilitado : botao.ImagemDesabilitado;
                    }

                }

                foreach (Control component in panelIceberg.Controls)
                {
                    if (component is classeBotao botao)
                    {
                        botao.BackgroundImage = botao.Habilitado ? botao.ImagemHabilitado : botao.ImagemDesabilitado;
                    }

                }

                foreach (Control component in panelLanctosContabeis.Controls)
                {
                    if (component is classeBotao botao)
                    {
                        botao.BackgroundImage = botao.Habilitado ? botao.ImagemHabilitado : botao.ImagemDesabilitado;
                    }

                }

            }
            catch (Exception ex)
            {

                MessageBox.Show(" Erro Repaint" + ex.Message);
            }

        }

        /// <summary>
        /// Removes every runtime button, then restores the state the constructor recorded. The
        /// buttons are collected first and removed in a second pass, because removing them inside
        /// the foreach would change the Controls collection being enumerated. Only classeBotao
        /// controls are collected, so the section labels always stay.
        /// </summary>
        public void deletaBotoesBarra()
        {

            List<classeBotao> itemRemoverAtendimento = new List<classeBotao>();
            List<classeBotao> itemRemoverProcessos = new List<classeBotao>();
            List<classeBotao> itemRemoverCentraldeSolucoes = new List<classeBotao>();
            List<classeBotao> itemRemoverInformacoesLegais = new List<classeBotao>();
            List<classeBotao> itemRemoverAgenteDeComunicacao = new List<classeBotao>();
            List<classeBotao> itemRemoverOnBalance = new List<classeBotao>();
            List<classeBotao> itemRemoverESocial = new List<classeBotao>();
            List<classeBotao> itemRemoverDocFiscais = new List<classeBotao>();
            List<classeBotao> itemRemoverIceberg = new List<classeBotao>();
            List<classeBotao> itemRemoverLanctosContabeis = new List<classeBotao>();

            //Apenas os botões que não são inicias e exlcusivos de cada panel
            foreach (Control component in panelAtendimento.Controls)
            {
                if (component is classeBotao botao)
                {
                    // In panelAtendimento the designer-made btnConexao is kept; every other button
                    // there came from addBotao.
                    if (component != btnConexao)
                        itemRemoverAtendimento.Add(botao);
                }
            }
            //Apenas os botões que não são inicias e exlcusivos de cada panel
            foreach (Control component in panelProcessos.Controls)
            {
                if (component is classeBotao botao)
                {
                    // panelProcessos and panelCentraldeSolucoes each contain one hidden template
                    // button, which is excluded so later calls to addBotao can still read its
                    // size.
                    if (component != btnRetangularPadrao)
                        itemRemoverProcessos.Add(botao);
                }
            }
            //Apenas os botões que não são inicias e exlcusivos de cada panel
            foreach (Control component in panelCentraldeSolucoes.Controls)
            {
                if (component is classeBotao botao)
                {
                    if (component != btnCircularPadrao)
                        itemRemoverCentraldeSolucoes.Add(botao);
                }
            }
            //Apenas os botões que não são inicias e exlcusivos de cada panel
            foreach (Control component in panelAgenteDeComunicacao.Controls)
            {
                if (component is classeBotao botao)
                {
                    // btnRetangularPadrao is not a child of this or the following panels, so every
                    // button in them is removed.
                    if (component != btnRetangularPadrao)
                        itemRemoverAgenteDeComunicacao.Add(botao);
                }
            }
            //Apenas os botões que não são inicias e exlcusivos de cada panel
            foreach (Control component in panelOnBalance.Controls)
            {
                if (component is classeBotao botao)
                {
                    if (component != btnRetangularPadrao)
                        itemRemoverOnBalance.Add(botao);
                }
            }
            //Apenas os botões que não são inicias e exlcusivos de cada panel
            foreach (Control component in panelESocial.Controls)
            {
                if (component is classeBotao botao)
                {
                    if (component != btnRetangularPadrao)
                        itemRemoverESocial.Add(botao);
                }
            }
            //Apenas os botões que não são inicias e exlcusivos de cada panel
            foreach (Control component in panelDocFiscais.Controls)
            {
                if (component is classeBotao botao)
                {
                    if (component != btnRetangularPadrao)
                        itemRemoverDocFiscais.Add(botao);
                }
            }
            //Apenas os botões que não são inicias e exlcusivos de cada panel
            foreach (Control component in panelIceberg.Controls)
            {
                if (component is classeBotao botao)
                {
                    if (component != btnRetangularPadrao)
                        itemRemoverIceberg.Add(botao);
                }
            }
            //Apenas os botões que não são inicias e exlcusivos de cada panel
            foreach (Control component in panelLanctosContabeis.Controls)
            {
                if (component is classeBotao botao)
                {
                    if (component != btnRetangularPadrao)
                        itemRemoverLanctosContabeis.Add(botao);
                }
            }


            //remove os itens selecionados acima
            foreach (classeBotao btn in itemRemoverAtendimento)
            {
                // Each button is detached from its panel, its tooltip entry is cleared by passing
                // null, and it is disposed. This control owns the buttons addBotao created, so
                // nothing else releases them.
                panelAtendimento.Controls.Remove(btn);
                tooltipButton.SetToolTip(btn, null);
                btn.Dispose();
            }
            foreach (classeBotao btn in itemRemoverProcessos)
            {
                panelProcessos.Controls.Remove(btn);
                tooltipButton.SetToolTip(btn, null);
                btn.Dispose();
            }
            foreach (classeBotao btn in itemRemoverCentraldeSolucoes)
            {
                panelCentraldeSolucoes.Controls.Remove(btn);
                tooltipButton.SetToolTip(btn, null);
                btn.Dispose();
            }
            foreach (classeBotao btn in itemRemoverAgenteDeComunicacao)
            {
                panelAgenteDeComunicacao.Controls.Remove(btn);
                tooltipButton.SetToolTip(btn, null);
                btn.Dispose();
            }
            foreach (classeBotao btn in itemRemoverOnBalance)
            {
                panelOnBalance.Controls.Remove(btn);
                tooltipButton.SetToolTip(btn, null);
                btn.Dispose();
            }
            foreach (classeBotao btn in itemRemoverESocial)
            {
                panelESocial.Controls.Remove(btn);
                tooltipButton.SetToolTip(btn, null);
                btn.Dispose();
            }
            foreach (classeBotao btn in itemRemoverDocFiscais)
            {
                panelDocFiscais.Controls.Remove(btn);
                tooltipButton.SetToolTip(btn, null);
                btn.Dispose();
            }
            foreach (classeBotao btn in itemRemoverIceberg)
            {
                panelIceberg.Controls.Remove(btn);
                tooltipButton.SetToolTip(btn, null);
                btn.Dispose();
            }
            foreach (classeBotao btn in itemRemoverLanctosContabeis)
            {
                panelLanctosContabeis.Controls.Remove(btn);
                tooltipButton.SetToolTip(btn, null);
                btn.Dispose();
            }


            //reinicia variaveis
            locationBtnInicialAtendimento = new Point(btnConexao.Location.X + btnConexao.Width + DISTANCIA_ATENDIMENTO_PADRAO, btnConexao.Location.Y);
            // The insertion points are recomputed from the label positions, as in the constructor,
            // so the next addBotao starts right after each label again.
            locationBtnInicialProcessos = new Point(lblProcessos.Location.X + lblProcessos.Width + DISTANCIA_PROCESSOS_PADRAO, btnRetangularPadrao.Location.Y);
            locationBtnInicialCentraldeSolucoes = new Point(lblCentraldeSolucoes.Location.X + lblCentraldeSolucoes.Width + DISTANCIA_CENTRAL_DE_SOLUCOES_PADRAO, btnRetangularPadrao.Location.Y);
            locationBtnInicialAgenteDeComunicacao = new Point(lblAgentedeComunicacao.Location.X + lblAgentedeComunicacao.Width + DISTANCIA_AGENTE_DE_COMUNICACAO_PADRAO, btnRetangularPadrao.Location.Y);
            // For OnBalance and eSocial, Y comes from btnRetangularPadrao here but from
            // btnCircularPadrao in the constructor. Both buttons have Y = 3 in the designer.
            locationBtnInicialOnBalance = new Point(lblOnBalance.Location.X + lblOnBalance.Width + DISTANCIA_ONBALANCE_PADRAO, btnRetangularPadrao.Location.Y);
            locationBtnInicialESocial = new Point(lblESocial.Location.X + lblESocial.Width + DISTANCIA_ESOCIAL_PADRAO, btnRetangularPadrao.Location.Y);
            locationBtnInicialDocFiscais = new Point(lblDocFiscais.Location.X + lblDocFiscais.Width + DISTANCIA_DOCFISCAIS_PADRAO, btnRetangularPadrao.Location.Y);
            locationBtnInicialIceberg = new Point(lblIceberg.Location.X + lblIceberg.Width + DISTANCIA_ICEBERG_PADRAO, btnRetangularPadrao.Location.Y);
            locationBtnInicialLanctosContabeis = new Point(lblLanctosContabeis.Location.X + lblLanctosContabeis.Width + DISTANCIA_LANCTOSCONTABEIS_PADRAO, btnRetangularPadrao.Location.Y);
            // Panel widths are restored from the constructor snapshot, which removes the growth
            // added by addBotao.
            panelAtendimento.Width = widthBarraAtendimentoPadrao;
            panelProcessos.Width = widthBarraProcessosPadrao;
            panelCentraldeSolucoes.Width = widthBarraCentradeSolucoesPadrao;
            panelAgenteDeComunicacao.Width = widthBarraAgenteDeComunicacaoPadrao;
            panelOnBalance.Width = widthBarraOnBalance;
            panelESocial.Width = widthBarraESocial;
            panelDocFiscais.Width = widthBarraDocFiscais;
            panelIceberg.Width = widthBarraIceberg;
            panelLanctosContabeis.Width = widthBarraLanctosContabeis;

            // Panel and connection button locations are restored last, after the insertion points
            // were computed from the positions at the time of the call.
            reiniciaPositionBotoes();
        }

        /// <summary>
        /// Switches the first section label between two texts with fixed widths, then rebuilds the
        /// layout of that section from the label width. For true the width is 48: the panel becomes
        /// 48 + 22 = 70 wide, btnConexao moves to X=49, and the insertion point becomes 49 + 18 + 5
        /// = 72. For false the width is 91, giving a panel of 113, the button at 92 (its designer
        /// position) and the insertion point at 115. Buttons already added to this section are not
        /// moved.
        /// </summary>
        public void alteraTextoLabelAtendimento(bool abOnvio)
        {
            if (abOnvio)
            {
                lblAtendimento.Text = "Onvio";
                lblAtendimento.Width = 48;
            }
            else
            {
                lblAtendimento.Text = "Atendimento";
                lblAtendimento.Width = 91;
            }
            panelAtendimento.Width = lblAtendimento.Width + 22;
            btnConexao.Location = new Point(lblAtendimento.Width + 1, btnConexao.Location.Y);
            locationBtnInicialAtendimento = new Point(btnConexao.Location.X + btnConexao.Width + DISTANCIA_ATENDIMENTO_PADRAO, btnConexao.Location.Y);
        }
        #endregion

        /// <summary>
        /// panelGeral.MouseDown is wired to this overload because it matches MouseEventHandler. The
        /// cast to EventArgs selects the other overload, so the call does not recurse into this
        /// one.
        /// </summary>
        private void panel_Click(object sender, MouseEventArgs e)
        {
            panel_Click(sender, (EventArgs)e);
        }

        #region PRIVATE FUNCTIONS

        /// <summary>
        /// Maps a section code to its panel. Codes 3, 6 and any unknown value fall through to the
        /// initial panelAtendimento, so this method never returns null.
        /// </summary>
        private Panel getPanel(int aiTipo)
        {
            Panel panel = panelAtendimento;
            switch (aiTipo)
            {
                case ATENDIMENTO:
                    panel = panelAtendimento;
                    break;
                case PROCESSOS:
                    panel = panelProcessos;
                    break;
                case CENTRAL_DE_SOLUCOES:
                    panel = panelCentraldeSolucoes;
                    break;
                case AGENTE_DE_COMUNICACAO:
                    panel = panelAgenteDeComunicacao;
                    break;
                case ONBALANCE:
                    panel = panelOnBalance;
                    break;
                case ESOCIAL:
                    panel = panelESocial;
                    break;
                case DOCFISCAIS:
                    panel = panelDocFiscais;
                    break;
                case ICEBERG:
                    panel = panelIceberg;
                    break;
                case LANCTOSCONTABEIS:
                    panel = panelLanctosContabeis;
                    break;
            }

            return panel;


        }


        /// <summary>
        /// Returns the first control with the given name if it is a classeBotao. It returns null
        /// when the panel is null, when no control has that name, or when the first match is not a
        /// button; later controls with the same name are never checked.
        /// </summary>
        private classeBotao getBotao(string asNomeComponente, Panel panel)
        {
            classeBotao botaocomponent = null;
            if (panel != null)
            {
                foreach (Control component in panel.Controls)
                {
                    if (component.Name == asNomeComponente)
                    {
                        if (!(component is classeBotao)) break;
                        botaocomponent = (classeBotao)component;
                        break;
                    }
                }
            }
            return botaocomponent;
        }


        /// <summary>
        /// Aligns panelAgenteDeComunicacao to the right edge of the given width, with the gap as a
        /// margin. The move happens only when the new X lies beyond the table layout's right edge.
        /// With width 1137 and a panel 68 wide, X = 1137 - 68 - 5 = 1064, which is past 832, so the
        /// panel moves. With width 800, X = 727, so the panel stays where it was.
        /// </summary>
        private void reposicionaPanels(int width)
        {

            //o panel restante é posicionado à direita, respeitando as sessões iniciais
            Point location = new Point(width - panelAgenteDeComunicacao.Width - DISTANCIA_AGENTE_DE_COMUNICACAO_PADRAO, panelAgenteDeComunicacao.Location.Y);
            if (location.X > this.panelTableLayout.Location.X + this.panelTableLayout.Width)
            {
                panelAgenteDeComunicacao.Location = location;
            }

        }



        /// <summary>
        /// Wired to the table layout's Paint event in InitializeComponent and does nothing.
        /// </summary>
        private void panelTableLayout_Paint(object sender, PaintEventArgs e)
        {

        }

        private void lblIceberg_Click(object sender, EventArgs e)
        {

        }

        #endregion

        #region DESIGNER

        private System.ComponentModel.IContainer components;
        private PanelBase panelGeral;
        private Label lblProcessos;
        private Panel panelProcessos;
        private Panel panelAtendimento;
        private classeBotao btnConexao;
        private Label lblAtendimento;
        /// <summary>
        /// Hidden template buttons. addBotao copies their sizes, the insertion points take their Y,
        /// and deletaBotoesBarra deliberately keeps them.
        /// </summary>
        private classeBotao btnCircularPadrao;
        private classeBotao btnRetangularPadrao;
        private Panel panelAgenteDeComunicacao;
        private Label lblAgentedeComunicacao;
        private Panel panelCentraldeSolucoes;
        private TableLayoutPanel panelTableLayout;
        private Panel panelOnBalance;
        private Label lblOnBalance;
        private Panel panelESocial;
        private Label lblESocial;
        private Panel panelDocFiscais;
        private Panel panelIceberg;
        private Label lblIceberg;
        private Panel panelLanctosContabeis;
        private Label lblLanctosContabeis;
        private Label lblCentraldeSolucoes;
        private Label lblDocFiscais;

        /// <summary>
        /// Besides the designer container, this also disposes the shared tooltip provider, which is
        /// not part of components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing && tooltipButton != null)
            {
                tooltipButton.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout. panelGeral, anchored on all sides, holds the eight-column,
        /// one-row table layout and, outside it, panelAgenteDeComunicacao anchored top-right. The
        /// table places Atendimento, Processos, CentraldeSolucoes, ESocial, OnBalance, DocFiscais,
        /// LanctosContabeis and Iceberg in columns 0 to 7. The positions, sizes and label widths
        /// set here are what the constructor records and what the insertion points are computed
        /// from.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelGeral = new PanelBase();
            this.panelAgenteDeComunicacao = new Panel();
            this.lblAgentedeComunicacao = new Label();
            this.panelTableLayout = new TableLayoutPanel();
            this.panelLanctosContabeis = new Panel();
            this.lblLanctosContabeis = new Label();
            this.panelIceberg = new Panel();
            this.lblIceberg = new Label();
            this.panelCentraldeSolucoes = new Panel();
            this.btnCircularPadrao = new classeBotao();
            this.lblCentraldeSolucoes = new Label();
            this.panelAtendimento = new Panel();
            this.btnConexao = new classeBotao();
            this.lblAtendimento = new Label();
            this.panelProcessos = new Panel();
            this.lblProcessos = new Label();
            this.btnRetangularPadrao = new classeBotao();
            this.panelDocFiscais = new Panel();
            this.lblDocFiscais = new Label();
            this.panelOnBalance = new Panel();
            this.lblOnBalance = new Label();
            this.panelESocial = new Panel();
            this.lblESocial = new Label();
            this.panelGeral.SuspendLayout();
            this.panelAgenteDeComunicacao.SuspendLayout();
            this.panelTableLayout.SuspendLayout();
            this.panelLanctosContabeis.SuspendLayout();
            this.panelIceberg.SuspendLayout();
            this.panelCentraldeSolucoes.SuspendLayout();
            this.panelAtendimento.SuspendLayout();
            this.panelProcessos.SuspendLayout();
            this.panelDocFiscais.SuspendLayout();
            this.panelOnBalance.SuspendLayout();
            this.panelESocial.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelGeral
            // 
            this.panelGeral.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panelGeral.BackColor = Color.FromArgb(32, 75, 151);
            this.panelGeral.Controls.Add(this.panelAgenteDeComunicacao);
            this.panelGeral.Controls.Add(this.panelTableLayout);
            this.panelGeral.Location = new Point(0, 0);
            this.panelGeral.Name = "panelGeral";
            this.panelGeral.Size = new Size(1137, 30);
            this.panelGeral.TabIndex = 0;
            this.panelGeral.MouseDown += new MouseEventHandler(this.panel_Click);
            // 
            // panelAgenteDeComunicacao
            // 
            this.panelAgenteDeComunicacao.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.panelAgenteDeComunicacao.AutoSize = true;
            this.panelAgenteDeComunicacao.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelAgenteDeComunicacao.BackColor = Color.Transparent;
            this.panelAgenteDeComunicacao.Controls.Add(this.lblAgentedeComunicacao);
            this.panelAgenteDeComunicacao.Location = new Point(1068, 3);
            this.panelAgenteDeComunicacao.Name = "panelAgenteDeComunicacao";
            this.panelAgenteDeComunicacao.Size = new Size(68, 21);
            this.panelAgenteDeComunicacao.TabIndex = 14;
            // 
            // lblAgentedeComunicacao
            // 
            this.lblAgentedeComunicacao.BackColor = Color.Transparent;
            this.lblAgentedeComunicacao.Font = new Font("Segoe UI Light", 15F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            this.lblAgentedeComunicacao.ForeColor = Color.White;
            this.lblAgentedeComunicacao.Location = new Point(1, 1);
            this.lblAgentedeComunicacao.Margin = new Padding(0);
            this.lblAgentedeComunicacao.Name = "lblAgentedeComunicacao";
            this.lblAgentedeComunicacao.Padding = new Padding(0, 0, 13, 0);
            this.lblAgentedeComunicacao.Size = new Size(67, 20);
            this.lblAgentedeComunicacao.TabIndex = 7;
            this.lblAgentedeComunicacao.Text = "Agente";
            this.lblAgentedeComunicacao.TextAlign = ContentAlignment.TopRight;
            // 
            // panelTableLayout
            // 
            this.panelTableLayout.AutoSize = true;
            this.panelTableLayout.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelTableLayout.BackColor = Color.Transparent;
            this.panelTableLayout.ColumnCount = 8;
            this.panelTableLayout.ColumnStyles.Add(new ColumnStyle());
            this.panelTableLayout.ColumnStyles.Add(new ColumnStyle());
            this.panelTableLayout.ColumnStyles.Add(new ColumnStyle());
            this.panelTableLayout.ColumnStyles.Add(new ColumnStyle());
            this.panelTableLayout.ColumnStyles.Add(new ColumnStyle());
            this.panelTableLayout.ColumnStyles.Add(new ColumnStyle());
            this.panelTableLayout.ColumnStyles.Add(new ColumnStyle());
            this.panelTableLayout.ColumnStyles.Add(new ColumnStyle());
            this.panelTableLayout.Controls.Add(this.panelLanctosContabeis, 6, 0);
            this.panelTableLayout.Controls.Add(this.panelIceberg, 7, 0);
            this.panelTableLayout.Controls.Add(this.panelCentraldeSolucoes, 2, 0);
            this.panelTableLayout.Controls.Add(this.panelAtendimento, 0, 0);
            this.panelTableLayout.Controls.Add(this.panelProcessos, 1, 0);
            this.panelTableLayout.Controls.Add(this.panelDocFiscais, 5, 0);
            this.panelTableLayout.Controls.Add(this.panelOnBalance, 4, 0);
            this.panelTableLayout.Controls.Add(this.panelESocial, 3, 0);
            this.panelTableLayout.Location = new Point(0, 0);
            this.panelTableLayout.Margin = new Padding(0);
            this.panelTableLayout.Name = "panelTableLayout";
            this.panelTableLayout.RowCount = 1;
            this.panelTableLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.panelTableLayout.Size = new Size(832, 30);
            this.panelTableLayout.TabIndex = 16;
            this.panelTableLayout.Paint += new PaintEventHandler(this.panelTableLayout_Paint);
            // 
            // panelLanctosContabeis
            // 
            this.panelLanctosContabeis.AutoSize = true;
            this.panelLanctosContabeis.BackColor = Color.Transparent;
            this.panelLanctosContabeis.Controls.Add(this.lblLanctosContabeis);
            this.panelLanctosContabeis.Location = new Point(561, 3);
            this.panelLanctosContabeis.Margin = new Padding(12, 3, 0, 3);
            this.panelLanctosContabeis.Name = "panelLanctosContabeis";
            this.panelLanctosContabeis.Size = new Size(119, 21);
            this.panelLanctosContabeis.TabIndex = 23;
            // 
            // lblLanctosContabeis
            // 
            this.lblLanctosContabeis.BackColor = Color.Transparent;
            this.lblLanctosContabeis.Font = new Font("Segoe UI Light", 15F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            this.lblLanctosContabeis.ForeColor = Color.White;
            this.lblLanctosContabeis.Location = new Point(-4, 1);
            this.lblLanctosContabeis.Margin = new Padding(0);
            this.lblLanctosContabeis.Name = "lblLanctosContabeis";
            this.lblLanctosContabeis.Size = new Size(123, 20);
            this.lblLanctosContabeis.TabIndex = 10;
            this.lblLanctosContabeis.Text = "Lanctos Contábeis";
            // 
            // panelIceberg
            // 
            this.panelIceberg.AutoSize = true;
            this.panelIceberg.BackColor = Color.Transparent;
            this.panelIceberg.Controls.Add(this.lblIceberg);
            this.panelIceberg.Location = new Point(692, 3);
            this.panelIceberg.Margin = new Padding(12, 3, 0, 3);
            this.panelIceberg.Name = "panelIceberg";
            this.panelIceberg.Size = new Size(140, 21);
            this.panelIceberg.TabIndex = 21;
            // 
            // lblIceberg
            // 
            this.lblIceberg.BackColor = Color.Transparent;
            this.lblIceberg.Font = new Font("Segoe UI Light", 15F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            this.lblIceberg.ForeColor = Color.White;
            this.lblIceberg.Location = new Point(0, 1);
            this.lblIceberg.Margin = new Padding(0);
            this.lblIceberg.Name = "lblIceberg";
            this.lblIceberg.Size = new Size(140, 20);
            this.lblIceberg.TabIndex = 10;
            this.lblIceberg.Text = "Contabilidade Digital";
            // 
            // panelCentraldeSolucoes
            // 
            this.panelCentraldeSolucoes.AutoSize = true;
            this.panelCentraldeSolucoes.BackColor = Color.Transparent;
            this.panelCentraldeSolucoes.Controls.Add(this.btnCircularPadrao);
            this.panelCentraldeSolucoes.Controls.Add(this.lblCentraldeSolucoes);
            this.panelCentraldeSolucoes.Location = new Point(228, 3);
            this.panelCentraldeSolucoes.Margin = new Padding(12, 3, 0, 3);
            this.panelCentraldeSolucoes.Name = "panelCentraldeSolucoes";
            this.panelCentraldeSolucoes.Size = new Size(75, 24);
            this.panelCentraldeSolucoes.TabIndex = 14;
            // 
            // btnCircularPadrao
            // 
            this.btnCircularPadrao.BackColor = Color.FromArgb(32, 75, 151);
            this.btnCircularPadrao.BackgroundImage = Resource.at_conectar_d;
            this.btnCircularPadrao.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnCircularPadrao.EventoPB = null;
            this.btnCircularPadrao.FlatAppearance.BorderSize = 0;
            this.btnCircularPadrao.FlatStyle = FlatStyle.Flat;
            this.btnCircularPadrao.Habilitado = true;
            this.btnCircularPadrao.Location = new Point(54, 3);
            this.btnCircularPadrao.Name = "btnCircularPadrao";
            this.btnCircularPadrao.Size = new Size(18, 18);
            this.btnCircularPadrao.TabIndex = 9;
            this.btnCircularPadrao.UseVisualStyleBackColor = false;
            this.btnCircularPadrao.Visible = false;
            // 
            // lblCentraldeSolucoes
            // 
            this.lblCentraldeSolucoes.BackColor = Color.Transparent;
            this.lblCentraldeSolucoes.Font = new Font("Segoe UI Light", 15F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            this.lblCentraldeSolucoes.ForeColor = Color.White;
            this.lblCentraldeSolucoes.Location = new Point(-4, 1);
            this.lblCentraldeSolucoes.Margin = new Padding(0);
            this.lblCentraldeSolucoes.Name = "lblCentraldeSolucoes";
            this.lblCentraldeSolucoes.Size = new Size(57, 20);
            this.lblCentraldeSolucoes.TabIndex = 10;
            this.lblCentraldeSolucoes.Text = "Suporte";
            // 
            // panelAtendimento
            // 
            this.panelAtendimento.AutoSize = true;
            this.panelAtendimento.BackColor = Color.Transparent;
            this.panelAtendimento.Controls.Add(this.btnConexao);
            this.panelAtendimento.Controls.Add(this.lblAtendimento);
            this.panelAtendimento.Location = new Point(3, 3);
            this.panelAtendimento.Margin = new Padding(3, 3, 0, 3);
            this.panelAtendimento.Name = "panelAtendimento";
            this.panelAtendimento.Size = new Size(113, 24);
            this.panelAtendimento.TabIndex = 12;
            // 
            // btnConexao
            // 
            this.btnConexao.BackColor = Color.FromArgb(32, 75, 151);
            this.btnConexao.BackgroundImage = Resource.at_conectar_d;
            this.btnConexao.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnConexao.EventoPB = null;
            this.btnConexao.FlatAppearance.BorderSize = 0;
            this.btnConexao.FlatStyle = FlatStyle.Flat;
            this.btnConexao.Habilitado = true;
            this.btnConexao.Location = new Point(92, 3);
            this.btnConexao.Name = "btnConexao";
            this.btnConexao.Size = new Size(18, 18);
            this.btnConexao.TabIndex = 8;
            this.btnConexao.UseVisualStyleBackColor = false;
            this.btnConexao.Visible = false;
            this.btnConexao.Click += new EventHandler(this.btnConexao_Click);
            // 
            // lblAtendimento
            // 
            this.lblAtendimento.BackColor = Color.Transparent;
            this.lblAtendimento.Font = new Font("Segoe UI Light", 15F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            this.lblAtendimento.ForeColor = Color.White;
            this.lblAtendimento.Location = new Point(0, 1);
            this.lblAtendimento.Margin = new Padding(0);
            this.lblAtendimento.Name = "lblAtendimento";
            this.lblAtendimento.Size = new Size(91, 20);
            this.lblAtendimento.TabIndex = 7;
            this.lblAtendimento.Text = "Atendimento";
            // 
            // panelProcessos
            // 
            this.panelProcessos.AutoSize = true;
            this.panelProcessos.BackColor = Color.Transparent;
            this.panelProcessos.Controls.Add(this.lblProcessos);
            this.panelProcessos.Controls.Add(this.btnRetangularPadrao);
            this.panelProcessos.Location = new Point(128, 3);
            this.panelProcessos.Margin = new Padding(12, 3, 0, 3);
            this.panelProcessos.Name = "panelProcessos";
            this.panelProcessos.Size = new Size(88, 24);
            this.panelProcessos.TabIndex = 11;
            // 
            // lblProcessos
            // 
            this.lblProcessos.BackColor = Color.Transparent;
            this.lblProcessos.Font = new Font("Segoe UI Light", 15F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            this.lblProcessos.ForeColor = Color.White;
            this.lblProcessos.Location = new Point(-4, 1);
            this.lblProcessos.Margin = new Padding(0);
            this.lblProcessos.Name = "lblProcessos";
            this.lblProcessos.Size = new Size(71, 20);
            this.lblProcessos.TabIndex = 7;
            this.lblProcessos.Text = "Processos";
            // 
            // btnRetangularPadrao
            // 
            this.btnRetangularPadrao.BackColor = Color.FromArgb(32, 75, 151);
            this.btnRetangularPadrao.BackgroundImage = Resource.pr_meusprocessos_d;
            this.btnRetangularPadrao.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnRetangularPadrao.EventoPB = null;
            this.btnRetangularPadrao.FlatAppearance.BorderSize = 0;
            this.btnRetangularPadrao.FlatStyle = FlatStyle.Flat;
            this.btnRetangularPadrao.Habilitado = true;
            this.btnRetangularPadrao.Location = new Point(67, 3);
            this.btnRetangularPadrao.Name = "btnRetangularPadrao";
            this.btnRetangularPadrao.Size = new Size(18, 18);
            this.btnRetangularPadrao.TabIndex = 9;
            this.btnRetangularPadrao.UseVisualStyleBackColor = false;
            this.btnRetangularPadrao.Visible = false;
            // 
            // panelDocFiscais
            // 
            this.panelDocFiscais.AutoSize = true;
            this.panelDocFiscais.BackColor = Color.Transparent;
            this.panelDocFiscais.Controls.Add(this.lblDocFiscais);
            this.panelDocFiscais.Location = new Point(465, 3);
            this.panelDocFiscais.Margin = new Padding(12, 3, 0, 3);
            this.panelDocFiscais.Name = "panelDocFiscais";
            this.panelDocFiscais.Size = new Size(84, 21);
            this.panelDocFiscais.TabIndex = 19;
            // 
            // lblDocFiscais
            // 
            this.lblDocFiscais.BackColor = Color.Transparent;
            this.lblDocFiscais.Font = new Font("Segoe UI Light", 15F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            this.lblDocFiscais.ForeColor = Color.White;
            this.lblDocFiscais.Location = new Point(-4, 1);
            this.lblDocFiscais.Margin = new Padding(0);
            this.lblDocFiscais.Name = "lblDocFiscais";
            this.lblDocFiscais.Size = new Size(88, 20);
            this.lblDocFiscais.TabIndex = 10;
            this.lblDocFiscais.Text = "Docs Fiscais";
            // 
            // panelOnBalance
            // 
            this.panelOnBalance.AutoSize = true;
            this.panelOnBalance.BackColor = Color.Transparent;
            this.panelOnBalance.Controls.Add(this.lblOnBalance);
            this.panelOnBalance.Location = new Point(380, 3);
            this.panelOnBalance.Margin = new Padding(12, 3, 0, 3);
            this.panelOnBalance.Name = "panelOnBalance";
            this.panelOnBalance.Size = new Size(73, 21);
            this.panelOnBalance.TabIndex = 16;
            // 
            // lblOnBalance
            // 
            this.lblOnBalance.BackColor = Color.Transparent;
            this.lblOnBalance.Font = new Font("Segoe UI Light", 15F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            this.lblOnBalance.ForeColor = Color.White;
            this.lblOnBalance.Location = new Point(-4, 1);
            this.lblOnBalance.Margin = new Padding(0);
            this.lblOnBalance.Name = "lblOnBalance";
            this.lblOnBalance.Size = new Size(77, 20);
            this.lblOnBalance.TabIndex = 10;
            this.lblOnBalance.Text = "OnBalance";
            // 
            // panelESocial
            // 
            this.panelESocial.AutoSize = true;
            this.panelESocial.BackColor = Color.Transparent;
            this.panelESocial.Controls.Add(this.lblESocial);
            this.panelESocial.Location = new Point(315, 3);
            this.panelESocial.Margin = new Padding(12, 3, 0, 3);
            this.panelESocial.Name = "panelESocial";
            this.panelESocial.Size = new Size(53, 22);
            this.panelESocial.TabIndex = 18;
            // 
            // lblESocial
            // 
            this.lblESocial.BackColor = Color.Transparent;
            this.lblESocial.Font = new Font("Segoe UI Light", 15F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            this.lblESocial.ForeColor = Color.White;
            this.lblESocial.Location = new Point(-4, 2);
            this.lblESocial.Margin = new Padding(0);
            this.lblESocial.Name = "lblESocial";
            this.lblESocial.Padding = new Padding(2, 0, 0, 0);
            this.lblESocial.Size = new Size(57, 20);
            this.lblESocial.TabIndex = 10;
            this.lblESocial.Text = "eSocial";
            // 
            // ToolbarInferior
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panelGeral);
            this.Name = "ToolbarInferior";
            this.Size = new Size(1137, 30);
            this.panelGeral.ResumeLayout(false);
            this.panelGeral.PerformLayout();
            this.panelAgenteDeComunicacao.ResumeLayout(false);
            this.panelTableLayout.ResumeLayout(false);
            this.panelTableLayout.PerformLayout();
            this.panelLanctosContabeis.ResumeLayout(false);
            this.panelIceberg.ResumeLayout(false);
            this.panelCentraldeSolucoes.ResumeLayout(false);
            this.panelAtendimento.ResumeLayout(false);
            this.panelProcessos.ResumeLayout(false);
            this.panelDocFiscais.ResumeLayout(false);
            this.panelOnBalance.ResumeLayout(false);
            this.panelESocial.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
