/*
 * Tests the Pesquisa search over menus built through the Toolbar's _InteropUserControl interface.
 * The constructor builds three modules, hides m1_3 (Balancete), disables m1_4 (Razão Auxiliar),
 * and enables search on modules 1 and 2 only. It then creates Pesquisa and collects notifications
 * from both controls. Encontrados types into txtPesquisa and flattens the result columns into
 * "Module:item" strings. The tests use these to check the matching rules, column overflow, clicks,
 * favorites, the module menu with its New button, reset and theme repaint.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DalvoLor.Utils;
using Xunit;

namespace DalvoLor.Tests
{
    public class PesquisaTest
    {
        Toolbar toolbar;
        Pesquisa pesquisa;
        _InteropUCPequisa host;
        /// <summary>
        /// recebidos holds Pesquisa's notifications and recebidosToolbar holds the Toolbar's. xUnit
        /// builds a new instance for each test, so both start empty every time.
        /// </summary>
        List<string> recebidos, recebidosToolbar;
        TextBox busca;

        // o Toolbar do host cria os modulos e menus; a pesquisa procura neles
        public PesquisaTest()
        {
            toolbar = Hospedeiro.Cria<Toolbar>();
            _InteropUserControl t = toolbar;
            Modulo(t, 1, "Contábil", "Lançamentos|lote partida", "Saldos", "Balancete", "Razão Auxiliar");
            Modulo(t, 2, "Fiscal", "Notas de Entrada", "Lançamentos Fiscais");
            Modulo(t, 3, "Folha", "Lançamentos da Folha");
            // Items are numbered from 1 in the order given, so m1_3 is Balancete and m1_4 is Razão
            // Auxiliar; RegrasDaBusca relies on this.
            t.setComponenteVisivel("m1_3", false, true, 1);
            t.setComponenteHabilitado("m1_4", false, true, 1);
            // Module 3 (Folha) is left unsearchable so RegrasDaBusca can turn it on later.
            t.setModuloPesquisar(1, true);
            t.setModuloPesquisar(2, true);

            pesquisa = Hospedeiro.Cria<Pesquisa>();
            host = pesquisa;
            host.reiniciaComponente(true);
            // Escuta is called only after reiniciaComponente(true), so the lists start with each
            // test's own actions.
            recebidos = Hospedeiro.Escuta(pesquisa);
            recebidosToolbar = Hospedeiro.Escuta(toolbar);
            busca = Hospedeiro.Parte<TextBox>(pesquisa, "txtPesquisa");
        }

        // itens "texto|tags" num menu do modulo, com um separador e um favorito
        static void Modulo(_InteropUserControl t, int codigo, string nome, params string[] itens)
        {
            // The image name is the lower-cased module name plus ".png", e.g. "contábil.png".
            t.criaModulo(codigo, nome, nome.ToLower() + ".png");
            t.criaMenu("&Menu", "menu" + codigo, false, true, codigo, "");
            for (int i = 0; i < itens.Length; i++)
            {
                // The trailing "|" guarantees partes[1] exists. "Saldos|" splits to ["Saldos", ""]
                // and "Lançamentos|lote partida|" splits to ["Lançamentos", "lote partida", ""],
                // so the last argument below is the tag text or empty.
                string[] partes = (itens[i] + "|").Split('|');
                t.criaMenuFilho(partes[0], "m" + codigo + "_" + (i + 1), "menu" + codigo, "menu" + codigo, "", 0, false, true, "", codigo, false, "", 0, partes[1]);
            }
            t.criaMenuFilho("-", "sep" + codigo, "menu" + codigo, "menu" + codigo, "", 0, false, true, "", codigo, false, "", 0, "");
            // The favorite refers to ".m{codigo}_1", the module's first item, and is added so the
            // search rules can show favorites are skipped.
            t.criaMenuFilho("Lançamentos favoritos", "fav" + codigo, "menu" + codigo, "menu" + codigo, "", 0, false, true, "", codigo, true, ".m" + codigo + "_1", 0, "");
            t.montaMenu();
        }

        List<ControleTreeview> Resultados()
        {
            return Hospedeiro.Parte<PanelControlePesquisa>(pesquisa, "panelResultados").getPanelModulos().getListaControleTreeview();
        }

        string[] Encontrados(string texto)
        {
            // Clearing first makes sure the text changes and a search runs even when the same text
            // is typed twice in a row, as in NovaBuscaOcupaSoAsColunasAtuais.
            busca.Text = "";
            busca.Text = texto;
            // Flattens module by module, then column by column, then node by node, prefixing each
            // node with its module name.
            return Resultados().SelectMany(c => c.getListaTreeviewModulo().SelectMany(tv => tv.Nodes.Cast<TreeNode>().Select(n => c.Modulo.Nome + ":" + n.Text))).ToArray();
        }

        [Fact]
        public void DigitarListaOsItensDosModulosEApagarLimpa()
        {
            // "lan" matches Lançamentos (Contábil) and Lançamentos Fiscais. It does not match
            // "Lançamentos da Folha", whose module is not searchable, or "Lançamentos favoritos",
            // which is a favorite.
            Assert.Equal(new[] { "Contábil:Lançamentos", "Fiscal:Lançamentos Fiscais" }, Encontrados("lan"));
            Assert.Equal(new[] { "iniciaPesquisa()" }, recebidos);
            Assert.Empty(Encontrados(""));
            Assert.Empty(Hospedeiro.Mensagens());
        }

        [Fact]
        public void RegrasDaBusca()
        {
            // "LOTE" finds Lançamentos only through its "lote partida" tags, ignoring case.
            Assert.Equal(new[] { "Contábil:Lançamentos" }, Encontrados("LOTE"));      // tags, sem caixa
            Assert.Empty(Encontrados("balancete"));                                   // escondido
            Assert.Empty(Encontrados("razão"));                                       // desabilitado
            Assert.Empty(Encontrados("favoritos"));                                   // favorito
            Assert.Empty(Encontrados("-"));                                           // separador
            // "menu" would match "&Menu", but the parent that groups the items is never listed.
            Assert.Empty(Encontrados("menu"));                                        // menu que agrupa itens
            Assert.Empty(Encontrados("folha"));                                       // modulo sem pesquisa
            ((_InteropUserControl)toolbar).setModuloPesquisar(3, true);
            Assert.Equal(new[] { "Folha:Lançamentos da Folha" }, Encontrados("folha"));
            Assert.Empty(Hospedeiro.Mensagens());
        }

        [Fact]
        public void ColunaCheiaContinuaNaSeguinte()
        {
            // Rows per column are the available height, minus the title, integer-divided by the
            // item height. For instance, 700, 30 and 20 would give 33 rows.
            int porColuna = (new Medidas().getScreenHeightDisponivel() - ControleTreeview.ALTURA_TITULO) / TreeViewModulo.ALTURA_ITEM;
            // Two items more than fit in one column, so the second column must hold exactly 2.
            Modulo(toolbar, 4, "Muitos", Enumerable.Range(1, porColuna + 2).Select(i => "Item " + i).ToArray());
            ((_InteropUserControl)toolbar).setModuloPesquisar(4, true);

            Assert.Equal(porColuna + 2, Encontrados("item").Length);
            Assert.Equal(new[] { porColuna, 2 }, Resultados().Single().getListaTreeviewModulo().Select(tv => tv.Nodes.Count).ToArray());
            // "e" matches items in three modules; the expected order follows module creation
            // order, not match count.
            Encontrados("e");
            Assert.Equal(new[] { "Contábil", "Fiscal", "Muitos" }, Resultados().Select(c => c.Modulo.Nome).ToArray());
            Assert.Empty(Hospedeiro.Mensagens());
        }

        // cada busca comeca a area de resultados do zero, a esquerda
        [Fact]
        public void NovaBuscaOcupaSoAsColunasAtuais()
        {
            PanelControlePesquisa resultados = Hospedeiro.Parte<PanelControlePesquisa>(pesquisa, "panelResultados");
            Encontrados("lan");
            int largura = resultados.getPanelModulos().Width;
            Encontrados("lan");
            // Searching twice for the same text keeps the same width, so columns from the earlier
            // search are not kept.
            Assert.Equal(largura, resultados.getPanelModulos().Width);
            Assert.Equal(0, resultados.Left);
            Assert.Empty(Hospedeiro.Mensagens());
        }

        TreeViewModulo Coluna()
        {
            // First column of the first module in the results.
            return Resultados()[0].getListaTreeviewModulo()[0];
        }

        [Fact]
        public void CliqueNoResultadoExecutaOMenuEFecha()
        {
            busca.Text = "saldos";
            TreeViewModulo coluna = Coluna();
            // Saldos is m1_2. The left click makes the Toolbar report menuOpClick(m1_2,1), and
            // Pesquisa then reports fechaPesquisa.
            Hospedeiro.Dispara(coluna, "NodeMouseClick", new TreeNodeMouseClickEventArgs(coluna.Nodes[0], MouseButtons.Left, 1, 5, 5));
            Assert.Equal(new[] { "menuOpClick(m1_2,1)" }, recebidosToolbar);
            Assert.Equal(new[] { "iniciaPesquisa()", "fechaPesquisa()" }, recebidos);
        }

        [Fact]
        public void BotaoDireitoIncluiNosFavoritos()
        {
            busca.Text = "fiscais";
            TreeViewModulo coluna = Coluna();
            // A right click opens contextMenuFavoritos instead of running the menu. Choosing the
            // item reports incluirFavoritos with the text twice, module 2 and name m2_2, and the
            // Toolbar receives nothing.
            Hospedeiro.Dispara(coluna, "NodeMouseClick", new TreeNodeMouseClickEventArgs(coluna.Nodes[0], MouseButtons.Right, 1, 5, 5));
            Assert.True(Hospedeiro.Parte<ContextMenuStrip>(pesquisa, "contextMenuFavoritos").Visible);
            Hospedeiro.Parte<classeFavoritos>(pesquisa, "itemFavoritos").PerformClick();
            Assert.Equal(new[] { "iniciaPesquisa()", "incluirFavoritos(Lançamentos Fiscais,Lançamentos Fiscais,2,m2_2)" }, recebidos);
            Assert.Empty(recebidosToolbar);
        }

        [Fact]
        public void MenuDeModulosComBotaoNovoEImagens()
        {
            UtilsTest.CriaImagens("contábil_menup.png", "contábil_menup_s.png", "fiscal_menup.png", "fiscal_menup_s.png");
            Cores.CorAtual = Cores.COR_AZUL;
            host.redimensionaItensMenu();
            classeMenu menu = Hospedeiro.Parte<classeMenu>(pesquisa, "menuModulos");
            // One item per module is listed, including Folha, which is not searchable, and each
            // item is as wide as the menu.
            var itens = menu.Items.Cast<classeMenuItemPesquisaComBotao>().ToList();
            Assert.Equal(new[] { "Contábil", "Fiscal", "Folha" }, itens.Select(i => i.Text));
            Assert.True(itens.All(i => i.Width == menu.Width));

            host.setIconesPadroesMenuPesquisa(2, true);
            // The two icon calls leave different image widths on the first two items. The expected
            // widths come from the files written by CriaImagens.
            Assert.Equal(new[] { 10, 13 }, itens.Take(2).Select(i => i.Image.Width));
            host.setIconesPadroesMenuPesquisa(1);
            Assert.Equal(new[] { 11, 12 }, itens.Take(2).Select(i => i.Image.Width));

            host.setNomeModulo(3, "Folha de Pagamento");
            Assert.Equal("Folha de Pagamento", itens[2].Text);
            host.setModuloVisivel(3, false);
            Assert.False(itens[2].Visible);

            // Clicking the Fiscal item reports its module code, 2.
            itens[1].PerformClick();
            host.setMostrarBotaoNovo(1, true);
            Assert.True(itens[0].btnNovo.Visible);
            // btnNovo sits on the menu's parent, not inside the menu.
            Assert.Same(menu.Parent, itens[0].btnNovo.Parent);
            itens[0].btnNovo.PerformClick();
            host.setMostrarBotaoNovo(1, false);
            Assert.False(itens[0].btnNovo.Visible);
            Assert.Equal(new[] { "menuModuloClick(2)", "botaoNovoClick(1)" }, recebidos);
            Assert.Empty(Hospedeiro.Mensagens());
        }

        [Fact]
        public void BotaoEscEPainelVazio()
        {
            Hospedeiro.Dispara(Hospedeiro.Parte<PictureBox>(pesquisa, "botaoPesquisar"), "Click");
            Hospedeiro.Tecla(pesquisa, Keys.Escape);
            Hospedeiro.Dispara(Hospedeiro.Parte<PanelControlePesquisa>(pesquisa, "panelResultados"), "Click");
            // The search button, Esc and a click on the empty results panel each give one
            // notification.
            Assert.Equal(new[] { "botaoClick()", "keyDownEsc()", "panelClick()" }, recebidos);
        }

        [Fact]
        public void ReiniciaFocoExecutandoMensagemERepaint()
        {
            PanelControlePesquisa resultados = Hospedeiro.Parte<PanelControlePesquisa>(pesquisa, "panelResultados");
            busca.Text = "saldos";
            // reiniciaComponente(false) clears the text and results and hides the results panel;
            // calling it with true shows the panel again.
            host.reiniciaComponente(false);
            Assert.Equal("", busca.Text);
            Assert.Empty(Resultados());
            Assert.False(resultados.Visible);
            host.reiniciaComponente(true);
            Assert.True(resultados.Visible);

            host.setFocoCampoPesquisa();
            // Pumping messages lets the focus request take effect before Focused is read.
            Application.DoEvents();
            Assert.True(busca.Focused);

            Assert.False(host.getIsExecutando());
            host.setExecutando(true);
            Assert.True(host.getIsExecutando());

            new ConfiguracaoCor().setCor(Cores.COR_VERDE);
            host.Repaint();
            // Colours are compared by ARGB because Color equality also compares whether the colour
            // is named.
            Assert.Equal(Cores.CorPesquisar.ToArgb(), Hospedeiro.Parte<PanelBase>(pesquisa, "panelBusca").BackColor.ToArgb());
            Assert.Equal(Cores.CorResultadoPesquisa.ToArgb(), resultados.BackColor.ToArgb());
            Assert.Empty(Hospedeiro.Mensagens());

            // Every earlier step asserts no message; mostraMsg is the only call that is expected
            // to produce one.
            host.mostraMsg();
            Assert.Equal(new[] { "teste de funcionando" }, Hospedeiro.Mensagens());
        }
    }
}
