/*
 * Tests ToolbarInferior's typed bars through _InteropUCToolbarInferior. Buttons are added per bar
 * type and copy the size of a hidden template for their shape. They report their event name only
 * once enabled. Hiding a button shifts the later ones left, and deleting all added buttons
 * restores the first layout. The connection button, label, size, theme and panel mouse-down are
 * also covered. Barra reaches each type's panel through the private getPanel, and Botao finds a
 * button there by name.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DalvoLor.Tests
{
    public class ToolbarInferiorTest
    {
        /// <summary>
        /// The field initializer runs for each test instance before the constructor wires the
        /// interface and the listener.
        /// </summary>
        ToolbarInferior barra = Hospedeiro.Cria<ToolbarInferior>();
        _InteropUCToolbarInferior host;
        System.Collections.Generic.List<string> recebidos;

        public ToolbarInferiorTest()
        {
            host = barra;
            recebidos = Hospedeiro.Escuta(barra);
        }

        Panel Barra(int tipo)
        {
            // getPanel is non-public, so it is called by reflection with the bar type, and the
            // result is cast to Panel.
            return (Panel)typeof(ToolbarInferior).GetMethod("getPanel", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(barra, new object[] { tipo });
        }

        classeBotao Botao(string nome, int tipo)
        {
            return Barra(tipo).Controls.OfType<classeBotao>().Single(b => b.Name == nome);
        }

        [Fact]
        public void AdicionaBotoesEmCadaBarraQueSoAvisamHabilitados()
        {
            int[] tipos = { ToolbarInferior.ATENDIMENTO, ToolbarInferior.PROCESSOS, ToolbarInferior.CENTRAL_DE_SOLUCOES, ToolbarInferior.AGENTE_DE_COMUNICACAO,
                ToolbarInferior.ONBALANCE, ToolbarInferior.ESOCIAL, ToolbarInferior.DOCFISCAIS, ToolbarInferior.ICEBERG, ToolbarInferior.LANCTOSCONTABEIS };
            foreach (int tipo in tipos)
            {
                // Shape alternates with the parity of each type constant, so the loop adds buttons
                // of both shapes.
                int forma = tipo % 2 == 0 ? ToolbarInferior.RETANGULAR : ToolbarInferior.CIRCULAR;
                host.addBotao("b" + tipo, tipo, forma, "pr_meusprocessos", "Botão " + tipo, "ue_botao_" + tipo);
                classeBotao botao = Botao("b" + tipo, tipo);
                // A new button's size comes from the template button for its shape.
                Assert.Equal(Hospedeiro.Parte<classeBotao>(barra, forma == ToolbarInferior.RETANGULAR ? "btnRetangularPadrao" : "btnCircularPadrao").Size, botao.Size);

                // The first click happens while the button is still disabled and must not report
                // anything. Only the click after enabling adds "ue_btn_click(ue_botao_N)", giving
                // one entry per type.
                botao.PerformClick();
                host.setComponenteHabilitado("b" + tipo, tipo, true);
                botao.PerformClick();
            }
            Assert.Equal(tipos.Select(t => "ue_btn_click(ue_botao_" + t + ")"), recebidos);
            Assert.Empty(Hospedeiro.Mensagens());
        }

        [Fact]
        public void EsconderUmBotaoPuxaOsSeguintesParaAEsquerda()
        {
            int p = ToolbarInferior.PROCESSOS;
            host.addBotao("b1", p, ToolbarInferior.RETANGULAR, "a", "", "");
            host.addBotao("b2", p, ToolbarInferior.RETANGULAR, "a", "", "");
            host.addBotao("b3", p, ToolbarInferior.RETANGULAR, "a", "", "");
            int x3 = Botao("b3", p).Left;
            // One step is a button's width plus the standard Processos spacing.
            int passo = Botao("b2", p).Width + ToolbarInferior.DISTANCIA_PROCESSOS_PADRAO;

            host.setComponenteVisivel("b2", p, false);
            Assert.False(Botao("b2", p).Visible);
            // Hiding b2 pulls b3 left by exactly one step, and showing b2 again puts b3 back.
            Assert.Equal(x3 - passo, Botao("b3", p).Left);
            host.setComponenteVisivel("b2", p, true);
            Assert.True(Botao("b2", p).Visible);
            Assert.Equal(x3, Botao("b3", p).Left);
        }

        [Fact]
        public void ImagemEventoETooltipDeUmBotao()
        {
            int p = ToolbarInferior.ESOCIAL;
            host.addBotao("b1", p, ToolbarInferior.CIRCULAR, "a", "antes", "ue_antes");
            host.setImagemBotao("b1", p, "at_listagem");
            host.setEventoBotao("b1", p, "ue_depois");
            host.setTooltipButton("b1", p, "depois");
            // The three setters replace the image, event and tooltip given to addBotao.
            Assert.Equal("at_listagem", Botao("b1", p).nomeImagemPadrao);
            Assert.Equal("ue_depois", Botao("b1", p).EventoPB);
            Assert.Equal("depois", Hospedeiro.Parte<ToolTip>(barra, "tooltipButton").GetToolTip(Botao("b1", p)));
        }

        [Fact]
        public void ConexaoDoAtendimento()
        {
            classeBotao conexao = Hospedeiro.Parte<classeBotao>(barra, "btnConexao");
            host.setConexaoAtendimento(true);
            // Connected shows the disconnect image and disconnected shows the connect image.
            Assert.Equal("at_desconectar", conexao.nomeImagemPadrao);
            host.setConexaoAtendimento(false);
            Assert.Equal("at_conectar", conexao.nomeImagemPadrao);

            // btnConexao starts disabled, so it reports ue_conecta only after it is enabled on the
            // ATENDIMENTO bar.
            conexao.PerformClick();
            Assert.Empty(recebidos);
            host.setComponenteHabilitado("btnConexao", ToolbarInferior.ATENDIMENTO, true);
            conexao.PerformClick();
            Assert.Equal(new[] { "ue_conecta()" }, recebidos);

            host.alteraTextoLabelAtendimento(true);
            Assert.Equal("Onvio", Hospedeiro.Parte<Label>(barra, "lblAtendimento").Text);
            // The connection button's Left changes with the label text, so the layout follows the
            // wider "Atendimento" text.
            Assert.Equal(49, conexao.Left);
            host.alteraTextoLabelAtendimento(false);
            Assert.Equal("Atendimento", Hospedeiro.Parte<Label>(barra, "lblAtendimento").Text);
            Assert.Equal(92, conexao.Left);
        }

        [Fact]
        public void DeletaBotoesVoltaAoLayoutInicial()
        {
            int p = ToolbarInferior.ONBALANCE;
            int largura = Barra(p).Width;
            host.addBotao("b1", p, ToolbarInferior.CIRCULAR, "a", "", "");
            Point primeiro = Botao("b1", p).Location;
            host.addBotao("b2", p, ToolbarInferior.CIRCULAR, "a", "", "");
            // Deleting removes the added buttons and restores the bar width, so b3 lands exactly
            // where b1 did.
            host.deletaBotoesBarra();
            Assert.Empty(Barra(p).Controls.OfType<classeBotao>().Where(b => b.Name.StartsWith("b")));
            Assert.Equal(largura, Barra(p).Width);
            host.addBotao("b3", p, ToolbarInferior.CIRCULAR, "a", "", "");
            Assert.Equal(primeiro, Botao("b3", p).Location);
        }

        [Fact]
        public void TamanhoRepintaEClickNaBarra()
        {
            host.setTamanho(1500, 30);
            Assert.Equal(1500, barra.Width);
            Panel agente = Hospedeiro.Parte<Panel>(barra, "panelAgenteDeComunicacao");
            // The communication panel is right-aligned with a 5-pixel margin; e.g. a 200-wide
            // panel at width 1500 gets Left 1295.
            Assert.Equal(1500 - agente.Width - 5, agente.Left);

            new ConfiguracaoCor().setCor(Cores.COR_CINZA);
            host.Repaint();
            Assert.Equal(Color.FromArgb(101, 104, 106).ToArgb(), Hospedeiro.Parte<PanelBase>(barra, "panelGeral").BackColor.ToArgb());

            recebidos.Clear();
            // A MouseDown, not a Click, on panelGeral reports panelClick.
            Hospedeiro.Dispara(Hospedeiro.Parte<PanelBase>(barra, "panelGeral"), "MouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.Equal(new[] { "panelClick()" }, recebidos);
            Assert.Empty(Hospedeiro.Mensagens());
        }
    }
}
