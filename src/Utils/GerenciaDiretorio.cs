/*
 * Finds theme images under a folder the host sets once through SetDiretorioImagens. getImagem
 * joins that folder, the subfolder for Cores.CorAtual and the file name, then loads the file
 * through carregaImagem. A missing file gives null silently, while a load error shows a MessageBox
 * and also gives null.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DalvoLor.Utils
{
    public static class GerenciaDiretorio
    {
        /// <summary>
        /// Shared by every caller, and empty until SetDiretorioImagens runs, so paths start at the
        /// theme folder until then.
        /// </summary>
        static string diretorioImagens = "";

        public static void SetDiretorioImagens(string asDiretorio)
        {
            diretorioImagens = asDiretorio;
        }

        public static string GetDiretorioImagens()
        {
            return diretorioImagens;
        }

        public static Image getImagem(string nomeImagem)
        {
            return getImagem(nomeImagem, false);
        }

        // imagem do tema atual; "_s" eh a imagem selecionada; null quando o arquivo nao existe
        public static Image getImagem(string nomeImagem, bool selecionado)
        {
            // With selecionado true, "tria.png" becomes "tria_s.png", giving for the Verde theme
            // diretorioImagens + "Imagens//Temas//Verde//tria_s.png". A null name throws here,
            // outside the try, when selecionado is true.
            string caminho = diretorioImagens + getPastaTema() + (selecionado ? nomeImagem.Replace(".png", "_s.png") : nomeImagem);
            try
            {
                if (File.Exists(caminho))
                    return carregaImagem(caminho);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro GerenciaDiretorio getImagem " + ex.Message);
            }
            return null;
        }

        // copia a imagem do arquivo: a do FromStream depende do arquivo aberto
        public static Image carregaImagem(string caminho)
        {
            using (FileStream fs = new FileStream(caminho, FileMode.Open, FileAccess.Read))
            using (Image imagem = Image.FromStream(fs))
                return new Bitmap(imagem);
        }

        static string getPastaTema()
        {
            // An unknown theme gives "", so the image is looked up directly in diretorioImagens.
            switch (Cores.CorAtual)
            {
                case Cores.COR_AZUL: return @"Imagens//Temas//Azul//";
                case Cores.COR_CINZA: return @"Imagens//Temas//Cinza//";
                case Cores.COR_VERDE: return @"Imagens//Temas//Verde//";
                case Cores.COR_MINEREX_CALLERIA: return @"Imagens//Temas//Minerex Calleria//";
            }
            return "";
        }
    }
}
