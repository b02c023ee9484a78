/*
 * Checks the icon controls as the host sees them. The theory runs one case per icon, with the
 * image files written by UtilsTest.CriaImagens. Each case checks the normal and "_s" images on
 * mouse enter and leave, the reload after a theme change, the click event, and for some icons the
 * counter button. Two facts cover the Apuracao colour image and tooltip, and the
 * DominioOrchestrator click.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DalvoLor.Utils;
using Xunit;

namespace DalvoLor.Tests
{
    public class IconesTest
    {
        /// <summary>
        /// Calls a public method by name, since the refresh and quantity methods differ from icon
        /// to icon. The InlineData strings choose which one.
        /// </summary>
        static object Chama(object controle, string metodo, params object[] args)
        {
            return controle.GetType().GetMethod(metodo).Invoke(controle, args);
        }

        /// <summary>
        /// Each row gives the icon type, its image file, the event its click raises, its refresh
        /// method, and its counter setter, or null when it has none.
        /// </summary>
        [Theory]
        [InlineData(typeof(SolucoesIcon), "central.png", "botaoIniciarClick", "refreshImage", null)]
        [InlineData(typeof(SolicitacoesIcon), "solicitacoes.png", "botaoIniciarClickSolicitacoes", "refreshImageSolicitacoes", "setQuantidadeNotificacoes")]
        [InlineData(typeof(TriaIcon), "tria.png", "botaoIniciarClickTria", "refreshImageTria", null)]
        [InlineData(typeof(NoticiasIcon), "noticias.png", "botaoIniciarClickNoticias", "refreshImageNoticias", "setQuantidadeNotificacoes")]
        [InlineData(typeof(PainelMonitoramentoConvencoesColetivasIcon), "monitoramento_convencoes.png", "botaoIniciarClickPainelMonitoramento", "refreshImagePainelMonitoramentoConvencoesColetivas", "setQuantidadeNotificacoes")]
        [InlineData(typeof(PublicacaoDocumentosExternosIcon), "publicacaodocumentosexternos.png", "botaoIniciarClickPublicacaoDocExt", "refreshImagePublicacaoDocumentosExternos", null)]
        [InlineData(typeof(ApuracaoIcon), "apuracao.png", "botaoIniciarClickApuracao", "refreshImageApuracao", null)]
        [InlineData(typeof(CertificadoIcon), "certificado.png", "botaoIniciarClickCertificado", "refreshImageCertificado", "setQuantidadeCertificados")]
        [InlineData(typeof(OnvioChatIcon), "onviochat.png", "botaoIniciarClickOnvioChat", "refreshImageOnvioChat", "setQuantidadeNotificacoes")]
        public void IconeAvisaOCliqueMostraAImagemDoTemaEOIndicador(Type tipo, string imagem, string evento, string refresh, string quantidade)
        {
            // larguras: tema Azul 10/11, tema Verde 30/31 (a imagem e a "_s")
            UtilsTest.CriaImagens(imagem, imagem.Replace(".png", "_s.png"));
            Cores.CorAtual = Cores.COR_AZUL;
            Control icone = (Control)Activator.CreateInstance(tipo);
            Hospedeiro.Mostra(icone);
            var recebidos = Hospedeiro.Escuta(icone);
            PictureBox figura = icone.Controls.OfType<PictureBox>().Single();
            // A width of 10 means the Azul normal image was loaded.
            Assert.Equal(10, figura.Image.Width);

            // Hovering swaps in the "_s" image, which is 11 wide in Azul, and leaving swaps the
            // normal one back.
            Hospedeiro.Dispara(figura, "MouseEnter");
            Assert.Equal(11, figura.Image.Width);
            Hospedeiro.Dispara(figura, "MouseLeave");
            Assert.Equal(10, figura.Image.Width);

            Cores.CorAtual = Cores.COR_VERDE;
            // The theme is read again only when the refresh method runs, so width 30 shows the
            // Verde image was loaded.
            Chama(icone, refresh);
            Assert.Equal(30, figura.Image.Width);

            Hospedeiro.Dispara(figura, "Click");
            // Only SolucoesIcon passes an argument, the working-area width from Medidas, so its
            // event reads like "botaoIniciarClick(1920)" on a 1920-wide screen.
            string esperado = tipo == typeof(SolucoesIcon) ? evento + "(" + new Medidas().WidthPanelSolucoes + ")" : evento + "()";
            Assert.Equal(new[] { esperado }, recebidos);

            if (quantidade != null)
            {
                Button indicador = icone.Controls.OfType<Button>().Single();
                // The counter button must be visible for any positive quantity, here 120.
                Chama(icone, quantidade, 120);
                Assert.True(indicador.Visible);
                // repintar nao troca a regiao do indicador (no Windows, trocar a regiao repinta, sem fim); so a troca de tamanho
                indicador.Refresh();
                Region regiao = indicador.Region;
                indicador.Refresh();
                Assert.Same(regiao, indicador.Region);
                // Three digits give a 30-pixel indicator, and 5 gives 22 below. Only that change
                // of size replaces the Region.
                Assert.Equal(30, indicador.Width);
                Chama(icone, quantidade, 5);
                indicador.Refresh();
                Assert.NotSame(regiao, indicador.Region);
                Assert.Equal(22, indicador.Width);
                Chama(icone, quantidade, 0);
                // A quantity of 0 hides the indicator.
                Assert.False(indicador.Visible);
            }
            // Image load errors would appear here as message boxes from GerenciaDiretorio.
            Assert.Empty(Hospedeiro.Mensagens());
        }

        [Fact]
        public void ApuracaoTrocaAImagemPelaCorEOTooltip()
        {
            UtilsTest.CriaImagens("apuracao.png", "apuracao_vermelho.png");
            Cores.CorAtual = Cores.COR_AZUL;
            ApuracaoIcon icone = Hospedeiro.Cria<ApuracaoIcon>();
            PictureBox figura = icone.Controls.OfType<PictureBox>().Single();

            ((_InteropUCApuracaoIcon)icone).setCorImagem("vermelho");
            // Width 11 is the second file created, so "vermelho" loads apuracao_vermelho.png in
            // place of the normal image.
            Assert.Equal(11, figura.Image.Width);

            ((_InteropUCApuracaoIcon)icone).setToolTipDinamicio("3 apurações pendentes");
            // The tooltip field is read from IconeBase, the class that declares it, because
            // GetField with NonPublic does not find private fields of base classes.
            ToolTip tooltip = (ToolTip)typeof(IconeBase).GetField("tooltip", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(icone);
            Assert.Equal("3 apurações pendentes", tooltip.GetToolTip(figura));
        }

        [Fact]
        public void DominioOrchestratorAvisaOCliqueERedesenha()
        {
            DominioOrchestratorIcon icone = Hospedeiro.Cria<DominioOrchestratorIcon>();
            var recebidos = Hospedeiro.Escuta(icone);
            ((_InteropUCDominioOrchestratorIcon)icone).refreshImageDominioOrchestrator();
            // The click is sent to the control itself, not to a PictureBox, and it must raise
            // exactly one event with no arguments.
            Hospedeiro.Dispara(icone, "Click");
            Assert.Equal(new[] { "botaoIniciarClickDominioOrchestrator()" }, recebidos);
            Assert.Empty(Hospedeiro.Mensagens());
        }
    }
}
