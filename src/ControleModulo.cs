/*
 * Process-wide registry of modules and of the active module, kept in static fields that callers
 * fill through the properties. GetModulo finds a module in that list by its code.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace DalvoLor
{
    public static class ControleModulo
    {
        static List<Modulo> listaModulos;
        static Modulo moduloAtivo;        

        public static List<Modulo> ListaModulos
        {
            get { return listaModulos; }
            set { listaModulos = value; }
        }

        public static Modulo ModuloAtivo
        {
            get { return moduloAtivo; }
            set { moduloAtivo = value; }
        }

        /// <summary>
        /// Scans the whole list without stopping early, so when several modules share a code the
        /// last one wins. Returns null when none matches. ListaModulos must be assigned first,
        /// because a foreach over a null list throws.
        /// </summary>
        public static Modulo GetModulo(int aiCodigo)
        {            
            Modulo loModulo = null;

            foreach (Modulo mod in listaModulos)
            {
                if (mod.Codigo == aiCodigo)
                {
                    loModulo = mod;                    
                }                
            }

            return loModulo;
        }
    }
}
