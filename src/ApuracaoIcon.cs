/*
 * Wraps IconeBase as a COM-visible icon control: the base builds the 40x40 picture and tooltip,
 * and this class gives it the starting image name and tooltip, turns the base click hook into its
 * own event, and lets the host change the tooltip text or swap the image by a color suffix.
 */
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;

namespace DalvoLor
{
    [Guid(ApuracaoIcon.ClassId)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("DalvoLor.__InteropUCApuracaoIcon")]
    [ComClass(ApuracaoIcon.ClassId, ApuracaoIcon.InterfaceId, ApuracaoIcon.EventsId)]
    public class ApuracaoIcon : IconeBase, _InteropUCApuracaoIcon
    {
        #region "Guids"
        public const string ClassId = "3b6f2a8e-5c41-4d7a-9e12-8a0f6c3d2b91";
        public const string InterfaceId = "5DA919A5-CBB1-4EA3-AE64-AE44A4214339";
        public const string EventsId = "0CD38BD5-CD07-4E30-A809-7025FF6266F8";
        #endregion

        public ApuracaoIcon()
            : base("apuracao.png", "Apuração")
        {
            this.Name = "ApuracaoIcon";
        }

        public delegate void botaoIniciarClickEventHandler();
        public event botaoIniciarClickEventHandler botaoIniciarClickApuracao;

        protected override void botaoClick()
        {
            if (this.botaoIniciarClickApuracao != null)
            {
                this.botaoIniciarClickApuracao();
            }
        }

        public void refreshImageApuracao()
        {
            this.refreshImagem();
        }

        // a imagem da cor: o nome da imagem com a cor como sufixo
        public void setCorImagem(string cor)
        {
            // The new name replaces the one given to the base constructor, and the base's mouse
            // enter and leave handlers use it too; cor "azul" gives "apuracao_azul.png".
            this.nomeImagem = "apuracao_" + cor + ".png";
            this.refreshImagem();
        }

        public void setToolTipDinamicio(string mensagem)
        {
            this.setToolTip(mensagem);
        }
    }
}
