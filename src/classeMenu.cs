/*
 * MenuStrip used as the application toolbar, colored from the Cores palette and holding
 * classeBotaoToolbar items. Repaint sets the back color for one of the TipoRepaint kinds.
 * RepaintIcones reloads each button's enabled or disabled image for the current theme.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using DalvoLor.Utils;

namespace DalvoLor
{
    public class classeMenu : MenuStrip
    {
        /// <summary>
        /// The constructor applies the toolbar color, so the palette should already be set when the
        /// menu is created. Later palette changes need another Repaint call.
        /// </summary>
        public classeMenu()
        {            
            try
            {
                Repaint(TipoRepaint.TIPO_TOOLBAR);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro classeMenu classeMenu() " + ex.Message);
            }
        }

        public void Repaint(int aiTipoCor)
        {            
            try
            {
                // A kind that matches no case leaves BackColor unchanged.
                switch(aiTipoCor)
                {
                    case TipoRepaint.TIPO_TOOLBAR:
                        this.BackColor = Cores.CorToolbar;
                        break;
                    case TipoRepaint.TIPO_PESQUISAR:
                        this.BackColor = Cores.CorPesquisar;
                        break;
                    case TipoRepaint.TIPO_RESULTADO_PESQUISA:
                        this.BackColor = Cores.CorResultadoPesquisa;
                        break;
                    case TipoRepaint.TIPO_LINHA_PESQUISAR:
                        this.BackColor = Cores.CorLinhaPesquisar;
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro classeMenu Repaint " + ex.Message);
            }
        }

        public void RepaintIcones()
        {                        
            // Every entry in Items must be a classeBotaoToolbar. The foreach casts each one, and
            // that cast happens outside the per-item try.
            foreach (classeBotaoToolbar btn in this.Items)
            {                
                try
                {
                    Image img = null;
                    // Follows the same rule as classeBotaoToolbar.OnEnabledChanged: only a button
                    // whose base and _d files both exist gets a new image.
                    if (File.Exists(btn.getImagem()) && File.Exists(btn.getImagem().Replace(".png", "_d.png")))
                    {
                        img = GerenciaDiretorio.carregaImagem((btn.Enabled) ?
                                    btn.getImagem() :
                                    btn.getImagem().Replace(".png", "_d.png"));

                        if (img != null)
                        {
                            btn.BackgroundImage = img;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failure on one button is reported, and the loop continues with the next
                    // button.
                    MessageBox.Show("Erro classeMenu RepaintIcones " + ex.Message);
                }               
            }
        }        
    }
}
