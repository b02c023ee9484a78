/*
 * Tests three parts of DalvoLor.Utils: theme image lookup, splitting a tree view into columns, and
 * COM registry registration. CriaImagens builds a temporary theme tree of PNGs whose widths encode
 * theme and file, then points GerenciaDiretorio at it as shared static state.
 * ChamaFuncaoDeRegistro finds and calls register or unregister functions the way regasm does, so
 * each control's registry keys can be checked and then removed.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DalvoLor.Utils;
using Microsoft.Win32;
using Xunit;

namespace DalvoLor.Tests
{
    public class UtilsTest
    {
        // cria Imagens//Temas//<tema>//<nome>, com largura que identifica o arquivo
        public static string CriaImagens(params string[] nomes)
        {
            // A fresh GUID-named folder keeps runs apart; the trailing slash is needed because
            // later paths are joined by string concatenation.
            string dir = Path.Combine(Path.GetTempPath(), "dalvolor-" + Guid.NewGuid().ToString("N")) + "/";
            string[] temas = { "Azul", "Cinza", "Verde", "Minerex Calleria" };
            for (int t = 0; t < temas.Length; t++)
            {
                string pasta = dir + "Imagens/Temas/" + temas[t] + "/";
                Directory.CreateDirectory(pasta);
                // Width is 10*(theme index+1)+file index, so "Verde" (index 2) with the second
                // name gives width 31.
                for (int n = 0; n < nomes.Length; n++)
                    using (Bitmap bmp = new Bitmap(10 * (t + 1) + n, 5))
                        bmp.Save(pasta + nomes[n], System.Drawing.Imaging.ImageFormat.Png);
            }
            // Sets static state, so every later getImagem call reads from this folder.
            GerenciaDiretorio.SetDiretorioImagens(dir);
            return dir;
        }

        [Fact]
        public void GerenciaDiretorioUsaAPastaDoTemaOArquivoSelecionadoENullQuandoFalta()
        {
            CriaImagens("icone.png", "icone_s.png");
            // The width checks require color value c to pick theme folder c-1, and the second
            // argument true to pick the file with the "_s" suffix.
            for (int cor = Cores.COR_AZUL; cor <= Cores.COR_MINEREX_CALLERIA; cor++)
            {
                Cores.CorAtual = cor;
                Assert.Equal(10 * cor, GerenciaDiretorio.getImagem("icone.png").Width);
                Assert.Equal(10 * cor + 1, GerenciaDiretorio.getImagem("icone.png", true).Width);
            }
            Assert.Null(GerenciaDiretorio.getImagem("ausente.png"));
            // With color 0 no theme folder is chosen, so even an existing file returns null.
            Cores.CorAtual = 0;
            Assert.Null(GerenciaDiretorio.getImagem("icone.png"));
        }

        [Fact]
        public void ControleTreeviewAbreNovaColunaQuandoAAlturaDaTelaAcaba()
        {
            int altura = new Medidas().getScreenHeightDisponivel();
            ControleTreeview controle = new ControleTreeview();
            // Leaves room for exactly three items in the first column.
            controle.TopHeightAtual = altura - 3 * TreeViewModulo.ALTURA_ITEM;
            // Items that fit in a full column once the title height is taken out.
            int porColuna = (altura - ControleTreeview.ALTURA_TITULO) / TreeViewModulo.ALTURA_ITEM;

            // 3 + porColuna + 1 items should fill the first column, then one full column, then one
            // item in a third.
            for (int i = 0; i < 3 + porColuna + 1; i++)
                controle.addNode(new TreeNodeBase { Text = "item" + i }, TreeViewModulo.ALTURA_ITEM);

            // Empty tree views are removed before heights are set, so only the three filled
            // columns are sized.
            controle.excluiTreeviewsSemNode();
            controle.setHeightTreeviews();
            var colunas = controle.getListaTreeviewModulo();
            Assert.Equal(new[] { 3, porColuna, 1 }, colunas.Select(c => c.Nodes.Count).ToArray());
            Assert.Equal("item3", colunas[1].Nodes[0].Text);
            // Expected column height is item count times item height plus 4.
            Assert.Equal(colunas[1].Nodes.Count * colunas[1].ItemHeight + 4, colunas[1].Height);
            Assert.Equal(altura - ControleTreeview.ALTURA_TITULO - TreeViewModulo.ALTURA_ITEM, controle.HeightFinalSobrando);
        }

        // como o regasm: a funcao do tipo ou, se ele nao tem, a da classe base
        static void ChamaFuncaoDeRegistro(Type t, Type atributo)
        {
            // Walks up the base types until a level declares a function with the attribute.
            for (Type tipo = t; tipo != null; tipo = tipo.BaseType)
            {
                // DeclaredOnly checks each level on its own; SingleOrDefault throws if one level
                // has two such functions.
                MethodInfo funcao = tipo.GetMethods(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly)
                    .SingleOrDefault(m => m.IsDefined(atributo, false));
                if (funcao != null)
                {
                    // Always passes the original type, not the base type that declares the
                    // function.
                    funcao.Invoke(null, new object[] { t });
                    return;
                }
            }
            throw new MissingMethodException(t.Name, atributo.Name);
        }

        [Theory]
        [InlineData(typeof(Toolbar))]
        [InlineData(typeof(ToolbarInferior))]
        [InlineData(typeof(ToolbarRelatorio))]
        [InlineData(typeof(ConfiguracaoCor))]
        [InlineData(typeof(Solucoes))]
        [InlineData(typeof(SolucoesIcon))]
        [InlineData(typeof(NoticiasIcon))]
        [InlineData(typeof(TriaIcon))]
        [InlineData(typeof(SolicitacoesIcon))]
        [InlineData(typeof(PainelMonitoramentoConvencoesColetivasIcon))]
        [InlineData(typeof(DominioOrchestratorIcon))]
        [InlineData(typeof(PublicacaoDocumentosExternosIcon))]
        [InlineData(typeof(ApuracaoIcon))]
        [InlineData(typeof(CertificadoIcon))]
        [InlineData(typeof(OnvioChatIcon))]
        [InlineData(typeof(Pesquisa))]
        public void RegistroEscreveERemoveAsChavesDoControle(Type controle)
        {
            string chave = @"CLSID\" + controle.GUID.ToString("B");
            // The public ClassId field, lowercased, must match the type's GUID attribute.
            Assert.Equal(controle.GetField("ClassId").GetValue(null).ToString().ToLower(), controle.GUID.ToString());

            // Writes under HKEY_CLASSES_ROOT, so the test needs write access to that hive.
            ChamaFuncaoDeRegistro(controle, typeof(ComRegisterFunctionAttribute));
            using (RegistryKey k = Registry.ClassesRoot.OpenSubKey(chave))
            {
                Assert.NotNull(k.OpenSubKey("Control"));
                Assert.Equal("131473", k.OpenSubKey("MiscStatus").GetValue(""));
                Assert.Equal("{5b0d6f3e-2a8c-4c1e-9f47-6d3a1e8b9c20}", k.OpenSubKey("TypeLib").GetValue(""));
                Assert.Equal("1.0", k.OpenSubKey("Version").GetValue(""));
            }

            // After unregistering, the CLSID key is still expected to exist but with no subkeys.
            ChamaFuncaoDeRegistro(controle, typeof(ComUnregisterFunctionAttribute));
            using (RegistryKey k = Registry.ClassesRoot.OpenSubKey(chave))
                Assert.Empty(k.GetSubKeyNames());
        }
    }
}
