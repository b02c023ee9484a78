/*
 * COM-visible icon control on IconeBase, built the same way as the other icons: a fixed image name
 * and tooltip for the base, the base click raised as botaoIniciarClickOnvioChat, and a
 * notification count passed to the base indicator.
 */
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;

namespace DalvoLor
{
    [Guid(OnvioChatIcon.ClassId)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("DalvoLor.__InteropUCOnvioChatIcon")]
    [ComClass(OnvioChatIcon.ClassId, OnvioChatIcon.InterfaceId, OnvioChatIcon.EventsId)]
    public class OnvioChatIcon : IconeBase, _InteropUCOnvioChatIcon
    {
        #region "Guids"
        public const string ClassId = "e47a9c02-6f15-4b8e-b3d1-90c5a2e7f418";
        public const string InterfaceId = "bd774252-5ff0-4909-89fb-e65908927ba7";
        public const string EventsId = "4705716c-0f44-4a54-ad20-db7291ab0094";
        #endregion

        public OnvioChatIcon()
            : base("onviochat.png", "Onvio Chat")
        {
            this.Name = "OnvioChatIcon";
        }

        public delegate void botaoIniciarClickEventHandler();
        public event botaoIniciarClickEventHandler botaoIniciarClickOnvioChat;

        protected override void botaoClick()
        {
            if (this.botaoIniciarClickOnvioChat != null)
            {
                this.botaoIniciarClickOnvioChat();
            }
        }

        public void refreshImageOnvioChat()
        {
            // Reads the image again through GerenciaDiretorio.getImagem, using the unchanged name.
            this.refreshImagem();
        }

        public void setQuantidadeNotificacoes(int aIQuantidadeNotificacoes)
        {
            // Zero or a negative count hides the indicator; IconeBase draws 100 or more as "99+".
            this.setQuantidade(aIQuantidadeNotificacoes);
        }
    }
}
