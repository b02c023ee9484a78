/*
 * Drives ConfiguracaoCor the way the host does, through its interop interface. It applies each
 * theme and checks the toolbar colour and the events raised, then clicks every item of the theme
 * menu, and finally sends Escape. Events are recorded by Hospedeiro.Escuta as "name(args)"
 * strings.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DalvoLor.Tests
{
    public class ConfiguracaoCorTest
    {
        [Fact]
        public void CadaTemaMudaAsCoresEAvisaOHost()
        {
            ConfiguracaoCor configuracao = Hospedeiro.Cria<ConfiguracaoCor>();
            _InteropUCConfiguracaoCor host = configuracao;
            var recebidos = Hospedeiro.Escuta(configuracao);
            // Both arrays are indexed by the theme number itself, so each slot holds the values
            // expected for that theme.
            int[] toolbar = { 0, Color.FromArgb(32, 75, 151).ToArgb(), Color.FromArgb(101, 104, 106).ToArgb(), Color.FromArgb(10, 64, 79).ToArgb(), Color.FromArgb(59, 64, 66).ToArgb() };
            string[] avisos = { "", "CorClick(39,91,182)", "CorClick(121,124,127)", "CorClick(14,77,95)", "CorClick(70,76,78)" };

            for (int cor = Cores.COR_AZUL; cor <= Cores.COR_MINEREX_CALLERIA; cor++)
            {
                recebidos.Clear();
                host.setCor(cor);
                Assert.Equal(cor, host.getCor());
                Assert.Equal(toolbar[cor], Cores.CorToolbar.ToArgb());
                Assert.NotNull(Resource.fechar_rel);   // a imagem da cor do tema
                // setCor raises exactly two events, keyDownEsc first and then CorClick with the
                // theme's colour.
                Assert.Equal(new[] { "keyDownEsc()", avisos[cor] }, recebidos);
            }

            // o menu de temas: cada item aplica o seu tema
            host.showMenu();
            ContextMenuStrip menu = Hospedeiro.Parte<ContextMenuStrip>(configuracao, "contextMenuEngrenagem");
            Assert.True(menu.Visible);
            recebidos.Clear();
            foreach (ToolStripItem item in menu.Items)
                item.PerformClick();
            menu.Close();
            // The expected order shows that the menu's first item applies theme 4 and the others
            // apply themes 1, 2 and 3.
            Assert.Equal(new[] { avisos[4], avisos[1], avisos[2], avisos[3] }, recebidos.Where(x => x != "keyDownEsc()"));
            host.Repaint();
            Assert.Equal(Cores.CorResultadoPesquisa.ToArgb(), Hospedeiro.Parte<PanelBase>(configuracao, "panelEngrenagem").BackColor.ToArgb());

            recebidos.Clear();
            Hospedeiro.Tecla(configuracao, Keys.Escape);
            Assert.Equal(new[] { "keyDownEsc()" }, recebidos);
            // A caught error shown in a MessageBox would fail the test here.
            Assert.Empty(Hospedeiro.Mensagens());
        }
    }
}
