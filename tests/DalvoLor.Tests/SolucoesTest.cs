/*
 * Tests Solucoes through _InteropUCSolucoes. Opening the consult shows its panel with an empty
 * box. Enter and the search button each report buscarClickConsultaSolucoes with the typed text,
 * then clear the box. A panel click reports fechaConsulta and Esc reports keyDownEsc. Resize
 * centers the consult panel horizontally, with its bottom edge at the middle height.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace DalvoLor.Tests
{
    public class SolucoesTest
    {
        [Fact]
        public void BuscaPeloEnterOuBotaoEFecha()
        {
            Solucoes solucoes = Hospedeiro.Cria<Solucoes>();
            _InteropUCSolucoes host = solucoes;
            var recebidos = Hospedeiro.Escuta(solucoes);
            TextBox busca = Hospedeiro.Parte<TextBox>(solucoes, "txtBuscaSolucoes");
            Button buscar = Hospedeiro.Parte<Button>(solucoes, "buttonBuscarSolucoes");

            host.openConsultaSolucoes();
            Assert.True(Hospedeiro.Parte<Panel>(solucoes, "panelConsultaSolucoesComponentes").Visible);
            Assert.Equal("", busca.Text);

            busca.Text = "nota fiscal";
            // The button is enabled while the box has text and disabled again once a search
            // empties it.
            Assert.True(buscar.Enabled);
            Hospedeiro.Dispara(busca, "KeyDown", new KeyEventArgs(Keys.Return));
            Assert.Equal("", busca.Text);
            Assert.False(buscar.Enabled);
            busca.Text = "sped";
            buscar.PerformClick();
            Assert.Equal("", busca.Text);

            Hospedeiro.Dispara(Hospedeiro.Parte<PanelBase>(solucoes, "panelBase2"), "Click");
            Hospedeiro.Tecla(solucoes, Keys.Escape);
            Assert.Equal(new[] { "buscarClickConsultaSolucoes(nota fiscal)", "buscarClickConsultaSolucoes(sped)", "fechaConsulta()", "keyDownEsc()" }, recebidos);

            Panel consulta = Hospedeiro.Parte<Panel>(solucoes, "panelConsultaSolucoesComponentes");
            host.Resize(1000, 600);
            // For Resize(1000, 600), x = 500 - width/2 and y = 300 - height.
            Assert.Equal(new Point(500 - consulta.Width / 2, 300 - consulta.Height), consulta.Location);
            host.setFocoCampoBusca();
            Application.DoEvents();
            Assert.True(busca.Focused);
            Assert.Empty(Hospedeiro.Mensagens());
        }
    }
}
