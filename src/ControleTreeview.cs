/*
 * Spreads one module's result nodes over a list of TreeViewModulo columns. addNode keeps a running
 * height and opens a new column when the next node would pass the available screen height.
 * setHeightTreeviews then sizes each column to its node count, and excluiTreeviewsSemNode drops
 * columns left empty.
 */
using System.Collections.Generic;
using DalvoLor.Utils;

namespace DalvoLor
{
    // os resultados de um modulo, em colunas que descem ate a altura disponivel da tela
    public class ControleTreeview
    {
        public const int ALTURA_TITULO = 35;

        private Medidas medidas = new Medidas();
        private List<TreeViewModulo> listaTreeviewModulo = new List<TreeViewModulo>();
        private TreeViewModulo treeviewAtual = null;
        private Modulo modulo;
        private int topHeightAtual;
        private int heightFinalSobrando;

        public Modulo Modulo
        {
            get { return modulo; }
            set { modulo = value; }
        }

        // altura ja ocupada na coluna atual
        public int TopHeightAtual
        {
            get { return topHeightAtual; }
            set { topHeightAtual = value; }
        }

        public int HeightFinalSobrando
        {
            get { return heightFinalSobrando; }
            set { heightFinalSobrando = value; }
        }

        public List<TreeViewModulo> getListaTreeviewModulo()
        {
            return listaTreeviewModulo;
        }

        // ultimoHeight: altura do node; uma nova coluna comeca quando ele nao cabe mais na atual
        public int addNode(TreeNodeBase node, int ultimoHeight)
        {
            int alturaDisponivel = medidas.getScreenHeightDisponivel();

            // A new column starts only when the current one already has nodes, so a node taller
            // than the screen still gets a column. Example: available 600, top 580, height 30
            // gives 610 > 600, so a new column starts at 35 and ends at 65, leaving 535.
            if (treeviewAtual == null || (treeviewAtual.Nodes.Count > 0 && topHeightAtual + ultimoHeight > alturaDisponivel))
            {
                // The first column keeps whatever TopHeightAtual the caller set; later columns
                // start below the title height.
                if (treeviewAtual != null)
                    topHeightAtual = ALTURA_TITULO;

                treeviewAtual = new TreeViewModulo();
                listaTreeviewModulo.Add(treeviewAtual);
            }

            treeviewAtual.Nodes.Add(node);
            topHeightAtual += ultimoHeight;
            heightFinalSobrando = alturaDisponivel - topHeightAtual;

            return topHeightAtual;
        }

        public void setHeightTreeviews()
        {
            foreach (TreeViewModulo treeview in listaTreeviewModulo)
                treeview.Height = treeview.Nodes.Count * treeview.ItemHeight + 4;
        }

        public void excluiTreeviewsSemNode()
        {
            listaTreeviewModulo.RemoveAll(delegate(TreeViewModulo x) { return x.Nodes.Count == 0; });
        }
    }
}
