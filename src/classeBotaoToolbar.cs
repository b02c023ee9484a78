/*
 * Toolbar button whose background image follows the current theme and its own state. getImagem
 * builds the full path of the base image for Cores.CorAtual, and the mouse and enabled handlers
 * swap in files whose names add _s or _d before .png. Each swap assigns the newly loaded image
 * before disposing the previous one. Buttons sort ascending by the public ordem field, and an
 * optional TooltipBase is shown on hover and hidden on leave.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using DalvoLor.Utils;


namespace DalvoLor
{
    public class classeBotaoToolbar : ToolStripButton, IComparable<classeBotaoToolbar>
    {
        /// <summary>
        /// Sort key used by CompareTo. Sorting a list of buttons orders them ascending by it, and
        /// buttons with equal values have no guaranteed order.
        /// </summary>
        public int ordem;
        /// <summary>
        /// File name relative to a theme folder. The _s and _d variants come from replacing the
        /// lowercase .png, so a name without that extension gives the same path for every state.
        /// </summary>
        public string nomeImagem;
        int codigoModulo;
        TooltipBase tooltip;
        /// <summary>
        /// Records whether this button showed the tooltip, so entering shows it only once and
        /// leaving hides it only if it was shown.
        /// </summary>
        bool ToolTipShowed;
        public classeBotaoToolbar()       
        {            
            try
            {
                this.ForeColor = Cores.CorResultadoPesquisa;                   
            }
            catch (Exception ex)
            {
                MessageBox.Show(" Erro classeBotaoToolbar classeBotaoToolbar() " + ex.Message);
            }
        }

        public int CodigoModulo
        {
            get { return codigoModulo; }
            set { codigoModulo = value; }            
        }        
       
        public TooltipBase ToolTip
        {
            get
            {
                return this.tooltip;
            }
            set
            {
                this.tooltip = value;
            }
        }
                
        /// <summary>
        /// Compares by ordem only; secondButton must not be null.
        /// </summary>
        public int CompareTo(classeBotaoToolbar secondButton)
        {
            return this.ordem.CompareTo(secondButton.ordem);            
        }
        
        protected override void OnMouseEnter(EventArgs e)
        {
            try
            {
                Image img = null;               
                // For example, with nomeImagem salvar.png and the blue theme, the hover file is
                // the Azul folder's salvar_s.png. If that file is missing, the current background
                // stays.
                if (File.Exists(getImagem().Replace(".png", "_s.png")))
                {
                    img = GerenciaDiretorio.carregaImagem(getImagem().Replace(".png", "_s.png"));

                    if (img != null)
                    {
                        // The previous image is kept until the new one is assigned, so the button
                        // never holds an image that has already been disposed.
                        Image anterior = this.BackgroundImage;
                        this.BackgroundImage = img;
                        if (anterior != null) anterior.Dispose();
                    }
                }

                if ((!ToolTipShowed) && ToolTip != null)
                {
                    // The tooltip is shown against the owning ToolStrip because a ToolStripItem is
                    // not a window and cannot be passed to ToolTip.Show.
                    ToolTip.Show(this.ToolTipText, this.Owner);
                    ToolTipShowed = true;
                }                
            }
                catch (Exception ex)
            {
                MessageBox.Show(" Erro classeBotaoToolbar OnMouseEnter " + ex.Message);
            }
            base.OnMouseEnter(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            Image img = null;
            // Nothing changes unless both the base file and the _d file exist. The enabled state
            // then picks the base file and the disabled state the _d file, so disabling a
            // salvar.png button loads salvar_d.png.
            if (File.Exists(this.getImagem()) && File.Exists(this.getImagem().Replace(".png", "_d.png")))
            {
                img = GerenciaDiretorio.carregaImagem((this.Enabled) ?
                            this.getImagem() :
                            this.getImagem().Replace(".png", "_d.png"));

                if (img != null)
                {
                    Image anterior = this.BackgroundImage;
                    this.BackgroundImage = img;
                    if (anterior != null) anterior.Dispose();
                }
            }

            base.OnEnabledChanged(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            try
            {
                Image img = null;                
                // Leaving restores the base image of the current theme, not whatever image was
                // showing before the mouse entered.
                if (File.Exists(getImagem()))
                {
                    img = GerenciaDiretorio.carregaImagem(getImagem());

                    if (img != null)
                    {
                        Image anterior = this.BackgroundImage;
                        this.BackgroundImage = img;
                        if (anterior != null) anterior.Dispose();
                    }
                }

                if (ToolTipShowed && ToolTip != null)
                {
                    ToolTip.Hide(this.Owner);
                    ToolTipShowed = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro classeBotaoToolbar OnMouseLeave " + ex.Message);
            }

            base.OnMouseLeave(e);
        }

        public string getImagem()
        {
            // Starts as the bare name, so an unknown theme code still yields a path, only without
            // a theme folder.
            string nomeArquivoCorrigido = nomeImagem;
            try
            {
                switch (Cores.CorAtual)
                {
                    case Cores.COR_AZUL:
                        // The verbatim string keeps the doubled slashes literally; Windows file
                        // APIs treat repeated separators as one.
                        nomeArquivoCorrigido = @"Imagens//Temas//Azul//" + nomeImagem;
                        break;
                    case Cores.COR_CINZA:
                        nomeArquivoCorrigido = @"Imagens//Temas//Cinza//" + nomeImagem;
                        break;
                    case Cores.COR_VERDE:
                        nomeArquivoCorrigido = @"Imagens//Temas//Verde//" + nomeImagem;
                        break;
                    case Cores.COR_MINEREX_CALLERIA:
                        nomeArquivoCorrigido = @"Imagens//Temas//Minerex Calleria//" + nomeImagem;
                        break;
                }

                // Worked case: with CorAtual set to COR_VERDE and nomeImagem icone.png, the result
                // is the images directory followed by Imagens//Temas//Verde//icone.png. If an
                // exception occurs, the message is shown and the path built so far is returned.
                nomeArquivoCorrigido = GerenciaDiretorio.GetDiretorioImagens() + nomeArquivoCorrigido;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro classeBotaoToolbar getImagem " + ex.Message);
            }
            return nomeArquivoCorrigido;
        }
    }
}
