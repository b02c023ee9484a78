/*
 * Holds a list of Empresa objects that starts empty; the setter replaces the whole list.
 */
using System.Collections.Generic;

namespace DalvoLor
{
    class ControleEmpresa
    {

        private List<Empresa> listaEmpresa = new List<Empresa>();

        public List<Empresa> ListaEmpresa
        {
            get { return listaEmpresa; }
            set { listaEmpresa = value; }
        }
    }
}
