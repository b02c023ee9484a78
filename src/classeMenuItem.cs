/*
 * Menu item that carries application data (parent link, image name, toolbar order, module code,
 * favourites data, hint and tags) and restyles itself when its drop-down opens or closes. Only a
 * top-level item, one with no OwnerItem, restyles, and only if at least one child classeMenuItem
 * has Visivel set. Opening switches it to black on white in the semibold font; closing switches it
 * to white on the toolbar color in the light font. Clone makes a shallow copy.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace DalvoLor
{
    public class classeMenuItem : ToolStripMenuItem, ICloneable
    {
        public string nomePai;
        public classeMenuItem menuPai = null;                
        public string imagem;
        public string textoItem;
        public int toolbarOrdem;            
        public string caminhoMenu = "";
        bool dropDownShowed = false;
        /// <summary>
        /// Application-level visibility flag read by verificaExisteItemVisivel. It is separate from
        /// the ToolStripItem's own Visible property.
        /// </summary>
        bool isVisivel = true;
        bool favoritos = false;
        /// <summary>
        /// Each item starts with its own DadosFavoritos, but Clone copies the reference, so a clone
        /// and its source share this object until one of them is reassigned.
        /// </summary>
        DadosFavoritos dadosFavoritos = new DadosFavoritos();
        string textoHint;
        int codigoModulo;
        classeMenuSeparator ultimoSeparador;
        bool isContemFilhos = false;
        string tags;
        /// <summary>
        /// Scratch result that every verificaExisteItemVisivel call overwrites.
        /// </summary>
        bool isExisteItemVisivel = false;
        // as fontes do menu aberto e fechado, as mesmas a cada abertura
        static readonly Font fonteMenuAberto = new Font("Segoe UI Semibold", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
        static readonly Font fonteMenuFechado = new Font("Segoe UI Light", 16f, FontStyle.Regular, GraphicsUnit.Pixel);

        public bool IsContemFilhos
        {
            get { return isContemFilhos; }
            set { isContemFilhos = value; }
        }

        public bool DropDownShowed
        {
            get { return dropDownShowed; }
            set { dropDownShowed = value; }
        }               

        public bool Visivel
        {
            get { return isVisivel; }
            set { isVisivel = value; }
        }

        public bool IsFavoritos
        {
            get { return favoritos; }
            set { favoritos = value; }
        }

        public DadosFavoritos DadosFavoritos
        {
            get
            {
                return dadosFavoritos;
            }
            set
            {
                dadosFavoritos = value;
            }
        }

        public string TextoHint
        {
            get { return textoHint; }
            set { textoHint = value; }
        }

        public int CodigoModulo
        {
            get { return codigoModulo; }
            set { codigoModulo = value; }
        }

        public bool HasItemVisible
        {
            // Recomputed on every read by scanning the drop-down items.
            get { return verificaExisteItemVisivel(); }            
        }

        public string Tags
        {
            get
            {
                return tags;
            }
            set
            {
                tags = value;
            }
        }

        public classeMenuSeparator UltimoSeparador
        {
            get { return ultimoSeparador; }
            set { ultimoSeparador = value; }
        }       

        private bool verificaExisteItemVisivel()
        {
            // Reset first, so an item with no classeMenuItem children reports false. Entries of
            // other types, such as separators, are skipped, and the loop stops at the first
            // visible child. Example: children [separator, hidden item, visible item] yield false,
            // then true, and the loop stops there.
            isExisteItemVisivel = false;        
            try
            {                 
                foreach (object btn in this.DropDownItems)
                {
                    if (btn is classeMenuItem)
                    {
                        isExisteItemVisivel = ((classeMenuItem)btn).Visivel;

                        if (isExisteItemVisivel)
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro classeMenuItem verificaExisteItemVisivel " + ex.Message);
            }
            return isExisteItemVisivel;
        }

        public object Clone()
        {
            // Shallow copy: every field, including those inherited from ToolStripMenuItem, is
            // copied by value. Reference fields such as menuPai, dadosFavoritos and
            // ultimoSeparador therefore point to the same objects as in the source.
            return this.MemberwiseClone();
        }

        protected override void OnDropDownShow(EventArgs e)
        {
            try
            {
                // Submenu items have an OwnerItem and are left unchanged. PerformClick raises this
                // item's Click, so click handlers also run when the menu opens.
                if (this.OwnerItem == null && (this.HasItemVisible))
                {
                    dropDownShowed = true;
                    this.Font = fonteMenuAberto;
                    this.ForeColor = System.Drawing.Color.Black;
                    this.BackColor = Color.White;

                    this.PerformClick();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro classeMenuItem OnDropDownShow " + ex.Message);
            }
            // base.OnDropDownShow runs even after a caught error, so the drop-down still opens.
            base.OnDropDownShow(e);
        }

        protected override void OnDropDownClosed(EventArgs e)
        {
            try
            {
                // The visibility check is repeated at close time, so the restore runs only if a
                // visible child exists at that moment.
                if (this.OwnerItem == null && (this.HasItemVisible))
                {
                    dropDownShowed = false;                                                            
                    this.Font = fonteMenuFechado;
                    // The palette is read here at close, so a theme change made while the menu was
                    // open takes effect now.
                    this.BackColor = Cores.CorToolbar;
                    this.ForeColor = System.Drawing.Color.White;                                        
                }                
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro classeMenuItem OnDropDownClosed " + ex.Message);
            }
            base.OnDropDownClosed(e);
        }
    }
}
