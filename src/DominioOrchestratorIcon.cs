/*
 * A COM-visible WinForms user control that shows one rendered button image and raises a
 * parameterless event when clicked. The image comes from OrchestratorButtonRenderer at a fixed
 * 930x300 and is cached in a field. OnPaint scales it to fit the client area, keeping its aspect
 * ratio, and centers it. Resizing and refreshImageDominioOrchestrator both go through
 * RefreshOrchestratorButtonImage, which disposes the previous bitmap before rendering a new one.
 * Dispose releases the last bitmap. The background is painted by hand so that a fully transparent
 * BackColor still shows Cores.CorResultadoPesquisa.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using DalvoLor.Utils;
using System.Runtime.InteropServices;

namespace DalvoLor
{
	[Guid("35172a8c-843a-4543-9c08-099b409e8c44")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("DalvoLor.__InteropUCTDominioOrchestratorIcon")]
	[ComClass(DominioOrchestratorIcon.ClassId, DominioOrchestratorIcon.InterfaceId, DominioOrchestratorIcon.EventsId)]
	public class DominioOrchestratorIcon : UserControl, _InteropUCDominioOrchestratorIcon
	{
		#region "Guids"
		public const string ClassId = "35172a8c-843a-4543-9c08-099b409e8c44";
		public const string InterfaceId = "35b83e65-8029-49bd-b07b-1a9e46c9a9ba";
		public const string EventsId = "2d34fa9e-6167-47e9-8c58-c3b6b976cf9d";
		#endregion
		#region "Fields"
		// Botões
		private TooltipBase tooltip;
		// Imagens
		public string nomeImagem = "orchestrator.png";
        private Image cachedButtonImage;
        private System.ComponentModel.IContainer components;
		#endregion
		#region "Construtor & Destructor"
		// Instancia a classe
		public DominioOrchestratorIcon()
		{
			// Runs first, so the BackColor it sets is replaced by Cores.CorResultadoPesquisa
			// below. The Size it sets raises OnResize before the handle exists, which is why the
			// image is rendered explicitly further down.
			this.InitializeComponent();
			// Permite cor de fundo transparente
			this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

			this.BorderStyle = BorderStyle.None;
			// Remove a região do UserControl para não limitar as dimensões
			this.Region = null;
			
			// Configura a cor de fundo
			this.BackColor = Cores.CorResultadoPesquisa;
			this.ForeColor = Cores.CorResultadoPesquisa;
			
			// Renderiza imagem do botão
			RefreshOrchestratorButtonImage();
			
			// Cria o tooltip
			this.tooltip = new TooltipBase(new System.Drawing.Font("Segoe UI Light", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point));
            this.tooltip.SetToolTip(this, "Domínio Orchestrator");
		}

		// Renderiza a imagem do botão
		private void RefreshOrchestratorButtonImage()
		{
			// Disposes the bitmap being replaced so that each refresh does not keep the previous
			// image alive; errors from disposal are ignored.
			if (this.cachedButtonImage != null)
			{
				try { this.cachedButtonImage.Dispose(); } catch { }
			}
			
			// Renderiza o botão
			this.cachedButtonImage = OrchestratorButtonRenderer.Render(930, 300);
			
			this.Invalidate();
		}

		// Sobrescreve o OnPaintBackground para desenhar o fundo com a cor do controle
		protected override void OnPaintBackground(PaintEventArgs e)
		{
			Color backColor = this.BackColor;
			
			// Color.Transparent has alpha 0, so the second test covers it too. Any fully
			// transparent color falls back to the search-result color instead of painting nothing.
			if (backColor == System.Drawing.Color.Transparent || backColor.A == 0)
			{
				backColor = Cores.CorResultadoPesquisa;
			}
			
			using (var brush = new SolidBrush(backColor))
			{
				e.Graphics.FillRectangle(brush, e.ClipRectangle);
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			if (this.cachedButtonImage == null) return;

			int controlWidth = this.ClientSize.Width;
			int controlHeight = this.ClientSize.Height;
			
			int imgW = this.cachedButtonImage.Width;
			int imgH = this.cachedButtonImage.Height;
			
			// The smaller of the two ratios is used so the whole image fits. Example: a 93x100
			// client area gives min(93/930, 100/300) = 0.1, a 93x30 draw size, x = 0 and y = (100
			// - 30) / 2 = 35, so the image sits in the vertical center.
			float scale = Math.Min((float)controlWidth / imgW, (float)controlHeight / imgH);
			
			int renderW = (int)(imgW * scale);
			int renderH = (int)(imgH * scale);
			
			int x = (controlWidth - renderW) / 2;
			int y = (controlHeight - renderH) / 2;
			
			e.Graphics.DrawImage(this.cachedButtonImage, x, y, renderW, renderH);
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			
			// Skips rendering while the control is still being built; the constructor renders once
			// itself.
			if (!this.IsHandleCreated) return;
			
			// Re-renderiza a imagem quando o controle é redimensionado
			RefreshOrchestratorButtonImage();
			this.Invalidate();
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
        public delegate void botaoIniciarClickDominioOrchestratorEventHandler();

        /// <summary>
        /// Raised with no arguments from the Click handler; it is null while nobody has subscribed.
        /// </summary>
        public event botaoIniciarClickDominioOrchestratorEventHandler botaoIniciarClickDominioOrchestrator;

        // Botão clicado
        private void DominioOrchestratorIcon_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // BUTTON CLICKED
                if (this.botaoIniciarClickDominioOrchestrator != null)
                {
                    this.botaoIniciarClickDominioOrchestrator();
                }
            }
            catch (Exception)
            {
                // Any exception thrown by a subscriber is caught here and shown as a generic
                // message, so it does not leave this handler.
                MessageBox.Show("Falha ao abrir chat. Por favor, tente novamente mais tarde. Se o problema persistir, contate o suporte técnico.");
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
                // Replacing the tooltip does not dispose the previous one; Dispose releases only
                // the instance held at that moment.
                this.tooltip = value;
            }
        }
		
		//	Item focado
        private void DominioOrchestratorIcon_MouseEnter(object sender, System.EventArgs e)
        {
			// Sem mudança visual - a imagem é renderizada diretamente
        }

        private void DominioOrchestratorIcon_MouseLeave(object sender, System.EventArgs e)
        {
			// Sem mudança visual - a imagem é renderizada diretamente
        }
		
		public void refreshImageDominioOrchestrator()
		{
			// Re-renderiza a imagem do botão
			RefreshOrchestratorButtonImage();
			
			// Força o parent a redesenhar a área deste controle
			if (this.Parent != null)
			{
				// Passing true also invalidates the parent's child controls in that rectangle, so
				// the parent repaints the area behind this control along with it.
				this.Parent.Invalidate(this.Bounds, true);
			}
		}
        #endregion

        // Limpa recursos
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                
                // Libera a imagem cacheada
                if (this.cachedButtonImage != null)
                {
                    try
                    {
                        this.cachedButtonImage.Dispose();
                    }
                    catch
                    {
                    }
                    // Cleared so that a later OnPaint finds null and returns early instead of
                    // drawing a disposed image.
                    this.cachedButtonImage = null;
                }
            }
            if (disposing && tooltip != null)
            {
                tooltip.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 56x56 is both the default size and the minimum size. The control's own Click, MouseEnter
        /// and MouseLeave are wired here, and the two mouse handlers are empty.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // DominioOrchestratorIcon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.MinimumSize = new System.Drawing.Size(56, 56);
            this.Name = "DominioOrchestratorIcon";
            this.Size = new System.Drawing.Size(56, 56);
            this.Click += new System.EventHandler(this.DominioOrchestratorIcon_Click);
            this.MouseEnter += new System.EventHandler(this.DominioOrchestratorIcon_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.DominioOrchestratorIcon_MouseLeave);
            this.ResumeLayout(false);
        }
    }
}
