/*
 * Test helpers that act as the host. Cria shows a control in a form and starts a background
 * watcher that closes every message box and keeps its text for Mensagens. Escuta records the
 * control's own events as strings. Dispara, Tecla and Parte reach protected or private members by
 * reflection to imitate the user or inspect the designer's fields. Parallel test runs are turned
 * off for the assembly because the message list and the watcher are shared by all tests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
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
        /// <summary>
        /// Written by the watcher thread and read by Mensagens, so every access holds its lock.
        /// </summary>
        static readonly List<string> mensagens = new List<string>();
        static Thread vigia;

        public static T Cria<T>() where T : Control, new()
        {
            IniciaVigia();
            T controle = new T();
            Form janela = new Form { Width = 1300, Height = 900 };
            janela.Controls.Add(controle);
            janela.Show();
            // Handles the pending messages so that handle creation and layout finish before the
            // test uses the control.
            Application.DoEvents();
            return controle;
        }

        /// <summary>
        /// Same form as Cria, for a control the test builds itself, as with
        /// Activator.CreateInstance. It does not start the watcher.
        /// </summary>
        public static void Mostra(Control controle)
        {
            Form janela = new Form { Width = 1300, Height = 900 };
            janela.Controls.Add(controle);
            janela.Show();
            Application.DoEvents();
        }

        // o host recebe os eventos do controle: cada um vira "evento(arg1,arg2)"
        public static List<string> Escuta(object controle)
        {
            List<string> recebidos = new List<string>();
            // DeclaredOnly keeps only the events the control's own class declares, not the ones
            // inherited from Control.
            foreach (EventInfo evento in controle.GetType().GetEvents(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                string nome = evento.Name;
                Action<object[]> registra = args => recebidos.Add(nome + "(" + string.Join(",", args) + ")");
                // Builds a handler matching the event's delegate type, so any signature works. A
                // compiled lambda boxes each parameter into an object[] and passes it to registra.
                // Arguments are joined through ToString, and an event without parameters gives
                // "name()".
                ParameterExpression[] parametros = evento.EventHandlerType.GetMethod("Invoke").GetParameters()
                    .Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
                Expression corpo = Expression.Invoke(Expression.Constant(registra),
                    Expression.NewArrayInit(typeof(object), parametros.Select(p => Expression.Convert(p, typeof(object)))));
                evento.AddEventHandler(controle, Expression.Lambda(evento.EventHandlerType, corpo, parametros).Compile());
            }
            return recebidos;
        }

        // o que o usuario faz: clique, mouse em cima... (On<evento> do controle)
        public static void Dispara(Control controle, string evento, EventArgs args = null)
        {
            // Finds the protected On<evento> overload whose parameter type is the runtime type of
            // args, with EventArgs.Empty when args is null. A wrong name makes GetMethod return
            // null, and the call then throws NullReferenceException.
            controle.GetType().GetMethod("On" + evento, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { (args ?? EventArgs.Empty).GetType() }, null)
                .Invoke(controle, new object[] { args ?? EventArgs.Empty });
            Application.DoEvents();
        }

        // uma parte da tela do controle (campo privado do designer)
        public static T Parte<T>(object controle, string nome)
        {
            // A missing field name gives a null FieldInfo here, and the call throws
            // NullReferenceException.
            return (T)controle.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(controle);
        }

        public static void Tecla(Control controle, Keys tecla)
        {
            Message msg = new Message();
            // ProcessCmdKey is looked up on Control but Invoke dispatches virtually, so the
            // control's own override handles the key, here with an empty Message.
            typeof(Control).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(controle, new object[] { msg, tecla });
        }

        // as mensagens mostradas desde a ultima chamada
        public static List<string> Mensagens()
        {
            // Runs the Close calls that the watcher queued with BeginInvoke before the list is
            // read.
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
            // Only one watcher runs per test process. Later calls return here.
            if (vigia != null) return;
            vigia = new Thread(() =>
            {
                while (true)
                {
                    Thread.Sleep(100);
                    try
                    {
                        // ToList takes a snapshot, because closing forms changes OpenForms while
                        // the loop runs.
                        foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        {
                            // Any form whose type name contains "MessageBox" counts as a message
                            // box. The text comes from its private msgbox_text field when that
                            // field exists, otherwise from the form's title.
                            if (!f.GetType().Name.Contains("MessageBox")) continue;
                            FieldInfo campo = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                            lock (mensagens) mensagens.Add(campo != null ? (string)campo.GetValue(f) : f.Text);
                            // Close must run on the form's own UI thread, so it is queued there
                            // instead of being called from this thread.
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
