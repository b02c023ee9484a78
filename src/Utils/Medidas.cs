using System.Windows.Forms;

namespace DalvoLor.Utils
{
    public class Medidas
    {
        public const int ALTURA_TOOLBAR = 105;
        public const int ALTURA_TOOLBAR_INFERIOR = 30;
        public const int ALTURA_CAMPO_PESQUISA = 92;

        // largura dos paineis que o host abre ao clicar nos botoes
        public int WidthPanelPesquisar
        {
            // Reads only the primary screen, on each access, so it follows resolution changes.
            get { return Screen.PrimaryScreen.WorkingArea.Width; }
        }

        public int WidthPanelSolucoes
        {
            get { return Screen.PrimaryScreen.WorkingArea.Width; }
        }

        // largura de uma coluna (treeview) de resultados da pesquisa
        public int WidthPanelModulo
        {
            get { return 250; }
        }

        public int EspacamentoEntreTreeview
        {
            get { return 20; }
        }

        public int LocationYPanelDados
        {
            get { return 10; }
        }

        // altura que sobra na tela para os resultados da pesquisa
        public int getScreenHeightDisponivel()
        {
            // E.g. a 1040 px working area leaves 1040 - 105 - 30 - 92 = 813 px.
            return Screen.PrimaryScreen.WorkingArea.Height - ALTURA_TOOLBAR - ALTURA_TOOLBAR_INFERIOR - ALTURA_CAMPO_PESQUISA;
        }
    }
}
