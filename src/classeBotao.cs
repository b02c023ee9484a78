/*
 * A flat, borderless button whose background image is loaded from the current theme's folder.
 * getImagem builds the file name from nomeImagemPadrao, the Habilitado flag and the static
 * Cores.CorAtual, and the three image properties call it on every read, so each read loads the
 * image from disk again. The mouse enter and leave overrides swap in the hover or normal image and
 * dispose the one they replace.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using DalvoLor.Utils;

namespace DalvoLor
{
    class classeBotao : botaoBase
    {
        public string nomeImagemPadrao;
        private string eventoPB;

        public classeBotao()
        {
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.FlatStyle = FlatStyle.Flat;
            this.UseVisualStyleBackColor = false;
            this.FlatAppearance.BorderSize = 0;
            this.Visible = true;
        }

        public Image ImagemHabilitado
        {
            get { return getImagem(false); }
        }

        /// <summary>
        /// Same call as ImagemHabilitado; getImagem itself switches to the _d suffix whenever
        /// Habilitado is false, whatever the argument.
        /// </summary>
        public Image ImagemDesabilitado
        {
            get { return getImagem(false); }
        }

        public Image ImagemSelecionado
        {
            get { return getImagem(true); }
        }

        /// <summary>
        /// Only a flag: setting it does not change the picture until the next mouse enter or leave.
        /// </summary>
        private bool habilitado = true;
        public bool Habilitado
        {
            get { return habilitado; }
            set { habilitado = value; }
        }

        public string EventoPB
        {
            get { return eventoPB; }
            set { eventoPB = value; }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            try
            {
                Image anterior = this.BackgroundImage;
                if (Habilitado)
                {
                    // getImagem returns null when the file is missing, so a button with no _s
                    // image falls back to its normal one.
                    this.BackgroundImage = ImagemSelecionado ?? ImagemHabilitado;
                }
                else
                {
                    this.BackgroundImage = ImagemDesabilitado;
                }
                // The replaced image is disposed only after the new one is assigned, so the button
                // never displays a disposed image.
                if (anterior != null) anterior.Dispose();
            }
            catch (Exception erro)
            {
                MessageBox.Show(" Erro classeBotao OnMouseEnter " + erro.Message);
            }
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            try
            {
                Image anterior = this.BackgroundImage;
                this.BackgroundImage = Habilitado ? ImagemHabilitado : ImagemDesabilitado;
                if (anterior != null) anterior.Dispose();
            }
            catch (Exception erro)
            {
                MessageBox.Show(" Erro classeBotao OnMouseLeave " + erro.Message);
            }
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// For nomeImagemPadrao "salvar", selected and enabled, with CorAtual COR_VERDE, the name
        /// becomes "salvar_s.png", then "Imagens//Temas//Verde//salvar_s.png", then is prefixed
        /// with GetDiretorioImagens(). A CorAtual outside the four themes leaves the bare file name
        /// under that directory. Returns null when the file does not exist or fails to load.
        /// </summary>
        public Image getImagem(bool ab_selecionado)
        {
            Image image = null;

            String CaminhoImagem = ab_selecionado ? nomeImagemPadrao + "_s.png" : nomeImagemPadrao + ".png";
            
            if(!Habilitado)
            {
                CaminhoImagem = nomeImagemPadrao + "_d.png";
            }

            try
            {
                switch (Cores.CorAtual)
                {
                    case Cores.COR_AZUL:
                        CaminhoImagem = "Imagens//Temas//Azul//" + CaminhoImagem;
                        break;

                    case Cores.COR_CINZA:
                        CaminhoImagem = "Imagens//Temas//Cinza//" + CaminhoImagem;
                        break;

                    case Cores.COR_VERDE:
                        CaminhoImagem = "Imagens//Temas//Verde//" + CaminhoImagem;
                        break;
                    case Cores.COR_MINEREX_CALLERIA:
                        CaminhoImagem = "Imagens//Temas//Minerex Calleria//" + CaminhoImagem;
                        break;
                }

                CaminhoImagem = GerenciaDiretorio.GetDiretorioImagens() + CaminhoImagem;
            }
            catch (Exception e)
            {
                MessageBox.Show("Erro classeBotaoToolbar getImagem " + e.Message);
            }

            try
            {
                if (File.Exists(CaminhoImagem))
                {
                    image = GerenciaDiretorio.carregaImagem(CaminhoImagem);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Erro classeBotaoToolbar getImagem (carregando imagem) " + e.Message);
            }
            
            return image;
        }


    }
}
