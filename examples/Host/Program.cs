// Faz o papel do host (o ERP): cria os controles, alimenta-os como ele e escreve cada evento que receberia.
using System;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Forms;
using DalvoLor;

static class Program
{
    // cada evento do controle vira uma linha "Controle.evento(args)" na saida
    static T Escuta<T>(T controle)
    {
        // DeclaredOnly keeps just the events declared on T itself, not those inherited from
        // Control; T is the static type of the argument, so each call below listens on its own
        // subclass.
        foreach (EventInfo evento in typeof(T).GetEvents(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
        {
            // Each iteration gets its own nome and escreve, so every compiled handler prints the
            // name of its own event.
            string nome = typeof(T).Name + "." + evento.Name;
            Action<object[]> escreve = args => Console.WriteLine(nome + "(" + string.Join(", ", args) + ")");
            // The handler must have exactly the event's delegate type, so one typed parameter is
            // built per Invoke parameter; each is boxed into an object array and passed to
            // escreve. For example, a handler on a Toolbar called with 10, 20 and 30 prints
            // "Toolbar.Name(10, 20, 30)".
            var parametros = evento.EventHandlerType.GetMethod("Invoke").GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            var corpo = Expression.Invoke(Expression.Constant(escreve), Expression.NewArrayInit(typeof(object), parametros.Select(p => Expression.Convert(p, typeof(object)))));
            evento.AddEventHandler(controle, Expression.Lambda(evento.EventHandlerType, corpo, parametros).Compile());
        }
        // Returning the same instance lets construction, listening and assignment happen in one
        // expression.
        return controle;
    }

    [STAThread]
    static void Main(string[] args)
    {
        Form janela = new Form { Text = "DalvoLor", Width = 1280, Height = 800 };

        Toolbar toolbar = Escuta(new Toolbar { Dock = DockStyle.Top, Height = 105 });
        // An optional first command-line argument sets the images directory.
        if (args.Length > 0)
            toolbar.SetDiretorioImagens(args[0]);
        ToolbarInferior inferior = Escuta(new ToolbarInferior { Dock = DockStyle.Bottom, Height = 30 });
        ToolbarRelatorio relatorio = Escuta(new ToolbarRelatorio { Dock = DockStyle.Left });
        relatorio.Inicializa();

        FlowLayoutPanel icones = new FlowLayoutPanel { Dock = DockStyle.Right, Width = 50, BackColor = Color.FromArgb(70, 76, 78) };
        ConfiguracaoCor cor = Escuta(new ConfiguracaoCor());
        icones.Controls.AddRange(new Control[] { cor, Escuta(new SolucoesIcon()), Escuta(new SolicitacoesIcon()), Escuta(new TriaIcon()),
            Escuta(new NoticiasIcon()), Escuta(new PainelMonitoramentoConvencoesColetivasIcon()), Escuta(new DominioOrchestratorIcon()),
            Escuta(new PublicacaoDocumentosExternosIcon()), Escuta(new ApuracaoIcon()), Escuta(new CertificadoIcon()), Escuta(new OnvioChatIcon()) });

        // modulos e menus, como o ERP os manda
        toolbar.criaModulo(1, "Contábil", "contabil.png");
        toolbar.criaMenu("&Arquivo", "m_arquivo", false, true, 1, "");
        toolbar.criaMenuFilho("Lançamentos", "m_lancamentos", "m_arquivo", "m_arquivo", "lancamentos.png", 1, false, true, "Lançamentos", 1, false, "", 256 + (int)Keys.L, "partida lote");
        toolbar.criaMenuFilho("-", "m_sep", "m_arquivo", "m_arquivo", "", 0, false, true, "", 1, false, "", 0, "");
        toolbar.criaMenuFilho("Saldos", "m_saldos", "m_arquivo", "m_arquivo", "", 0, false, true, "", 1, false, "", 0, "");
        toolbar.criaMenu("&Relatórios", "m_relatorios", false, true, 1, "");
        toolbar.criaMenuFilho("Balancete", "m_balancete", "m_relatorios", "m_relatorios", "", 0, false, true, "", 1, false, "", 0, "");
        // Adds forty more children under the same parent, from "Relatório 1"/m_relatorio1 to
        // "Relatório 40"/m_relatorio40.
        for (int i = 1; i <= 40; i++)
            toolbar.criaMenuFilho("Relatório " + i, "m_relatorio" + i, "m_relatorios", "m_relatorios", "", 0, false, true, "", 1, false, "", 0, "");
        // Called once, after every module and menu has been declared.
        toolbar.montaMenu();
        toolbar.setModuloPesquisar(1, true);
        toolbar.addEmpresa(1, 10, "Empresa Modelo", "Empresa Modelo - 10");
        toolbar.addEmpresa(2, 20, "Comércio Exemplo", "Comércio Exemplo - 20");
        // Selects the company registered with first argument 1.
        toolbar.selecionaEmpresa(1);
        toolbar.setInformacoesUsuario("Usuário: ana");
        toolbar.setCompetencia("Competência: 12/2026");
        toolbar.setQuantidadeNotificacoes(3);

        inferior.addBotao("btnMeusProcessos", ToolbarInferior.PROCESSOS, ToolbarInferior.RETANGULAR, "pr_meusprocessos", "Meus processos", "ue_meus_processos");
        inferior.setComponenteHabilitado("btnMeusProcessos", ToolbarInferior.PROCESSOS, true);
        relatorio.addTituloRelatorio("Balancete");
        relatorio.addTituloRelatorio("Razão");

        // Listening is set up before reiniciaComponente, so any event it raises is already
        // printed.
        Pesquisa pesquisa = Escuta(new Pesquisa { Dock = DockStyle.Fill });
        pesquisa.reiniciaComponente(true);
        Solucoes solucoes = Escuta(new Solucoes { Dock = DockStyle.Fill });
        solucoes.openConsultaSolucoes();

        TabControl centro = new TabControl { Dock = DockStyle.Fill };
        centro.TabPages.Add("Pesquisa");
        centro.TabPages.Add("Soluções");
        centro.TabPages[0].Controls.Add(pesquisa);
        centro.TabPages[1].Controls.Add(solucoes);

        // WinForms docks from the last control in the collection to the first, so toolbar,
        // inferior, relatorio and icones claim their edges before centro fills what is left.
        janela.Controls.AddRange(new Control[] { centro, icones, relatorio, inferior, toolbar });

        // o host repinta tudo quando o tema muda
        cor.CorClick += (r, g, b) => { toolbar.Repaint(); inferior.Repaint(); relatorio.Repaint(); pesquisa.Repaint(); solucoes.Repaint(); };
        // Deferred to Shown, so the theme and button are applied to a visible, laid-out window.
        janela.Shown += (s, e) => { cor.setCor(Cores.COR_AZUL); pesquisa.setMostrarBotaoNovo(1, true); };
        // Blocks until the window is closed.
        Application.Run(janela);
    }
}
