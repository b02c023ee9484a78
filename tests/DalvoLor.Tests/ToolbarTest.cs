/*
 * Tests Toolbar through _InteropUserControl. The constructor builds module 1 with menu m_arquivo,
 * holding Lançamentos (Ctrl+L, toolbar order 2), a separator and Saldos (order 1). Item finds a
 * menu item in a module's list, and Botao finds its toolbar button by the "_botao" suffix. The
 * tests cover menu and button clicks, a second module and resetMenu, and hiding and disabling
 * items with their buttons. They also cover favorites tracking the item they reference, company
 * selection and ordering, the user menu, the notification indicator, search keys, and theme
 * repaint.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DalvoLor.Utils;
using Xunit;

namespace DalvoLor.Tests
{
    public class ToolbarTest
    {
        Toolbar toolbar;
        _InteropUserControl host;
        List<string> recebidos;

        // o host monta um modulo com um menu, dois itens com imagem, um separador e um atalho
        public ToolbarTest()
        {
            toolbar = Hospedeiro.Cria<Toolbar>();
            host = toolbar;
            host.criaModulo(1, "Contábil", "contabil.png");
            host.criaMenu("&Arquivo", "m_arquivo", false, true, 1, "");
            // 256 added to Keys.L becomes Control+L on the item. The toolbar order 2 places this
            // button after Saldos.
            host.criaMenuFilho("Lançamentos", "m_lancamentos", "m_arquivo", "m_arquivo", "lancamentos.png", 2, false, true, "Lançamentos", 1, false, "", 256 + (int)Keys.L, "lote partida");
            host.criaMenuFilho("-", "m_sep", "m_arquivo", "m_arquivo", "", 0, false, true, "", 1, false, "", 0, "");
            host.criaMenuFilho("Saldos", "m_saldos", "m_arquivo", "m_arquivo", "saldos.bmp", 1, false, true, "Saldos", 1, false, "", 0, "");
            host.montaMenu();
            recebidos = Hospedeiro.Escuta(toolbar);
        }

        static classeMenuItem Item(string nome, int modulo = 1)
        {
            // List.Find returns null when the name is absent;
            // FavoritoSegueAVisibilidadeDoItemQueReferencia relies on this after the favorites
            // reset.
            return ControleModulo.GetModulo(modulo).getControleMenu().getlistaMenu().Find(x => x.Name == nome);
        }

        ToolStripItem Botao(string nome)
        {
            // SingleOrDefault gives null when the item has no toolbar button.
            return Hospedeiro.Parte<classeMenu>(toolbar, "menuStrip2").Items.Find(nome + "_botao", true).SingleOrDefault();
        }

        [Fact]
        public void MontaOMenuDoModuloEAvisaOHostDoClique()
        {
            classeMenuItem arquivo = Item("m_arquivo");
            Assert.Equal(new[] { "Lançamentos", "", "Saldos", "" }, arquivo.DropDownItems.Cast<ToolStripItem>().Select(x => x.Text).ToArray());
            Assert.IsType<classeMenuSeparator>(arquivo.DropDownItems[1]);
            Assert.Equal(Keys.Control | Keys.L, Item("m_lancamentos").ShortcutKeys);

            // os botoes da barra seguem toolbarOrdem
            var botoes = ControleModulo.ModuloAtivo.getControleMenu().getlistaToolbar();
            Assert.Equal(new[] { "m_saldos_botao", "m_lancamentos_botao" }, botoes.Select(b => b.Name).ToArray());
            // The button image name ends in ".png" even though Saldos was given "saldos.bmp".
            Assert.Equal("saldos.png", botoes[0].nomeImagem);

            // o tema tem a imagem do botao mas nao a "_s": o mouse em cima mantem a imagem, sem erro
            UtilsTest.CriaImagens("lancamentos.png");
            Cores.CorAtual = Cores.COR_AZUL;
            foreach (string evento in new[] { "OnMouseEnter", "OnMouseLeave" })
                typeof(ToolStripItem).GetMethod(evento, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(botoes[1], new object[] { EventArgs.Empty });
            // After hovering, the background is still the image written by CriaImagens.
            Assert.Equal(10, botoes[1].BackgroundImage.Width);

            Item("m_lancamentos").PerformClick();
            botoes[0].PerformClick();
            // A menu item reports its own name, and a toolbar button reports its name with the
            // "_botao" suffix; both pass module 1.
            Assert.Equal(new[] { "menuOpClick(m_lancamentos,1)", "menuOpClick(m_saldos_botao,1)" }, recebidos);

            // um segundo modulo tem os seus menus; resetMenu limpa so o modulo ativo
            host.criaModulo(2, "Fiscal", "fiscal.png");
            host.criaMenu("&Notas", "m_notas", false, true, 2, "");
            host.montaMenu();
            // Building the menu of a newly created module makes it active, and menuStrip1 then
            // lists only its menus.
            Assert.Equal(2, host.getModuloAtivo());
            Assert.Equal(new[] { "m_notas" }, Hospedeiro.Parte<classeMenu>(toolbar, "menuStrip1").Items.Cast<ToolStripItem>().Select(x => x.Name).ToArray());
            host.resetMenu();
            // resetMenu empties only the active module 2; module 1 still has its four entries.
            Assert.Empty(ControleModulo.GetModulo(2).getControleMenu().getlistaMenu());
            host.setModuloAtivo(1);
            Assert.Equal(1, host.getModuloAtivo());
            Assert.Equal(4, ControleModulo.GetModulo(1).getControleMenu().getlistaMenu().Count);
            Assert.Empty(Hospedeiro.Mensagens());
        }

        [Fact]
        public void EscondeEDesabilitaItensComSeusBotoesEOsControlesDoPainel()
        {
            host.setComponenteVisivel("m_lancamentos", false, true);
            Assert.False(Item("m_lancamentos").Visivel);
            // Hiding blanks the item's Text and hides its button; showing restores both.
            Assert.Equal("", Item("m_lancamentos").Text);
            Assert.False(Botao("m_lancamentos").Visible);
            host.setComponenteVisivel("m_lancamentos", true, true, 1);
            Assert.Equal("Lançamentos", Item("m_lancamentos").Text);
            Assert.True(Botao("m_lancamentos").Visible);
            host.setComponenteVisivel("m_sep", false, true);
            Assert.False(ControleModulo.GetModulo(1).getControleMenu().getlistaMenuSeparator().Single(x => x.Name == "m_sep").Visible);

            host.setComponenteHabilitado("m_saldos", false, true);
            Assert.False(Item("m_saldos").Enabled);
            Assert.False(Botao("m_saldos").Enabled);

            // With the third argument false, the name refers to a panel control instead of a menu
            // item.
            host.setComponenteVisivel("lblCompetencia", false, false);
            Assert.False(Hospedeiro.Parte<Label>(toolbar, "lblCompetencia").Visible);
            host.setComponenteHabilitado("cbEmpresas", false, false);
            Assert.False(Hospedeiro.Parte<ComboBox>(toolbar, "cbEmpresas").Enabled);

            host.setMenuChecked("m_saldos", true);
            Assert.True(Item("m_saldos").Checked);
            host.setTextoMenu("m_saldos", "Saldos do mês");
            Assert.Equal("Saldos do mês", Item("m_saldos").textoItem);
            host.setMenuImagem("m_saldos", "saldos_novo.png");
            Assert.Equal("saldos_novo.png", ((classeBotaoToolbar)Botao("m_saldos")).nomeImagem);
            host.setModuloPesquisar(1, true);
            Assert.True(ControleModulo.GetModulo(1).PermitePesquisar);

            // dropDownMenu("a") opens m_arquivo, whose text is "&Arquivo".
            host.dropDownMenu("a");
            Assert.True(Item("m_arquivo").DropDownShowed);
            Item("m_arquivo").HideDropDown();
            host.selecionaMenu();
            Assert.True(Item("m_arquivo").Selected);
            host.setSelecaoMenu(false);
            Assert.Empty(Hospedeiro.Mensagens());
        }

        [Fact]
        public void FavoritoSegueAVisibilidadeDoItemQueReferencia()
        {
            host.criaMenu("Favoritos", "m_favoritos", true, true, 1, "");
            // The favorite refers to ".m_lancamentos", so it copies that item's visibility and
            // enabled state.
            host.criaMenuFilho("Lançamentos", "f_lancamentos", "m_favoritos", "m_favoritos", "", 0, false, true, "", 1, true, ".m_lancamentos", 0, "");
            host.montaMenu();
            host.setComponenteVisivel("m_lancamentos", false, true);
            Assert.False(Item("f_lancamentos").Visivel);

            // o host refaz os favoritos
            host.resetMenuFavoritos();
            // The reset empties the favorites drop-down and removes the favorite from the module's
            // list.
            Assert.Empty(Item("m_favoritos").DropDownItems);
            Assert.Null(Item("f_lancamentos"));
            host.criaMenuFilho("Lançamentos", "f_lancamentos", "m_favoritos", "m_favoritos", "", 0, false, true, "", 1, true, ".m_lancamentos", 0, "");
            host.montaMenuFavoritos();
            classeMenuItem favorito = Item("f_lancamentos");
            Assert.Same(favorito, Item("m_favoritos").DropDownItems[0]);
            // The rebuilt favorite starts hidden because m_lancamentos is still hidden.
            Assert.False(favorito.Visivel);

            host.setComponenteVisivel("m_lancamentos", true, true);
            Assert.True(favorito.Visivel);
            host.setComponenteHabilitado("m_lancamentos", false, true);
            Assert.False(favorito.Enabled);
            Assert.Empty(Hospedeiro.Mensagens());
        }

        [Fact]
        public void EmpresasSelecionaOrdenaEAvisaATroca()
        {
            host.addEmpresa(1, 20, "Beta", "Beta - 20");
            host.addEmpresa(2, 10, "Alfa", "Alfa - 10");
            host.addEmpresa(3, 30, "Gama", "Gama - 30");
            host.selecionaEmpresa(2);
            // selecionaEmpresa(2) picks the second company added ("Alfa - 10"), while
            // getEmpresaByIndex(1) returns the first one added.
            Assert.Equal("Alfa - 10", host.getEmpresa());
            Assert.Equal("Alfa - 10", Hospedeiro.Parte<LabelBase>(toolbar, "lblEmpresa").Text);
            host.selecionaEmpresaByNome("Gama - 30");
            Assert.Equal("Gama - 30", host.getEmpresa());
            Assert.Equal("Beta - 20", host.getEmpresaByIndex(1));
            // The total is returned as a string.
            Assert.Equal("3", host.getTotalEmpresas());

            ComboBox empresas = Hospedeiro.Parte<ComboBox>(toolbar, "cbEmpresas");
            Hospedeiro.Parte<ToolStripMenuItem>(toolbar, "ordenarToolStripMenuItem").PerformClick();
            Assert.Equal("Alfa,Beta,Gama", string.Join(",", empresas.Items.Cast<Empresa>().Select(x => x.Nome)));
            host.addEmpresa(4, 5, "Zeta", "Zeta - 5");
            Hospedeiro.Parte<ToolStripMenuItem>(toolbar, "ordemDeNomeToolStripMenuItem").PerformClick();
            Assert.Equal("Alfa,Beta,Gama,Zeta", string.Join(",", empresas.Items.Cast<Empresa>().Select(x => x.Nome)));
            Hospedeiro.Parte<ToolStripMenuItem>(toolbar, "ordenarToolStripMenuItem").PerformClick();
            // The first "ordenar" gives Alfa, Beta, Gama, which fits both name and code order.
            // Zeta (code 5) then shows that "ordenar" sorts by code while "ordem de nome" sorts by
            // name. The two selections report trocouEmpresa, and the sort clicks report
            // ordemEmpresa True, False, True.
            Assert.Equal("Zeta,Alfa,Beta,Gama", string.Join(",", empresas.Items.Cast<Empresa>().Select(x => x.Nome)));
            Assert.Equal(new[] { "trocouEmpresa()", "trocouEmpresa()", "ordemEmpresa(True)", "ordemEmpresa(False)", "ordemEmpresa(True)" }, recebidos);

            host.setEmpresasVisivel(false);
            Assert.False(empresas.Visible);
            host.resetEmpresas();
            Assert.Equal("0", host.getTotalEmpresas());
            // o combo vazio e desenhado sem item (indice -1), como o Windows faz
            using (Bitmap bmp = new Bitmap(220, 20))
            using (Graphics g = Graphics.FromImage(bmp))
                Hospedeiro.Dispara(empresas, "DrawItem", new DrawItemEventArgs(g, empresas.Font, new Rectangle(0, 0, 220, 20), -1, DrawItemState.Focus));
            Assert.Empty(Hospedeiro.Mensagens());
        }

        [Fact]
        public void UsuarioECompetenciaEOMenuDoUsuario()
        {
            host.setInformacoesUsuario("Ana");
            host.setCompetencia("12/2026");
            Assert.Equal("Ana", Hospedeiro.Parte<LabelBase>(toolbar, "lblInformacoesUsuario").Text);
            Assert.Equal("12/2026", Hospedeiro.Parte<Label>(toolbar, "lblCompetencia").Text);
            host.setInformacoesUsuarioVisivel(false);
            host.setCompetenciaVisivel(false);
            Assert.False(Hospedeiro.Parte<LabelBase>(toolbar, "lblInformacoesUsuario").Visible);
            Assert.False(Hospedeiro.Parte<Label>(toolbar, "lblCompetencia").Visible);

            Hospedeiro.Parte<ToolStripMenuItem>(toolbar, "trocarToolStripMenuItem").PerformClick();
            Hospedeiro.Parte<ToolStripMenuItem>(toolbar, "trocarUsuárioToolStripMenuItem").PerformClick();
            Assert.Equal(new[] { "trocarSenha()", "trocarUsuario()" }, recebidos);
        }

        // o que o indicador desenha para uma quantidade
        byte[] DesenhoDoIndicador(int quantidade)
        {
            host.setQuantidadeNotificacoes(quantidade);
            using (Bitmap bmp = new Bitmap(30, 20))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                typeof(Toolbar).GetMethod("btnIndicadorNotificacoes_Paint", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(toolbar, new object[] { null, new PaintEventArgs(g, new Rectangle(0, 0, 30, 20)) });
                using (var ms = new System.IO.MemoryStream()) { bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp); return ms.ToArray(); }
            }
        }

        [Fact]
        public void NotificacoesDoOnvio()
        {
            classeBotao indicador = Hospedeiro.Parte<classeBotao>(toolbar, "btnIndicadorNotificacoes");
            classeBotao onvio = Hospedeiro.Parte<classeBotao>(toolbar, "btnNotificacoesOnvio");
            byte[] vazio = DesenhoDoIndicador(0);
            // A count of 0 hides the indicator.
            Assert.False(indicador.Visible);
            byte[] cinco = DesenhoDoIndicador(5), cinquenta = DesenhoDoIndicador(50);
            Assert.True(indicador.Visible);
            Assert.NotEqual(vazio, cinco);
            Assert.NotEqual(cinco, cinquenta);
            // 150 and 999 draw the same, while 50 and 150 differ, so counts beyond some limit
            // share one rendering.
            Assert.Equal(DesenhoDoIndicador(150), DesenhoDoIndicador(999));
            Assert.NotEqual(cinquenta, DesenhoDoIndicador(150));

            // Hiding the Onvio button also hides the indicator, and showing it brings both back
            // while the count is non-zero.
            host.setMostrarNotificacoesOnvio(false);
            Assert.False(onvio.Visible);
            Assert.False(indicador.Visible);
            host.setMostrarNotificacoesOnvio(true);
            Assert.True(onvio.Visible);
            Assert.True(indicador.Visible);

            onvio.PerformClick();
            Assert.Empty(recebidos);
            // The Onvio button reports botaoNotificacoesClick only after it is enabled as a panel
            // control.
            host.setComponenteHabilitado("btnNotificacoesOnvio", true, false);
            onvio.PerformClick();
            Assert.Equal(new[] { "botaoNotificacoesClick()" }, recebidos);
            Assert.Empty(Hospedeiro.Mensagens());
        }

        [Fact]
        public void BotaoPesquisarCtrlDEscEPainel()
        {
            Hospedeiro.Parte<botaoBase>(toolbar, "botaopesquisar").PerformClick();
            Hospedeiro.Tecla(toolbar, Keys.Control | Keys.D);
            Hospedeiro.Tecla(toolbar, Keys.Escape);
            Hospedeiro.Dispara(Hospedeiro.Parte<PanelBase>(toolbar, "panelToolbar"), "Click");
            int largura = new Medidas().WidthPanelPesquisar;
            // The button and Ctrl+D both report the search panel width from Medidas, while Esc and
            // a click on panelToolbar both report panelClick.
            Assert.Equal(new[] { "botaoIniciarClick(" + largura + ")", "botaoIniciarClick(" + largura + ")", "panelClick()", "panelClick()" }, recebidos);
        }

        [Fact]
        public void RepintaComOTemaETamanho()
        {
            ConfiguracaoCor cor = new ConfiguracaoCor();
            cor.setCor(Cores.COR_VERDE);
            host.Repaint();
            // The green theme colours both the panel and menuStrip1; colours are compared by ARGB.
            Assert.Equal(Color.FromArgb(10, 64, 79).ToArgb(), Hospedeiro.Parte<PanelBase>(toolbar, "panelToolbar").BackColor.ToArgb());
            Assert.Equal(Color.FromArgb(10, 64, 79).ToArgb(), Hospedeiro.Parte<classeMenu>(toolbar, "menuStrip1").BackColor.ToArgb());
            host.setTamanho(900);
            Assert.Equal(900, toolbar.Width);
            Assert.Empty(Hospedeiro.Mensagens());
        }
    }
}
