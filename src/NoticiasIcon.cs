/*
 * A COM-visible WinForms user control made of a 40x40 picture with a small orange counter button
 * over its top-right corner. Clicking either one raises the parameterless
 * botaoIniciarClickNoticias event. Hovering swaps the picture by calling
 * GerenciaDiretorio.getImagem with true on enter and false on leave, and refreshImageNoticias
 * reloads it with the one-argument overload. setQuantidadeNotificacoes stores a count that the
 * counter's Paint handler reads to draw its text, so the count must be set before the counter
 * repaints for a new value to show.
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
	[Guid("77010014-2383-44c8-8f5b-bda56b8abec4")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("DalvoLor.__InteropUCTNoticiasIcon")]
	[ComClass(NoticiasIcon.ClassId, NoticiasIcon.InterfaceId, NoticiasIcon.EventsId)]
	public class NoticiasIcon : UserControl, _InteropUCNoticiasIcon
	{
		#region "Guids"
		public const string ClassId = "77010014-2383-44c8-8f5b-bda56b8abec4";
		public const string InterfaceId = "e3d0e829-ce83-41ea-9a39-0af5aec9f957";
		public const string EventsId = "3bc36b4f-3d66-42d5-b55f-e4f6279401ca";
		#endregion
		#region "Fields"
		// Botões
	    private TooltipBase tooltip;
        /// <summary>
        /// Last count passed to setQuantidadeNotificacoes; only the counter's Paint handler reads
        /// it.
        /// </summary>
        private int iiQuantidadeNotificacoes = 0;
        private System.ComponentModel.IContainer components;
        private PictureBox pictureNoticias;
        private classeBotao btnIndicadorNotificacoes;
		// Imagens
        public string nomeImagem = "noticias.png";
		#endregion
		#region "Constructor & Destructor"
		// Instancia a classe
		public NoticiasIcon()
		{
			this.InitializeComponent();
			this.BorderStyle = BorderStyle.None;
			this.ForeColor = Cores.CorResultadoPesquisa;
			// Carrega imagem
            this.pictureNoticias.Image = GerenciaDiretorio.getImagem(this.nomeImagem);
            this.tooltip = new TooltipBase(new System.Drawing.Font("Segoe UI Light", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point));
            // The tooltip is attached to the picture box, which is the same 40x40 size as the
            // control, so it appears over the picture rather than over the bare UserControl.
            this.tooltip.SetToolTip(this.pictureNoticias, "Notícias (Ctrl + F6)");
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

        public event botaoIniciarClickEventHandler botaoIniciarClickNoticias;

        // Botão clicado
        private void pictureNoticias_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // BUTTON CLICKED
                if (this.botaoIniciarClickNoticias != null)
                {
                    // Subscribers run synchronously; anything they throw is caught below and shown
                    // with its message.
                    this.botaoIniciarClickNoticias();
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(" Erro botaoNoticias_Click " + Ex.Message);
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
        private void pictureNoticias_MouseEnter(object sender, System.EventArgs e)
        {
            try
            {
                this.pictureNoticias.Image = GerenciaDiretorio.getImagem(this.nomeImagem, true);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(" Erro NoticiasIcon OnMouseEnter " + Ex.Message);
            }
            // After the image is swapped, raises the UserControl's own MouseEnter so its
            // subscribers also see the pointer entering the picture.
            base.OnMouseEnter(e);
        }

        private void pictureNoticias_MouseLeave(object sender, System.EventArgs e)
        {
            try
            {
                this.pictureNoticias.Image = GerenciaDiretorio.getImagem(this.nomeImagem, false);
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Erro NoticiasIcon OnMouseLeave " + Ex.Message);
            }
            base.OnMouseLeave(e);
        }

		public void refreshImageNoticias()
		{
            this.pictureNoticias.Image = GerenciaDiretorio.getImagem(this.nomeImagem);
		}

        public void setQuantidadeNotificacoes(int aiQuantidadeNotificacoes)
        {
            this.iiQuantidadeNotificacoes = aiQuantidadeNotificacoes;
            // A count of zero or less hides the counter. A positive count shows the counter if it
            // is hidden and invalidates it so the Paint handler redraws the new number.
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
                // Passes whether the three-character "99+" label will be used, which is true for
                // counts of 100 and above.
                IconeBase.ajustaIndicador(this.btnIndicadorNotificacoes, this.iiQuantidadeNotificacoes >= 100);
                
                // The text starts further left as it gets wider. A count of 7 draws "7" at (5,3),
                // 42 draws "42" at (2,3), and 150 draws "99+" at (0,4).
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

                // A new font is created and disposed on every paint of the counter.
                using (var font = new Font("Segoe UI Light", 8, FontStyle.Bold))
                {
                    e.Graphics.DrawString(strTexto, font, Brushes.White, new Point(intX, intY));
                }
            }
        }

        private void btnIndicadorNotificacoes_Click(object sender, EventArgs e)
        {
            if (this.botaoIniciarClickNoticias != null)
            {
                // Raises the same event as the picture click, but no try/catch surrounds this
                // call, so a subscriber's exception propagates from this handler.
                this.botaoIniciarClickNoticias();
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
            // Releases whichever tooltip the ToolTip property holds at this point.
            if (disposing && tooltip != null)
            {
                tooltip.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The counter is added to Controls before the picture, which puts it in front in the
        /// z-order. It is anchored top-right at (19,1), so it stays in that corner when the control
        /// is resized, and it starts hidden until a positive count arrives.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureNoticias = new PictureBox();
            this.btnIndicadorNotificacoes = new classeBotao();
            ((System.ComponentModel.ISupportInitialize)(this.pictureNoticias)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureNoticias
            // 
            this.pictureNoticias.Location = new System.Drawing.Point(0, 0);
            this.pictureNoticias.Name = "pictureNoticias";
            this.pictureNoticias.Size = new System.Drawing.Size(40, 40);
            this.pictureNoticias.TabIndex = 0;
            this.pictureNoticias.TabStop = false;
            this.pictureNoticias.Click += new System.EventHandler(this.pictureNoticias_Click);
            this.pictureNoticias.MouseEnter += new System.EventHandler(this.pictureNoticias_MouseEnter);
            this.pictureNoticias.MouseLeave += new System.EventHandler(this.pictureNoticias_MouseLeave);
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
            // NoticiasIcon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.btnIndicadorNotificacoes);
            this.Controls.Add(this.pictureNoticias);
            this.Name = "NoticiasIcon";
            this.Size = new System.Drawing.Size(40, 40);
            ((System.ComponentModel.ISupportInitialize)(this.pictureNoticias)).EndInit();
            this.ResumeLayout(false);
        }
	}
}
