/*
 * Data holder for one module: its code, name, image names and search flag, plus a ControleMenu
 * created with each instance.
 */
namespace DalvoLor
{
    public class Modulo
    {
        private int codigo;
        private string nome;
        private string imagem;
        private string imagemMenuPesquisa;
        private string imagemMenuPesquisaSelecionado;
        private bool permitePesquisar;
        /// <summary>
        /// Created once per module and never replaced; Pesquisa reads its list through
        /// getControleMenu().getlistaMenu().
        /// </summary>
        private ControleMenu controleMenu = new ControleMenu();

        /// <summary>
        /// Pesquisa names each module's menu entry "modulo_" + Codigo and looks it up by that name,
        /// so two modules with the same code share one entry.
        /// </summary>
        public int Codigo
        {
            get { return codigo; }
            set { codigo = value; }
        }

        public string Nome
        {
            get { return nome; }
            set { nome = value; }
        }

        public string Imagem
        {
            get { return imagem; }
            set { imagem = value; }
        }

        public string ImagemMenuPesquisa
        {
            get { return imagemMenuPesquisa; }
            set { imagemMenuPesquisa = value; }
        }

        public string ImagemMenuPesquisaSelecionado
        {
            get { return imagemMenuPesquisaSelecionado; }
            set { imagemMenuPesquisaSelecionado = value; }
        }

        /// <summary>
        /// When false, Pesquisa.pesquisa skips this module entirely.
        /// </summary>
        public bool PermitePesquisar
        {
            get { return permitePesquisar; }
            set { permitePesquisar = value; }
        }

        // cada modulo tem os seus menus
        public ControleMenu getControleMenu()
        {
            return controleMenu;
        }
    }
}
