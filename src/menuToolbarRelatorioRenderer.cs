/*
 * Keeps the parent's button painting and overrides both colour hooks, giving the search colour and
 * its line colour.
 */
using System.Drawing;

namespace DalvoLor
{
    // opcoes do ToolbarRelatorio, na cor de pesquisa
    class menuToolbarRelatorioRenderer : menuToolbarRenderer
    {
        protected override Color getCorFundo()
        {
            return Cores.CorPesquisar;
        }

        protected override Color getCorSelecao()
        {
            return Cores.CorLinhaPesquisar;
        }
    }
}
