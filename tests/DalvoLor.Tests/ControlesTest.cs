/*
 * Smoke test that creates every control in a shown form through Hospedeiro. It then checks that no
 * MessageBox appeared, because errors reported that way, as GerenciaDiretorio.getImagem does, are
 * not thrown.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace DalvoLor.Tests
{
    public class ControlesTest
    {
        [Fact]
        public void TodosOsControlesSaoCriadosSemErro()
        {
            Hospedeiro.Cria<Toolbar>();
            Hospedeiro.Cria<ToolbarInferior>();
            // These two also run a setup method after creation, so any error in it is caught as
            // well.
            Hospedeiro.Cria<ToolbarRelatorio>().Inicializa();
            Hospedeiro.Cria<ConfiguracaoCor>();
            Hospedeiro.Cria<Solucoes>();
            Hospedeiro.Cria<SolucoesIcon>();
            Hospedeiro.Cria<NoticiasIcon>();
            Hospedeiro.Cria<TriaIcon>();
            Hospedeiro.Cria<SolicitacoesIcon>();
            Hospedeiro.Cria<PainelMonitoramentoConvencoesColetivasIcon>();
            Hospedeiro.Cria<DominioOrchestratorIcon>();
            Hospedeiro.Cria<PublicacaoDocumentosExternosIcon>();
            Hospedeiro.Cria<ApuracaoIcon>();
            Hospedeiro.Cria<CertificadoIcon>();
            Hospedeiro.Cria<OnvioChatIcon>();
            Hospedeiro.Cria<Pesquisa>().reiniciaComponente(true);
            Assert.Empty(Hospedeiro.Mensagens());
        }
    }
}
