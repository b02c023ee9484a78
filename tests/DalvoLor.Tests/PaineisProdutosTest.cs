/*
 * Checks the product panels that Pesquisa opens through its _InteropUCPequisa interface. Each
 * InlineData row gives an open method name, space-separated "control:notification" pairs, and an
 * optional search suffix. The theory opens the panel, clicks each picture, and compares the
 * collected notifications in click order. For panels that have a search box, it then checks Enter,
 * the search button and the host-driven search calls. The second test opens a panel with search
 * and then one without, and checks that only the second panel's items remain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DalvoLor.Tests
{
    public class PaineisProdutosTest
    {
        // abre o painel; o n-esimo item de cada grupo avisa n; os paineis com busca avisam o texto
        [Theory]
        [InlineData("openCheckpoint", "agenda_de_obrigacoes:itemClickCheckpoint(1) tributacao_sn_cnae:itemClickCheckpoint(10)", "Checkpoint")]
        [InlineData("openAuditorFiscal", "dashboard_auditor:itemClickAuditor(1) menu_cruzamentos:itemClickAuditor(3) auditor_dctf_ecac:itemClickAuditorias(1) auditor_sped_sefedoc:itemClickAuditorias(10) cruzamento_dirf_dctf:itemClickCruzamentos(1) spedfiscal_gia_st:itemClickCruzamentos(11)", null)]
        [InlineData("openAuditoriasESocial", "auditor_esocial:itemClickAuditoriasEsocial(1) auditor_efd_reinf:itemClickAuditoriasEFDReinf(1)", null)]
        [InlineData("openAuditoriaInformativos", "dashboard_informativos:itemClickAuditoriaInformativos(1) consulta_arquivos_enviados:itemClickAuditoriaInformativos(3)", null)]
        [InlineData("openAuditoriaNotasFiscais", "dashboard_notas_fiscais:itemClickAuditoriaNotasFiscais(1) consulta_auditoria_nfe:itemClickAuditoriaNotasFiscais(2)", null)]
        [InlineData("openReformaTributaria", "simulador_reforma:itemClickReformaTributaria(1) treinamentos_reforma_tributaria:itemClickReformaTributaria(5)", "ReformaTributaria")]
        [InlineData("openMonitorSindical", "monitoramentodasnegociacoes:itemClickMonitorSindical(1) treinamentosobremodulo:itemClickMonitorSindical(6)", "MonitorSindical")]
        public void PainelDoProdutoAvisaItensEBusca(string abrir, string cliques, string busca)
        {
            Hospedeiro.Cria<Toolbar>();
            Pesquisa pesquisa = Hospedeiro.Cria<Pesquisa>();
            _InteropUCPequisa host = pesquisa;
            var recebidos = Hospedeiro.Escuta(pesquisa);
            // The method is found by name on the interface, so the first InlineData value must
            // match a parameterless method exactly; a misspelt name gives null and Invoke then
            // throws.
            typeof(_InteropUCPequisa).GetMethod(abrir).Invoke(pesquisa, null);
            // While a product panel is open, the results panel is hidden.
            Panel painel = Hospedeiro.Parte<Panel>(pesquisa, "panelProduto");
            Assert.True(painel.Visible);
            Assert.False(Hospedeiro.Parte<Panel>(pesquisa, "panelResultados").Visible);

            List<string> esperado = new List<string>();
            foreach (string clique in cliques.Split(' '))
            {
                // For example, "agenda_de_obrigacoes:itemClickCheckpoint(1)" splits into the
                // control to click and the exact text expected in recebidos.
                string[] partes = clique.Split(':');
                // Find searches every nested child, and Single requires the name to occur exactly
                // once in the whole panel.
                PictureBox item = (PictureBox)painel.Controls.Find(partes[0], true).Single();
                Assert.NotNull(item.Image);
                Hospedeiro.Dispara(item, "Click");
                esperado.Add(partes[1]);
            }
            // The list comparison is ordered, so each click must produce exactly one notification,
            // in the same order as the cliques string.
            Assert.Equal(esperado, recebidos);

            TextBox[] campos = painel.Controls.Find("txtBuscaProduto", true).Cast<TextBox>().ToArray();
            // A txtBuscaProduto exists only in panels whose row gives a search suffix.
            Assert.Equal(busca == null ? 0 : 1, campos.Length);
            if (busca != null)
            {
                // Item clicks are dropped so that only the search notifications are compared
                // below.
                recebidos.Clear();
                campos[0].Text = "icms";
                Hospedeiro.Dispara(campos[0], "KeyDown", new KeyEventArgs(Keys.Return));
                Hospedeiro.Dispara((Control)painel.Controls.Find("botaoBuscaProduto", true).Single(), "Click");
                // The "?." skips the call when the interface has no method with that suffix.
                typeof(_InteropUCPequisa).GetMethod("setFocusBusca" + busca)?.Invoke(pesquisa, null);
                typeof(_InteropUCPequisa).GetMethod("executarBusca" + busca)?.Invoke(pesquisa, new object[] { "convenção" });
                // Pumping messages lets the focus change land before Focused is read.
                Application.DoEvents();
                Assert.True(campos[0].Focused);
                string evento = "buscarClick" + busca;
                // Enter and the button each report the box text once. The Checkpoint row expects
                // only these two entries, and every other row also expects the text passed to
                // executarBusca.
                var buscas = new List<string> { evento + "(icms)", evento + "(icms)" };
                if (busca != "Checkpoint") buscas.Add(evento + "(convenção)");
                Assert.Equal(buscas, recebidos);
            }

            // digitar na pesquisa volta aos resultados
            Hospedeiro.Parte<TextBox>(pesquisa, "txtPesquisa").Text = "x";
            Assert.False(painel.Visible);
            Assert.Empty(Hospedeiro.Mensagens());
        }

        // um painel com busca e depois outro: o segundo mostra so os seus itens
        [Fact]
        public void OutroPainelTrocaOsItensDoPainelComBusca()
        {
            Hospedeiro.Cria<Toolbar>();
            Pesquisa pesquisa = Hospedeiro.Cria<Pesquisa>();
            _InteropUCPequisa host = pesquisa;
            // Checkpoint has a search box and AuditorFiscal does not, so this covers going from a
            // search panel to a plain one.
            host.openCheckpoint();
            host.openAuditorFiscal();
            Panel painel = Hospedeiro.Parte<Panel>(pesquisa, "panelProduto");
            Assert.Empty(Hospedeiro.Mensagens());
            Assert.Single(painel.Controls.Find("dashboard_auditor", true));
            Assert.Empty(painel.Controls.Find("agenda_de_obrigacoes", true));
        }
    }
}
