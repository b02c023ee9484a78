/*
 * Holds a company record filled by one constructor call from a list index, a numeric code, a name
 * and a combined name-and-code string. All four stay settable afterwards through the properties,
 * and only the combined string is shown when the object is turned into text.
 */
using System;


namespace DalvoLor
{
    /// <summary>
    /// Indica todos os atributos da Empresa
    /// </summary>
    class Empresa
    {
        private int index;
        private int codigo;
        private string nome;
        private string nomecodigo;

        /// <summary>
        /// Assigns through the properties, so any logic later added to a setter also runs for
        /// constructor values.
        /// </summary>
        public Empresa(int index, int codigo, string nome, string nomecodigo)
        {
            this.Index = index;
            this.Codigo = codigo;
            this.Nome = nome;
            this.NomeCodigo = nomecodigo;
        }

        #region Métodos de Acesso
        public int Index
        {
            get { return this.index; }
            set { this.index = value; }
        }
        public int Codigo
        {
            get { return this.codigo; }
            set { this.codigo = value; }
        }
        public string Nome
        {
            get { return this.nome; }
            set { this.nome = value; }
        }
        public string NomeCodigo
        {
          get { return this.nomecodigo; }
          set { this.nomecodigo = value; }
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Lists and combo boxes without a display member show an item by calling ToString, so the
        /// visible text is exactly what was passed as nomecodigo.
        /// </summary>
        public override string ToString()
        {
            return this.NomeCodigo;
        }
        #endregion

    }
}
