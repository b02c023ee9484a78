/*
 * A fixed-height, white-text menu item that can compute theme-specific image paths. The two
 * getters prefix the stored file names with the current theme's folder and the image directory and
 * return the path as a string; they neither check that the file exists nor load it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DalvoLor.Utils;

namespace DalvoLor
{
    public class classeMenuItemPesquisa : ToolStripMenuItem
    {
        public string nomeImagemNormal;
        public string nomeImagemSelecionado;

        public int codigoModulo;

        /// <summary>
        /// AutoSize is turned off so the 33-pixel height set next is kept instead of being
        /// recalculated from the text.
        /// </summary>
        public classeMenuItemPesquisa()
            : base()
        {
            try
            {
                this.AutoSize = false;
                this.Height = 33;            
                this.ForeColor = Color.White;
                this.Margin = new Padding(0, 0, 0, 0);
                this.TextAlign = ContentAlignment.MiddleLeft;
                this.TextImageRelation = TextImageRelation.ImageBeforeText;            
                this.Alignment = ToolStripItemAlignment.Left;
                this.ImageAlign = ContentAlignment.TopLeft;
                this.Font = new Font("Segoe UI Light", 10f, System.Drawing.GraphicsUnit.Point);
            }
            catch(Exception erro)
            {
                MessageBox.Show("Erro classeMenuItemPesquisa classeMenuItemPesquisa() " + erro.Message);
            }
        }

        /// <summary>
        /// For nomeImagemNormal "pesquisa.png" and CorAtual COR_CINZA the result is
        /// GetDiretorioImagens() followed by "Imagens//Temas//Cinza//pesquisa.png". A CorAtual
        /// outside the four themes gets no theme folder, and if an exception occurs the partly
        /// built path is returned after the message box.
        /// </summary>
        public string getImagemNormal()
        {
            string CaminhoImagem = nomeImagemNormal;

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
            catch (Exception erro)
            {
                MessageBox.Show("Erro classeMenuItemPesquisa getImagemNormal " + erro.Message);
            }

            return CaminhoImagem;
        }

        /// <summary>
        /// Same rule as getImagemNormal applied to nomeImagemSelecionado; a change to the folder
        /// names has to be made in both switches, and in classeBotao.getImagem, to stay consistent.
        /// </summary>
        public string getImagemSelecionado()
        {
            string CaminhoImagem = nomeImagemSelecionado;
                        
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
            catch (Exception erro)
            {
                MessageBox.Show("Erro classeMenuItemPesquisa getImagemSelecionado " + erro.Message);
            }

            return CaminhoImagem;
        }
    }
}
