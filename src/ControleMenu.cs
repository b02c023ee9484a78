/*
 * Holds the menu model as one object: an optional favourites item plus four lists of parent menu
 * items, menu items, toolbar buttons and separators. Each getter returns the live list, so callers
 * add and remove entries directly. Every holder of the same ControleMenu sees those changes.
 */
using System.Collections.Generic;

namespace DalvoLor
{
    public class ControleMenu
    {        
        /// <summary>
        /// Null until MenuFavoritos is assigned.
        /// </summary>
        classeMenuItem menuFavoritos;

        public classeMenuItem MenuFavoritos
        {
            get
            {
                return menuFavoritos;
            }
            set
            {
                this.menuFavoritos = value;                
            }
        }

        private List<classeMenuItem> listaMenuPai = new List<classeMenuItem>();

        /// <summary>
        /// Returns the same list instance on every call. It starts empty and cannot be null,
        /// because the field is private and has no setter.
        /// </summary>
        public List<classeMenuItem> getlistaMenuPai()
        {
            return listaMenuPai;
        }

        private List<classeMenuItem> listaMenu = new List<classeMenuItem>();

        public List<classeMenuItem> getlistaMenu()
        {
            return listaMenu;
        }

        List<classeBotaoToolbar> listaToolbar = new List<classeBotaoToolbar>();

        public List<classeBotaoToolbar> getlistaToolbar()
        {
            return listaToolbar;
        }

        List<classeMenuSeparator> listaSeparator = new List<classeMenuSeparator>();

        public List<classeMenuSeparator> getlistaMenuSeparator()
        {
            return listaSeparator;
        }
    }
}
