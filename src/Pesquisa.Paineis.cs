/*
 * Builds product panels that take the place of the search results in Pesquisa. Each public open
 * method calls abrePainel with a key. abrePainel reuses one docked PanelBase, disposes the
 * previous rows, and adds a row of image buttons for every ITENS_PAINEIS entry whose first element
 * starts with that key plus "/", plus a search row for keys in PAINEIS_COM_BUSCA. Clicking an item
 * raises the item event named after the slash, with the item's position. painelAtual links these
 * steps, and fechaPainel clears it.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DalvoLor.Utils;

namespace DalvoLor
{
    // Os paineis dos produtos, mostrados no lugar dos resultados da pesquisa
    public partial class Pesquisa
    {
        // "painel/evento do clique": as imagens de Properties.Resources, na ordem dos itens (o n-esimo avisa n)
        private static readonly string[][] ITENS_PAINEIS =
        {
            new[] { "Checkpoint/itemClickCheckpoint", "agenda_de_obrigacoes", "incentivos_fiscais", "mapa_icms", "opcao_folha",
                "perfil__tributario_clientes_fornecedores", "planejamento_tributario", "precificacao_produtos_servicos",
                "regime_tributacao_cnae", "tributacao_pis_cofins_ncm", "tributacao_sn_cnae" },
            new[] { "AuditorFiscal/itemClickAuditor", "dashboard_auditor", "menu_auditorias", "menu_cruzamentos" },
            new[] { "AuditorFiscal/itemClickAuditorias", "auditor_dctf_ecac", "auditor_dirf_ecac", "auditor_livro_eletronico", "auditor_sef",
                "auditor_sef_edoc", "auditor_sped_contabil", "auditor_sped_ecf", "auditor_sped_efd", "auditor_sped_fiscal", "auditor_sped_sefedoc" },
            new[] { "AuditorFiscal/itemClickCruzamentos", "cruzamento_dirf_dctf", "cruzamento_ecf_dctf", "cruzamento_ecf_dirf", "cruzamento_efd_dctf",
                "cruzamento_efd_sped", "cruzamento_sped_dctf", "cruzamento_sped_dma", "spedcontabil_dctf", "spedecf_spedcontabil",
                "spedecf_spedfiscal", "spedfiscal_gia_st" },
            new[] { "AuditoriasESocial/itemClickAuditoriasEsocial", "auditor_esocial" },
            new[] { "AuditoriasESocial/itemClickAuditoriasEFDReinf", "auditor_efd_reinf" },
            new[] { "AuditoriaInformativos/itemClickAuditoriaInformativos", "dashboard_informativos", "consulta_arquivos", "consulta_arquivos_enviados" },
            new[] { "AuditoriaNotasFiscais/itemClickAuditoriaNotasFiscais", "dashboard_notas_fiscais", "consulta_auditoria_nfe" },
            new[] { "ReformaTributaria/itemClickReformaTributaria", "simulador_reforma", "classificacao_tributaria", "regime_tributario",
                "tria_reforma_tributaria", "treinamentos_reforma_tributaria" },
            new[] { "MonitorSindical/itemClickMonitorSindical", "monitoramentodasnegociacoes", "gestaodevinculos", "modelos_contratos",
                "meus_documentos_legais", "novidades", "treinamentosobremodulo" },
        };

        // os paineis que tem campo de busca
        private static readonly string[] PAINEIS_COM_BUSCA = { "Checkpoint", "ReformaTributaria", "MonitorSindical" };

        /// <summary>
        /// Created on the first abrePainel and then kept; only its rows are rebuilt.
        /// </summary>
        private PanelBase panelProduto;
        /// <summary>
        /// Replaced each time criaBusca runs; executarBusca and setFocusBusca use it only for
        /// panels that build a search row.
        /// </summary>
        private TextBox txtBuscaProduto;
        /// <summary>
        /// Empty when no panel is shown; executarBusca and setFocusBusca compare it with their key.
        /// </summary>
        private string painelAtual = "";

        public delegate void buscarClickEventHandler(string as_busca);
        public event buscarClickEventHandler buscarClickCheckpoint;
        public event buscarClickEventHandler buscarClickReformaTributaria;
        public event buscarClickEventHandler buscarClickMonitorSindical;

        public delegate void itemClickEventHandler(int ai_item);
        public event itemClickEventHandler itemClickCheckpoint;
        public event itemClickEventHandler itemClickAuditor;
        public event itemClickEventHandler itemClickCruzamentos;
        public event itemClickEventHandler itemClickAuditorias;
        public event itemClickEventHandler itemClickAuditoriasEsocial;
        public event itemClickEventHandler itemClickAuditoriasEFDReinf;
        public event itemClickEventHandler itemClickAuditoriaInformativos;
        public event itemClickEventHandler itemClickAuditoriaNotasFiscais;
        public event itemClickEventHandler itemClickReformaTributaria;
        public event itemClickEventHandler itemClickMonitorSindical;

        private void avisaBusca(string painel, string texto)
        {
            buscarClickEventHandler evento = null;
            // Only the three keys that have a search row have events; any other key raises
            // nothing.
            switch (painel)
            {
                case "Checkpoint": evento = buscarClickCheckpoint; break;
                case "ReformaTributaria": evento = buscarClickReformaTributaria; break;
                case "MonitorSindical": evento = buscarClickMonitorSindical; break;
            }
            if (evento != null)
                evento(texto);
        }

        private void avisaItem(string nomeEvento, int item)
        {
            itemClickEventHandler evento = null;
            // The name comes from the part of an ITENS_PAINEIS entry after the slash; a name not
            // listed here raises nothing.
            switch (nomeEvento)
            {
                case "itemClickCheckpoint": evento = itemClickCheckpoint; break;
                case "itemClickAuditor": evento = itemClickAuditor; break;
                case "itemClickCruzamentos": evento = itemClickCruzamentos; break;
                case "itemClickAuditorias": evento = itemClickAuditorias; break;
                case "itemClickAuditoriasEsocial": evento = itemClickAuditoriasEsocial; break;
                case "itemClickAuditoriasEFDReinf": evento = itemClickAuditoriasEFDReinf; break;
                case "itemClickAuditoriaInformativos": evento = itemClickAuditoriaInformativos; break;
                case "itemClickAuditoriaNotasFiscais": evento = itemClickAuditoriaNotasFiscais; break;
                case "itemClickReformaTributaria": evento = itemClickReformaTributaria; break;
                case "itemClickMonitorSindical": evento = itemClickMonitorSindical; break;
            }
            if (evento != null)
                evento(item);
        }

        // monta o painel do produto no lugar dos resultados: o campo de busca e os itens como botoes de imagem
        private void abrePainel(string painel)
        {
            try
            {
                if (panelProduto == null)
                {
                    panelProduto = new PanelBase();
                    panelProduto.Dock = DockStyle.Fill;
                    panelProduto.AutoScroll = true;
                    this.Controls.Add(panelProduto);
                    panelProduto.BringToFront();
                }

                // as linhas do painel anterior, com as suas imagens, saem da tela e da memoria
                for (int i = panelProduto.Controls.Count - 1; i >= 0; i--)
                    panelProduto.Controls[i].Dispose();
                // Disposing a control removes it from panelProduto.Controls, which is why the loop
                // above runs from the last index down; disposal also fires the Disposed handlers
                // that free the item images.
                panelProduto.Controls.Clear();
                panelProduto.Repaint(TipoRepaint.TIPO_RESULTADO_PESQUISA);
                // The search box handlers read painelAtual when they fire, not when they are
                // created.
                painelAtual = painel;

                foreach (string[] itens in ITENS_PAINEIS)
                {
                    // Including "/" in the prefix keeps a key from matching a longer key that
                    // begins with the same letters.
                    if (!itens[0].StartsWith(painel + "/"))
                        continue;

                    FlowLayoutPanel linha = new FlowLayoutPanel();
                    linha.Dock = DockStyle.Top;
                    linha.AutoSize = true;
                    linha.Padding = new Padding(40, 20, 40, 0);
                    // For key "AuditorFiscal" (13 characters), the entry
                    // "AuditorFiscal/itemClickAuditor" gives Substring(14) = "itemClickAuditor".
                    string nomeEvento = itens[0].Substring(painel.Length + 1);

                    // Index 0 is the header, so items are numbered from 1: the third image of a
                    // row raises its event with 3.
                    for (int i = 1; i < itens.Length; i++)
                        linha.Controls.Add(criaItem(itens[i], nomeEvento, i));

                    panelProduto.Controls.Add(linha);
                    // Top docking is laid out from the back of the z-order forward, so bringing
                    // each new row to the front stacks the rows top to bottom in ITENS_PAINEIS
                    // order.
                    linha.BringToFront();
                }

                // The search row is added after the item rows and is not brought to front, so it
                // is docked first and sits above them.
                if (Array.IndexOf(PAINEIS_COM_BUSCA, painel) >= 0)
                    criaBusca();

                // Only panelResultados is hidden; panelAreaResultados around it stays in place.
                panelResultados.Visible = false;
                panelProduto.Visible = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro Pesquisa abrePainel " + ex.Message);
            }
        }

        private PictureBox criaItem(string imagem, string nomeEvento, int item)
        {
            PictureBox botao = new PictureBox();
            botao.Name = imagem;
            botao.SizeMode = PictureBoxSizeMode.AutoSize;
            botao.Cursor = Cursors.Hand;
            Image normal = getImagemProduto(imagem);
            // When there is no "_s" resource the normal image is used, so hovering shows no
            // change.
            Image selecionada = getImagemProduto(imagem + "_s") ?? normal;
            botao.Image = normal;
            botao.MouseEnter += delegate { botao.Image = selecionada; };
            botao.MouseLeave += delegate { botao.Image = normal; };
            // nomeEvento and item are captured for each button, so each click reports its own
            // position.
            botao.Click += delegate { avisaItem(nomeEvento, item); };
            // The images live as long as the button, and end when abrePainel disposes the rows.
            botao.Disposed += delegate
            {
                if (normal != null) normal.Dispose();
                if (selecionada != null) selecionada.Dispose();
            };
            return botao;
        }

        // a imagem pela propriedade de Properties.Resources com esse nome
        private static Image getImagemProduto(string nome)
        {
            // The lookup uses the exact property name with non-public static binding; a name with
            // no such property gives null.
            PropertyInfo propriedade = typeof(Properties.Resources).GetProperty(nome, BindingFlags.NonPublic | BindingFlags.Static);
            return propriedade != null ? (Image)propriedade.GetValue(null, null) : null;
        }

        private void criaBusca()
        {
            Panel linha = new Panel();
            linha.Dock = DockStyle.Top;
            linha.Height = 60;

            txtBuscaProduto = new customTextBox();
            txtBuscaProduto.Name = "txtBuscaProduto";
            txtBuscaProduto.Font = new Font("Segoe UI Light", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            txtBuscaProduto.Location = new Point(40, 20);
            txtBuscaProduto.Width = 400;
            txtBuscaProduto.KeyDown += delegate(object sender, KeyEventArgs e)
            {
                // Only Return starts the search; typing alone raises nothing.
                if (e.KeyCode == Keys.Return)
                    avisaBusca(painelAtual, txtBuscaProduto.Text);
            };

            PictureBox botaoBusca = new PictureBox();
            botaoBusca.Name = "botaoBuscaProduto";
            Image lupa = Resource.lupa_pesquisa;
            botaoBusca.Image = lupa;
            botaoBusca.Location = new Point(445, 16);
            botaoBusca.Size = new Size(32, 32);
            botaoBusca.Click += delegate { avisaBusca(painelAtual, txtBuscaProduto.Text); };
            // lupa lasts as long as this button and is freed when abrePainel disposes the search
            // row.
            botaoBusca.Disposed += delegate { lupa.Dispose(); };

            linha.Controls.Add(txtBuscaProduto);
            linha.Controls.Add(botaoBusca);
            panelProduto.Controls.Add(linha);
        }

        private void executarBusca(string painel, string textoBusca)
        {
            // Opening rebuilds the panel and its search box, so the text has to be set after this
            // call.
            if (painelAtual != painel)
                abrePainel(painel);

            // Setting Text raises no search by itself; the event is raised explicitly on the next
            // line.
            txtBuscaProduto.Text = textoBusca;
            avisaBusca(painel, textoBusca);
        }

        private void setFocusBusca(string painel)
        {
            // Does nothing when another panel, or no panel, is shown.
            if (painelAtual == painel)
                txtBuscaProduto.Focus();
        }

        // a pesquisa nos menus volta a mostrar os resultados
        private void fechaPainel()
        {
            // panelProduto keeps its rows and is only hidden until the next abrePainel.
            if (panelProduto != null)
                panelProduto.Visible = false;
            panelResultados.Visible = true;
            // Clearing the key makes the next executarBusca rebuild its panel.
            painelAtual = "";
        }

        public void openCheckpoint() { abrePainel("Checkpoint"); }
        public void setFocusBuscaCheckpoint() { setFocusBusca("Checkpoint"); }
        /// <summary>
        /// This key matches three ITENS_PAINEIS entries, so its panel shows three rows, each
        /// raising a different item event.
        /// </summary>
        public void openAuditorFiscal() { abrePainel("AuditorFiscal"); }
        /// <summary>
        /// Two entries share this key, so the panel shows two one-item rows that raise different
        /// events.
        /// </summary>
        public void openAuditoriasESocial() { abrePainel("AuditoriasESocial"); }
        public void openAuditoriaInformativos() { abrePainel("AuditoriaInformativos"); }
        public void openAuditoriaNotasFiscais() { abrePainel("AuditoriaNotasFiscais"); }
        public void openReformaTributaria() { abrePainel("ReformaTributaria"); }
        public void setFocusBuscaReformaTributaria() { setFocusBusca("ReformaTributaria"); }
        public void executarBuscaReformaTributaria(string textoBusca) { executarBusca("ReformaTributaria", textoBusca); }
        public void openMonitorSindical() { abrePainel("MonitorSindical"); }
        public void setFocusBuscaMonitorSindical() { setFocusBusca("MonitorSindical"); }
        public void executarBuscaMonitorSindical(string textoBusca) { executarBusca("MonitorSindical", textoBusca); }
    }
}
