/*
 * A menu item that carries a DadosFavoritos object, created empty for each item and replaceable
 * through the property.
 */
using System.Windows.Forms;

namespace DalvoLor
{
    public class classeFavoritos : ToolStripMenuItem
    {
        private DadosFavoritos dadosFavoritos = new DadosFavoritos();

        public DadosFavoritos DadosFavoritos
        {
            get { return dadosFavoritos; }
            set { dadosFavoritos = value; }
        }
        
        public classeFavoritos()
            : base()
        {
           
        }
    }
}
