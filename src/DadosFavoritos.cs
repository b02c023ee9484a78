/*
 * Carries four values, two strings describing an entry, an integer module code and a name, each
 * kept in a private field behind a plain get/set property that stores and returns the value with
 * no checks.
 */
namespace DalvoLor
{

    /// <summary>
    /// Descrição resumida de DadosFavoritos.
    /// </summary>
    public class DadosFavoritos
    {
        private string descricao;
        /// <summary>
        /// Stays zero until iCodigoModulo is set, while the three string fields stay null until
        /// assigned.
        /// </summary>
        private int codigomodulo;
        private string descricaovinculo;
        private string nomeFavoritos;

        public string iDescricao
        {
            get { return descricao; }
            set { descricao = value; }
        }
        public int iCodigoModulo
        {
            get { return codigomodulo; }
            set { codigomodulo = value; }
        }
        public string iDescricaoVinculo
        {
            get { return descricaovinculo; }
            set { descricaovinculo = value; }
        }

        public string inomeFavoritos
        {
            get { return nomeFavoritos; }
            set { nomeFavoritos = value; }
        }

    }  


}
