using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DalvoLor.Tests
{
    public class ToolbarTest
    {
        // o host monta um modulo com um menu, dois itens com imagem, um separador e um atalho
        static _InteropUserControl MontaToolbar(Toolbar toolbar)
        {
            _InteropUserControl host = toolbar;
            host.criaModulo(1, "Contábil", "contabil.png");
            host.criaMenu("&Arquivo", "m_arquivo", false, true, 1, "");
            host.criaMenuFilho("Lançamentos", "m_lancamentos", "m_arquivo", "m_arquivo", "lancamentos.png", 2, false, true, "Lançamentos", 1, false, "", 256 + (int)Keys.L, "lote partida");
            host.criaMenuFilho("-", "m_sep", "m_arquivo", "m_arquivo", "", 0, false, true, "", 1, false, "", 0, "");
            host.criaMenuFilho("Saldos", "m_saldos", "m_arquivo", "m_arquivo", "saldos.bmp", 1, false, true, "Saldos", 1, false, "", 0, "");
            host.montaMenu();
            return host;
        }

        static classeMenuItem Item(string nome)
        {
            return ControleModulo.ModuloAtivo.getControleMenu().getlistaMenu().Find(x => x.Name == nome);
        }

        [Fact]
        public void MontaOMenuDoModuloEAvisaOHostDoClique()
        {
            Toolbar toolbar = Hospedeiro.Cria<Toolbar>();
            MontaToolbar(toolbar);
            List<string> recebidos = new List<string>();
            toolbar.menuOpClick += (nome, modulo) => recebidos.Add(nome + "/" + modulo);

            classeMenuItem arquivo = Item("m_arquivo");
            Assert.Equal(new[] { "Lançamentos", "", "Saldos", "" }, arquivo.DropDownItems.Cast<ToolStripItem>().Select(x => x.Text).ToArray());
            Assert.IsType<classeMenuSeparator>(arquivo.DropDownItems[1]);
            Assert.Equal(Keys.Control | Keys.L, Item("m_lancamentos").ShortcutKeys);

            // os botoes da barra seguem toolbarOrdem
            var botoes = ControleModulo.ModuloAtivo.getControleMenu().getlistaToolbar();
            Assert.Equal(new[] { "m_saldos_botao", "m_lancamentos_botao" }, botoes.Select(b => b.Name).ToArray());
            Assert.Equal("saldos.png", botoes[0].nomeImagem);

            Item("m_lancamentos").PerformClick();
            botoes[0].PerformClick();
            Assert.Equal(new[] { "m_lancamentos/1", "m_saldos_botao/1" }, recebidos);
            Assert.Empty(Hospedeiro.Mensagens());
        }
    }
}
