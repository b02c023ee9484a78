using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DalvoLor.Tests
{
    // O lado do host: cria o controle numa janela e fecha as caixas de mensagem, guardando o texto
    public static class Hospedeiro
    {
        static readonly List<string> mensagens = new List<string>();
        static Thread vigia;

        public static T Cria<T>() where T : Control, new()
        {
            IniciaVigia();
            T controle = new T();
            Form janela = new Form { Width = 1300, Height = 900 };
            janela.Controls.Add(controle);
            janela.Show();
            Application.DoEvents();
            return controle;
        }

        public static void Mostra(Control controle)
        {
            Form janela = new Form { Width = 1300, Height = 900 };
            janela.Controls.Add(controle);
            janela.Show();
            Application.DoEvents();
        }

        // as mensagens mostradas desde a ultima chamada
        public static List<string> Mensagens()
        {
            Application.DoEvents();
            lock (mensagens)
            {
                List<string> lista = new List<string>(mensagens);
                mensagens.Clear();
                return lista;
            }
        }

        static void IniciaVigia()
        {
            if (vigia != null) return;
            vigia = new Thread(() =>
            {
                while (true)
                {
                    Thread.Sleep(100);
                    try
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        {
                            if (!f.GetType().Name.Contains("MessageBox")) continue;
                            FieldInfo campo = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                            lock (mensagens) mensagens.Add(campo != null ? (string)campo.GetValue(f) : f.Text);
                            f.BeginInvoke(new Action(f.Close));
                        }
                    }
                    catch (Exception) { }
                }
            }) { IsBackground = true };
            vigia.Start();
        }
    }
}
