/*
 * COM-visible icon control built on IconeBase: it passes its image name and tooltip to the base,
 * raises the base click as botaoIniciarClickCertificado, and forwards a count to the base's orange
 * indicator, which is shown only for counts above zero.
 */
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;

namespace DalvoLor
{
    [Guid(CertificadoIcon.ClassId)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("DalvoLor.__InteropUCCertificadoIcon")]
    [ComClass(CertificadoIcon.ClassId, CertificadoIcon.InterfaceId, CertificadoIcon.EventsId)]
    public class CertificadoIcon : IconeBase, _InteropUCCertificadoIcon
    {
        #region "Guids"
        public const string ClassId = "8d2e4c17-0b9a-4f63-a5d8-2c7e91b4f0a6";
        public const string InterfaceId = "03125D07-3165-46EF-BBFB-C1AC7868BD12";
        public const string EventsId = "6822B20C-DDF4-4250-99FF-B35EB964A11A";
        #endregion

        public CertificadoIcon()
            : base("certificado.png", "Certificados Digitais")
        {
            this.Name = "CertificadoIcon";
        }

        public delegate void botaoIniciarClickEventHandler();
        public event botaoIniciarClickEventHandler botaoIniciarClickCertificado;

        protected override void botaoClick()
        {
            // With no subscriber the click is ignored; an exception thrown by a handler is caught
            // in IconeBase.icone_Click and shown in a message box.
            if (this.botaoIniciarClickCertificado != null)
            {
                this.botaoIniciarClickCertificado();
            }
        }

        public void refreshImageCertificado()
        {
            this.refreshImagem();
        }

        public void setQuantidadeCertificados(int aIQuantidadeCertificados)
        {
            this.setQuantidade(aIQuantidadeCertificados);
        }
    }
}
