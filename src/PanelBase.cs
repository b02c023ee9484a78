/*
 * A Panel whose background color is set from a TipoRepaint code.
 */
using System.Windows.Forms;
using DalvoLor.Utils;

namespace DalvoLor
{
    public class PanelBase : Panel
    {
        public void Repaint(int aiTipoCor)
        {
            // Colors are read from Cores on each call; an unlisted code leaves BackColor
            // unchanged.
            switch (aiTipoCor)
            {
                case TipoRepaint.TIPO_TOOLBAR: this.BackColor = Cores.CorToolbar; break;
                case TipoRepaint.TIPO_PESQUISAR: this.BackColor = Cores.CorPesquisar; break;
                case TipoRepaint.TIPO_RESULTADO_PESQUISA: this.BackColor = Cores.CorResultadoPesquisa; break;
                case TipoRepaint.TIPO_LINHA_PESQUISAR: this.BackColor = Cores.CorLinhaPesquisar; break;
            }
        }
    }
}
