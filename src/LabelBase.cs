using System.Drawing;
using System.Windows.Forms;

namespace DalvoLor
{
    class LabelBase : Label
    {
        int tipoCor;

        public LabelBase()
            : base()
        {
            try
            {
                Repaint(1);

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
                if (tipoCor == 1)
                {
                    this.BackColor = Cores.CorSelecaoLabelToolbar; 
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Erro LabelBase OnMouseHover " + ex.Message);
            }
            base.OnMouseHover(e);

        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            try
            {
                if (tipoCor == 1)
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
                this.tipoCor = atipoCor;
                switch (atipoCor)
                {
                    case 1:
                        this.BackColor = Cores.CorToolbar;                        
                        break;
                    case 2:
                        this.BackColor = Cores.CorPesquisar;                       
                        break;
                    case 3:
                        this.BackColor = Cores.CorResultadoPesquisa;
                        break;
                    case 4:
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
