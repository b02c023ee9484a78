/*
 * Abstract base for the icon UserControls. It builds a 40x40 PictureBox that loads the image named
 * by nomeImagem and reloads it with a flag on mouse enter and leave, plus a round orange indicator
 * button for a count. Clicks on the picture and on the indicator both reach icone_Click, which
 * calls the subclass's botaoClick and shows any exception in a message box. Subclasses change
 * state only through setToolTip, refreshImagem and setQuantidade. The indicator draws its number
 * in its own Paint handler from iiQuantidade, so setQuantidade stores the value before
 * invalidating.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DalvoLor.Utils;

namespace DalvoLor
{
    // O botao de 40x40 dos icones ApuracaoIcon, CertificadoIcon e OnvioChatIcon: a imagem do tema,
    // a imagem "_s" com o mouse em cima, o tooltip e o indicador de quantidade, como em NoticiasIcon
    public abstract class IconeBase : UserControl
    {
        protected string nomeImagem;
        protected TooltipBase tooltip;
        private PictureBox pictureIcone;
        private classeBotao btnIndicadorQuantidade;
        private int iiQuantidade = 0;

        protected IconeBase(string asNomeImagem, string asToolTip)
        {
            // nomeImagem must be set before the image is loaded below, and the tooltip must exist
            // before setToolTip attaches text to pictureIcone.
            this.nomeImagem = asNomeImagem;
            this.InitializeComponent();
            this.BorderStyle = BorderStyle.None;
            this.ForeColor = Cores.CorResultadoPesquisa;
            this.pictureIcone.Image = GerenciaDiretorio.getImagem(this.nomeImagem);
            this.tooltip = new TooltipBase(new Font("Segoe UI Light", 9, FontStyle.Regular, GraphicsUnit.Point));
            this.setToolTip(asToolTip);
        }

        // Registra o controle ActiveX no registro do COM+ (o regasm procura a funcao tambem nas classes base)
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

        // o evento de clique de cada icone
        protected abstract void botaoClick();

        protected void setToolTip(string asToolTip)
        {
            this.tooltip.SetToolTip(this.pictureIcone, asToolTip);
        }

        protected void refreshImagem()
        {
            this.pictureIcone.Image = GerenciaDiretorio.getImagem(this.nomeImagem);
        }

        protected void setQuantidade(int aiQuantidade)
        {
            this.iiQuantidade = aiQuantidade;
            // Invalidate redraws the number even when the indicator was already visible with
            // another count.
            if (aiQuantidade > 0)
            {
                this.btnIndicadorQuantidade.Show();
                this.btnIndicadorQuantidade.Invalidate();
            }
            else
            {
                this.btnIndicadorQuantidade.Hide();
            }
        }

        private void icone_Click(object sender, EventArgs e)
        {
            try
            {
                this.botaoClick();
            }
            catch (Exception ex)
            {
                MessageBox.Show(" Erro " + this.Name + " Click " + ex.Message);
            }
        }

        private void pictureIcone_MouseEnter(object sender, EventArgs e)
        {
            this.pictureIcone.Image = GerenciaDiretorio.getImagem(this.nomeImagem, true);
        }

        private void pictureIcone_MouseLeave(object sender, EventArgs e)
        {
            this.pictureIcone.Image = GerenciaDiretorio.getImagem(this.nomeImagem, false);
        }

        private void btnIndicadorQuantidade_Paint(object sender, PaintEventArgs e)
        {
            if (this.iiQuantidade <= 0)
                return;

            // Counts of 100 or more use the larger circle and "99+"; single digits start at x=5
            // and two digits at x=2, so 7 is drawn at (5,3) and 42 at (2,3).
            bool grande = this.iiQuantidade >= 100;
            ajustaIndicador(this.btnIndicadorQuantidade, grande);

            string strTexto = grande ? "99+" : this.iiQuantidade.ToString();
            Point posicao = grande ? new Point(0, 4) : new Point(this.iiQuantidade < 10 ? 5 : 2, 3);
            using (Font font = new Font("Segoe UI Light", 8, FontStyle.Bold))
            {
                e.Graphics.DrawString(strTexto, font, Brushes.White, posicao);
            }
        }

        // o indicador redondo: 22x22 ate 99, 30x30 com "99+"
        // so quando o tamanho muda: trocar a regiao redesenha o botao, e isto roda no Paint
        internal static void ajustaIndicador(Control indicador, bool grande)
        {
            Size tamanho = grande ? new Size(30, 30) : new Size(22, 22);
            // The designer size of 20x20 matches neither target, so the first Paint always sets
            // size, location and region.
            if (indicador.Size == tamanho)
                return;
            indicador.Size = tamanho;
            indicador.Location = new Point(grande ? 17 : 19, 1);
            using (GraphicsPath gp = new GraphicsPath())
            {
                // Small: 22x22 at (19,1) with an 18x18 ellipse; large: 30x30 at (17,1) with a
                // 20x20 ellipse; both ellipses start at (1,1).
                gp.AddEllipse(1, 1, grande ? 20 : indicador.Width - 4, grande ? 20 : indicador.Height - 4);
                indicador.Region = new Region(gp);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The tooltip is created in the constructor and not in a components container, so it
            // has to be disposed here.
            if (disposing && this.tooltip != null)
            {
                this.tooltip.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The indicator is added before the picture, so it is first in Controls and sits above the
        /// picture in z-order.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureIcone = new PictureBox();
            this.btnIndicadorQuantidade = new classeBotao();
            ((System.ComponentModel.ISupportInitialize)(this.pictureIcone)).BeginInit();
            this.SuspendLayout();

            this.pictureIcone.Location = new Point(0, 0);
            this.pictureIcone.Name = "pictureIcone";
            this.pictureIcone.Size = new Size(40, 40);
            this.pictureIcone.TabStop = false;
            this.pictureIcone.Click += new EventHandler(this.icone_Click);
            this.pictureIcone.MouseEnter += new EventHandler(this.pictureIcone_MouseEnter);
            this.pictureIcone.MouseLeave += new EventHandler(this.pictureIcone_MouseLeave);

            this.btnIndicadorQuantidade.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnIndicadorQuantidade.BackColor = Color.FromArgb(255, 128, 0);
            this.btnIndicadorQuantidade.ForeColor = Color.White;
            this.btnIndicadorQuantidade.Location = new Point(19, 1);
            this.btnIndicadorQuantidade.Margin = new Padding(0);
            this.btnIndicadorQuantidade.Name = "btnIndicadorQuantidade";
            this.btnIndicadorQuantidade.Size = new Size(20, 20);
            this.btnIndicadorQuantidade.TabStop = false;
            this.btnIndicadorQuantidade.Visible = false;
            this.btnIndicadorQuantidade.Click += new EventHandler(this.icone_Click);
            this.btnIndicadorQuantidade.Paint += new PaintEventHandler(this.btnIndicadorQuantidade_Paint);

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.btnIndicadorQuantidade);
            this.Controls.Add(this.pictureIcone);
            this.Size = new Size(40, 40);
            ((System.ComponentModel.ISupportInitialize)(this.pictureIcone)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
