/*
 * Label with toolbar styling: white 12-point Segoe UI text and a background chosen by Repaint from
 * one of four TipoRepaint kinds. The kind last passed to Repaint is kept in tipoCor, and the hover
 * and leave handlers read it, so only toolbar-kind labels swap between the selection color and the
 * toolbar color as the mouse moves over them. Each step catches its own exceptions and shows them
 * in a message box instead of throwing.
 */
using System.Drawing;
using System.Windows.Forms;
using DalvoLor.Utils;

namespace DalvoLor
{
    class LabelBase : Label
    {
        /// <summary>
        /// Set first by the Repaint call in the constructor and read by both mouse handlers.
        /// </summary>
        int tipoCor;

        public LabelBase()
            : base()
        {
            try
            {
                // Runs before the font and fore color are set, so a label built here starts as the
                // toolbar kind.
                Repaint(TipoRepaint.TIPO_TOOLBAR);

                this.ForeColor = Color.White;
                this.Font = new Font("Segoe UI", 12f, FontStyle.Regular);
            }
            catch (System.Exception ex)
            {               
                MessageBox.Show("Erro LabelBase LabelBase() " + ex.Message);
            }
        }

        protected override void OnMouseHover(System.EventArgs e)
        {
            try
            {
                if (tipoCor == TipoRepaint.TIPO_TOOLBAR)
                {
                    this.BackColor = Cores.CorSelecaoLabelToolbar; 
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Erro LabelBase OnMouseHover " + ex.Message);
            }
            // The base call sits outside the try block, so the Hover event still fires when the
            // color change fails.
            base.OnMouseHover(e);

        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            try
            {
                if (tipoCor == TipoRepaint.TIPO_TOOLBAR)
                {
                    this.BackColor = Cores.CorToolbar; 
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Erro LabelBase OnMouseLeave " + ex.Message);
            }
            base.OnMouseLeave(e);
        }

        public void Repaint(int atipoCor)
        {
            try
            {
                // Stored before the switch, so a kind outside the four cases is still remembered
                // but leaves BackColor as it was.
                this.tipoCor = atipoCor;
                switch (atipoCor)
                {
                    case TipoRepaint.TIPO_TOOLBAR:
                        this.BackColor = Cores.CorToolbar;                        
                        break;
                    case TipoRepaint.TIPO_PESQUISAR:
                        this.BackColor = Cores.CorPesquisar;                       
                        break;
                    case TipoRepaint.TIPO_RESULTADO_PESQUISA:
                        this.BackColor = Cores.CorResultadoPesquisa;
                        break;
                    case TipoRepaint.TIPO_LINHA_PESQUISAR:
                        this.BackColor = Cores.CorLinhaPesquisar;
                        break;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Erro LabelBase Repaint " + ex.Message);
            }
        }        
    }
}
