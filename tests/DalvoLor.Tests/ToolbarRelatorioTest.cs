/*
 * Tests ToolbarRelatorio through _InteropUCToolbarRelatorio. Each report menu option and each
 * window button reports one fixed event name. A disabled option shows its disabled image and
 * reports nothing. Options can be hidden and shown again. The title list supports appending,
 * inserting by 1-based index, selecting and resetting.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DalvoLor.Tests
{
    public class ToolbarRelatorioTest
    {
        ToolbarRelatorio relatorio = Hospedeiro.Cria<ToolbarRelatorio>();
        _InteropUCToolbarRelatorio host;
        System.Collections.Generic.List<string> recebidos;

        public ToolbarRelatorioTest()
        {
            host = relatorio;
            // Inicializa runs before the listener is attached.
            host.Inicializa();
            recebidos = Hospedeiro.Escuta(relatorio);
        }

        ToolStripItem Opcao(string nome)
        {
            // Items[nome] looks an option up by its Name.
            return Hospedeiro.Parte<classeMenu>(relatorio, "menuToolbarRelatorio").Items[nome];
        }

        [Fact]
        public void CadaOpcaoEBotaoDaJanelaAvisaOHost()
        {
            string[] opcoes = { "opImprimir", "opZoom", "opVisualizarImpressao", "opSalvarExcel", "opSalvarPDF", "opEnviarPorEmail", "opSalvar",
                "opPrimeiraPagina", "opPaginaAnterior", "opProximaPagina", "opUltimaPagina", "opGraficos", "opPublicarAtendimento", "opAnexarAtendimento" };
            // The option order matches the expected event list, since the comparison is ordered.
            foreach (string opcao in opcoes)
                Opcao(opcao).PerformClick();
            foreach (string botao in new[] { "btnMinimizar", "btnRestaurar", "btnFechar" })
                Hospedeiro.Parte<botaoBase>(relatorio, botao).PerformClick();

            Assert.Equal(new[] { "ue_imprime()", "ue_zoom()", "ue_pre_visualiza()", "ue_salvar_excel()", "ue_salvar_pdf()", "ue_email()", "ue_salvar()",
                "ue_primeira_pagina()", "ue_pagina_anterior()", "ue_proxima_pagina()", "ue_ultima_pagina()", "ue_graficos()", "ue_publicar_atendimento()",
                "ue_anexar_atendimento()", "ue_minimizar()", "ue_restaurar()", "ue_fechar()" }, recebidos);
            Assert.Empty(Hospedeiro.Mensagens());
        }

        [Fact]
        public void EmailSoComAOpcaoHabilitadaEOpcoesEscondidas()
        {
            host.setEnabledOpcaoMenu("opEnviarPorEmail", false);
            classeMenuItemRelatorio email = (classeMenuItemRelatorio)Opcao("opEnviarPorEmail");
            Assert.Same(email.ImagemDesabilitado, email.Image);
            Opcao("opEnviarPorEmail").PerformClick();
            Assert.Empty(recebidos);
            host.setEnabledOpcaoMenu("opEnviarPorEmail", true);
            Opcao("opEnviarPorEmail").PerformClick();
            Assert.Equal(new[] { "ue_email()" }, recebidos);

            Assert.True(host.getVisibilidadeBotao("opSalvar"));
            host.setVisibilidadeOpcaoMenu("opSalvar", false);
            Assert.False(host.getVisibilidadeBotao("opSalvar"));
            host.setVisibilidadeOpcaoMenu("opSalvar", true);
            Assert.True(host.getVisibilidadeBotao("opSalvar"));
        }

        [Fact]
        public void TitulosDosRelatorios()
        {
            host.addTituloRelatorio("Balancete");
            host.addTituloRelatorio("Razão");
            // Inserting "Diário" at index 2 pushes "Razão" to 3, leaving Balancete 1, Diário 2,
            // Razão 3. Nothing is selected yet, so the title is "".
            host.addTituloRelatorioIndex(2, "Diário");
            Assert.Equal("", host.getTituloSelecionado());
            host.selecionaTituloRelatorio(2);
            Assert.Equal("Diário", host.getTituloSelecionado());
            Assert.Equal(2, host.getIndexTituloSelecionado());
            Assert.Equal("Razão", host.getTituloRelatorioByIndex(3));
            Assert.Equal("Balancete", host.getTituloRelatorioByIndex(1));
            // Only the explicit selection is reported; adding and inserting titles report nothing.
            Assert.Equal(new[] { "ue_combo_select_index(2)" }, recebidos);
            host.ResetRelatoriosDDLB();
            Assert.Equal("", host.getTituloSelecionado());
            // After reset, the title is empty and the index is 0.
            Assert.Equal(0, host.getIndexTituloSelecionado());
        }
    }
}
