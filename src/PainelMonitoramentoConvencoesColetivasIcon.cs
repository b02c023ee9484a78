/*
 * A COM-visible WinForms user control that shows the icon for the panel named in its tooltip: a
 * 40x40 picture with an orange counter button laid over its top-right corner. Both the picture and
 * the counter raise the parameterless botaoIniciarClickPainelMonitoramento event when clicked. The
 * picture is fetched from GerenciaDiretorio.getImagem by name, with a second argument of true on
 * mouse enter and false on mouse leave. setQuantidadeNotificacoes stores a count and shows, hides
 * or invalidates the counter, and the counter's Paint handler turns that stored count into text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using DalvoLor.Utils;
using System.Runtime.InteropServices;

namespace DalvoLor
{
    [Guid("796AD4CF-E677-451F-96E4-B2AEDDB6AFEA")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("DalvoLor.__InteropUCPainelMonitoramentoConvencoesColetivasIcon")]
    [ComClass(PainelMonitoramentoConvencoesColetivasIcon.ClassId, PainelMonitoramentoConvencoesColetivasIcon.InterfaceId, PainelMonitoramentoConvencoesColetivasIcon.EventsId)]
    public class PainelMonitoramentoConvencoesColetivasIcon : UserControl, _InteropUCPainelMonitoramentoConvencoesColetivasIcon
    {
        #region "Guids"
        public const string ClassId = "796AD4CF-E677-451F-96E4-B2AEDDB6AFEA";
        public const string InterfaceId = "4B3DC6C7-C979-4274-B4BC-19D0CB8BD35A";
        public const string EventsId = "A3DDE67B-B605-40C7-A0C4-FC3FB0CA9801";
        #endregion

        #region "Fields"
        // Botões
        private TooltipBase tooltip;
        /// <summary>
        /// Written by setQuantidadeNotificacoes and read by the counter's Paint handler. It starts
        /// at 0, so nothing is drawn until a count is set.
        /// </summary>
        private int iiQuantidadeNotificacoes = 0;
        private System.ComponentModel.IContainer components;
        private PictureBox picturePainelMonitoramentoConvencoesColetivas;
        private classeBotao btnIndicadorNotificacoes;
        // Imagens
        public string nomeImagem = "monitoramento_convencoes.png";
        #endregion

        #region "Constructor & Destructor"
        // Instancia a classe
        public PainelMonitoramentoConvencoesColetivasIcon()
        {
            this.InitializeComponent();
                this.BorderStyle = BorderStyle.None;
                this.ForeColor = Cores.CorResultadoPesquisa;
                // Carrega imagem
                this.picturePainelMonitoramentoConvencoesColetivas.Image = GerenciaDiretorio.getImagem(this.nomeImagem);
                this.tooltip = new TooltipBase(new System.Drawing.Font("Segoe UI Light", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point));
                // Attached to the picture box rather than to the UserControl, because the picture
                // covers the whole 40x40 area and receives the hover.
                this.tooltip.SetToolTip(this.picturePainelMonitoramentoConvencoesColetivas, "Painel de Monitoramento das Convenções Coletivas (Ctrl + F10)");
        }

        // Registra o controle ActiveX no registro do COM+
        [EditorBrowsable(EditorBrowsableState.Always)]
        [ComRegisterFunction()]
        static void Register(Type t)
        {
            ComRegistration.RegisterControl(t);
        }

        // Remove o controle ActiveX do registro do COM+
        [EditorBrowsable(EditorBrowsableState.Always)]
        [ComUnregisterFunction()]
        static void Unregister(Type t)
        {
            ComRegistration.UnregisterControl(t);
        }

        // 	Delegate de evento
        public delegate void botaoIniciarClickEventHandler();

        /// <summary>
        /// Null until a host subscribes; both click handlers check for that before raising it.
        /// </summary>
        public event botaoIniciarClickEventHandler botaoIniciarClickPainelMonitoramento;

        // Botão clicado
        private void picturePainelMonitoramentoConvencoesColetivas_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // BUTTON CLICKED
                if (this.botaoIniciarClickPainelMonitoramento != null)
                {
                    this.botaoIniciarClickPainelMonitoramento();
                }
            }
            catch (Exception Ex)
            {
                // Exceptions from subscribers are caught and reported with their message, so they
                // do not leave this handler.
                MessageBox.Show(" Erro botaoPainelMonitoramentoConvencoesColetivas_Click " + Ex.Message);
            }
        }

        // 	Criar tooltip
        public TooltipBase ToolTip
        {
            get
            {
                return this.tooltip;
            }
            set
            {
                this.tooltip = value;
            }
        }

        //	Item focado
        private void picturePainelMonitoramentoConvencoesColetivas_MouseEnter(object sender, System.EventArgs e)
        {
            try
            {
                // Called with true here and with false on leave, so the picture changes each time
                // the pointer crosses it. If the load throws, the error is shown in a message box
                // and the previous image stays.
                this.picturePainelMonitoramentoConvencoesColetivas.Image = GerenciaDiretorio.getImagem(this.nomeImagem, true);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(" Erro PainelMonitoramentoConvencoesColetivasIcon OnMouseEnter " + Ex.Message);
            }
            // Raises this control's own MouseEnter for its subscribers, because the pointer enters
            // the child picture rather than the UserControl.
            base.OnMouseEnter(e);
        }

        private void picturePainelMonitoramentoConvencoesColetivas_MouseLeave(object sender, System.EventArgs e)
        {
            try
            {
                this.picturePainelMonitoramentoConvencoesColetivas.Image = GerenciaDiretorio.getImagem(this.nomeImagem, false);
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Erro PainelMonitoramentoConvencoesColetivasIcon OnMouseLeave " + Ex.Message);
            }
            base.OnMouseLeave(e);
        }

        public void refreshImagePainelMonitoramentoConvencoesColetivas()
        {
            // Reloads the image with the one-argument overload, as the constructor does.
            this.picturePainelMonitoramentoConvencoesColetivas.Image = GerenciaDiretorio.getImagem(this.nomeImagem);
        }

        public void setQuantidadeNotificacoes(int aiQuantidadeNotificacoes)
        {
                this.iiQuantidadeNotificacoes = aiQuantidadeNotificacoes;
            // Zero and negative counts hide the counter. Show runs only when the counter is
            // hidden, and Invalidate always follows so the Paint handler picks up the new count
            // even when the counter was already visible.
            if (aiQuantidadeNotificacoes > 0)
            {
                if (!this.btnIndicadorNotificacoes.Visible)
                {
                    this.btnIndicadorNotificacoes.Show();
                }
                this.btnIndicadorNotificacoes.Invalidate();
            }
            else
            {
                this.btnIndicadorNotificacoes.Hide();
            }
        }

        private void btnIndicadorNotificacoes_Paint(object sender, PaintEventArgs e)
        {
            int intX = 0;
            int intY = 2;
            if (this.iiQuantidadeNotificacoes > 0)
            {
                string strTexto;
                // Called on every paint with a flag that is true from 100 upward, the range where
                // the label becomes "99+".
                IconeBase.ajustaIndicador(this.btnIndicadorNotificacoes, this.iiQuantidadeNotificacoes >= 100);

                // Three ranges choose the label and its offset inside the 20x20 button: 3 gives
                // "3" at (5,3), 58 gives "58" at (2,3), and 250 gives "99+" at (0,4).
                if (this.iiQuantidadeNotificacoes < 10)
                {
                    intX = 5;
                    intY = 3;
                    strTexto = this.iiQuantidadeNotificacoes.ToString();
                }
                else if (this.iiQuantidadeNotificacoes < 100)
                {
                    intX = 2;
                    intY = 3;
                    strTexto = this.iiQuantidadeNotificacoes.ToString();
                }
                else
                {
                    intX = 0;
                    intY = 4;
                    strTexto = "99+";
                }

                // A bold 8-point font is built for this paint only and disposed right after
                // drawing.
                using (var font = new Font("Segoe UI Light", 8, FontStyle.Bold))
                {
                    e.Graphics.DrawString(strTexto, font, Brushes.White, new Point(intX, intY));
                }
            }
        }

        private void btnIndicadorNotificacoes_Click(object sender, EventArgs e)
        {
            if (this.botaoIniciarClickPainelMonitoramento != null)
            {
                // A click on the counter raises the same event as a click on the picture. Unlike
                // the picture's handler, no try/catch surrounds this call.
                this.botaoIniciarClickPainelMonitoramento();
            }
            }
        #endregion

        // Limpa recursos
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Disposes the tooltip that the ToolTip property holds at this point, including one
            // assigned through the setter.
            if (disposing && tooltip != null)
            {
                tooltip.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adding the counter before the picture puts it in front in the z-order. Its Top|Right
        /// anchor at (19,1) keeps it in that corner on resize, and Visible = false keeps it hidden
        /// until setQuantidadeNotificacoes receives a positive count.
        /// </summary>
        private void InitializeComponent()
        {
            this.picturePainelMonitoramentoConvencoesColetivas = new PictureBox();
            this.btnIndicadorNotificacoes = new classeBotao();
            ((System.ComponentModel.ISupportInitialize)(this.picturePainelMonitoramentoConvencoesColetivas)).BeginInit();
            this.SuspendLayout();
            // 
            // picturePainelMonitoramentoConvencoesColetivas
            // 
            this.picturePainelMonitoramentoConvencoesColetivas.Location = new System.Drawing.Point(0, 0);
            this.picturePainelMonitoramentoConvencoesColetivas.Name = "picturePainelMonitoramentoConvencoesColetivas";
            this.picturePainelMonitoramentoConvencoesColetivas.Size = new System.Drawing.Size(40, 40);
            this.picturePainelMonitoramentoConvencoesColetivas.TabIndex = 0;
            this.picturePainelMonitoramentoConvencoesColetivas.TabStop = false;
            this.picturePainelMonitoramentoConvencoesColetivas.Click += new System.EventHandler(this.picturePainelMonitoramentoConvencoesColetivas_Click);
            this.picturePainelMonitoramentoConvencoesColetivas.MouseEnter += new System.EventHandler(this.picturePainelMonitoramentoConvencoesColetivas_MouseEnter);
            this.picturePainelMonitoramentoConvencoesColetivas.MouseLeave += new System.EventHandler(this.picturePainelMonitoramentoConvencoesColetivas_MouseLeave);
            // 
            // btnIndicadorNotificacoes
            // 
            this.btnIndicadorNotificacoes.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnIndicadorNotificacoes.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnIndicadorNotificacoes.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnIndicadorNotificacoes.EventoPB = null;
            this.btnIndicadorNotificacoes.FlatAppearance.BorderSize = 0;
            this.btnIndicadorNotificacoes.FlatStyle = FlatStyle.Flat;
            this.btnIndicadorNotificacoes.Font = new System.Drawing.Font("Segoe UI Light", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnIndicadorNotificacoes.ForeColor = System.Drawing.Color.White;
            this.btnIndicadorNotificacoes.Habilitado = true;
            this.btnIndicadorNotificacoes.Location = new System.Drawing.Point(19, 1);
            this.btnIndicadorNotificacoes.Margin = new Padding(0);
            this.btnIndicadorNotificacoes.Name = "btnIndicadorNotificacoes";
            this.btnIndicadorNotificacoes.Size = new System.Drawing.Size(20, 20);
            this.btnIndicadorNotificacoes.TabIndex = 2;
            this.btnIndicadorNotificacoes.TabStop = false;
            this.btnIndicadorNotificacoes.UseVisualStyleBackColor = false;
            this.btnIndicadorNotificacoes.Visible = false;
            this.btnIndicadorNotificacoes.Click += new System.EventHandler(this.btnIndicadorNotificacoes_Click);
            this.btnIndicadorNotificacoes.Paint += new PaintEventHandler(this.btnIndicadorNotificacoes_Paint);
            // 
            // PainelMonitoramentoConvencoesColetivasIcon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.btnIndicadorNotificacoes);
            this.Controls.Add(this.picturePainelMonitoramentoConvencoesColetivas);
            this.Name = "PainelMonitoramentoConvencoesColetivasIcon";
            this.Size = new System.Drawing.Size(40, 40);
            ((System.ComponentModel.ISupportInitialize)(this.picturePainelMonitoramentoConvencoesColetivas)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
