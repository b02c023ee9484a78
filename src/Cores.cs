/*
 * Global theme palette: static colors read by menus, buttons and tooltips, plus CorAtual, an
 * integer theme selector compared against the COR_ constants. Nothing here computes colors.
 * Whoever applies a theme writes these properties, and controls see the values only when they next
 * read them, as classeMenu does in its constructor and in Repaint.
 */
using System.Drawing;

namespace DalvoLor
{
    public static class Cores
    {
        /// <summary>
        /// Like the other colors here, it holds the default empty Color until a theme assigns it.
        /// classeMenu uses it as the toolbar back color, and classeMenuItem restores it when a
        /// top-level drop-down closes.
        /// </summary>
        static Color corToolbar;
        static Color corPesquisar;
        static Color corLinhaPesquisar;
        static Color corResultadoPesquisa;
        static Color corSelecaoLabelToolbar;
        static Color corMouseOver;
        /// <summary>
        /// Meant to hold one of the COR_ constants. classeBotaoToolbar.getImagem maps it to a theme
        /// image folder; any other value, including the default 0, yields an image path with no
        /// theme folder.
        /// </summary>
        static int corAtual;

        /// <summary>
        /// The four theme codes start at 1, so the unset default 0 matches none of them.
        /// </summary>
        public const int COR_AZUL = 1;
        public const int COR_CINZA = 2;
        public const int COR_VERDE = 3;
        public const int COR_MINEREX_CALLERIA = 4;        

        public static Color CorToolbar
        {
            get
            {
                return corToolbar;
            }
            set
            {
                corToolbar = value;
            }
        }

        public static Color CorPesquisar
        {
            get
            {
                return corPesquisar;
            }
            set
            {
                corPesquisar = value;
            }
        }

        public static Color CorLinhaPesquisar
        {
            get
            {
                return corLinhaPesquisar;
            }
            set
            {
                corLinhaPesquisar = value;
            }
        }

        public static Color CorResultadoPesquisa
        {
            get
            {
                return corResultadoPesquisa;
            }
            set
            {
                corResultadoPesquisa = value;
            }
        }

        public static Color CorSelecaoLabelToolbar
        {
            get
            {
                return corSelecaoLabelToolbar;
            }
            set
            {
                corSelecaoLabelToolbar = value;
            }
        }

        public static int CorAtual
        {
            get
            {
                return corAtual;
            }
            set
            {
                corAtual = value;
            }
        }

        public static Color CorMouseOver
        {
            get
            {
                return corMouseOver;                
            }
            set
            {
                corMouseOver = value;
            }
        }
    }
}
