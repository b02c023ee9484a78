/*
 * COM-visible WinForms user control that shows a 40x40 picture acting as a button. The picture
 * swaps images through GerenciaDiretorio.getImagem on mouse enter and leave and carries a tooltip
 * built in the constructor. A click raises botaoIniciarClickPublicacaoDocExt, so a host, including
 * a COM client through the events interface, can react to it. Register and Unregister connect the
 * type to COM registration.
 */
using Microsoft.VisualBasic;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using DalvoLor.Utils;

namespace DalvoLor
{
    [Guid("e1d0b4c1-f14c-4afc-a4fd-b665e30954c8"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("DalvoLor.__InteropUCPublicacaoDocumentosExternosIcon"), ComClass("e1d0b4c1-f14c-4afc-a4fd-b665e30954c8", "5d4dc0fb-8120-4c49-bb07-d559bd62a3aa", "c867c7bc-1c1b-4a67-b273-32b6fa6a227c")]
	public class PublicacaoDocumentosExternosIcon : UserControl, _InteropUCPublicacaoDocumentosExternosIcon
	{
        /// <summary>
        /// Takes no arguments, so subscribers learn only that a click happened.
        /// </summary>
        public delegate void botaoIniciarClickEventHandler();
        public event botaoIniciarClickEventHandler botaoIniciarClickPublicacaoDocExt;

        /// <summary>
        /// These three strings repeat the class, interface and events GUIDs given to the ComClass
        /// attribute above, and they need to stay equal to them.
        /// </summary>
        public const string ClassId = "e1d0b4c1-f14c-4afc-a4fd-b665e30954c8";

        public const string InterfaceId = "5d4dc0fb-8120-4c49-bb07-d559bd62a3aa";

        public const string EventsId = "c867c7bc-1c1b-4a67-b273-32b6fa6a227c";

        /// <summary>
        /// A public field read on every image load, so a new value appears after the next mouse
        /// enter or leave or a call to refreshImagePublicacaoDocumentosExternos.
        /// </summary>
        public string nomeImagem = "publicacaodocumentosexternos.png";

        private TooltipBase tooltip;

        private System.ComponentModel.IContainer components;
        private PictureBox picturePublicacaoDocumentosExternos;

        public PublicacaoDocumentosExternosIcon()
        {
            // Has to run first, because it creates the PictureBox that the following lines
            // configure.
            InitializeComponent();
            
            this.BorderStyle = BorderStyle.None;
            this.ForeColor = Cores.CorResultadoPesquisa;
            
            // Loaded with false, the same argument the leave handler uses, so the control starts
            // as it looks without the mouse over it.
            this.picturePublicacaoDocumentosExternos.Image = GerenciaDiretorio.getImagem(nomeImagem,false);

            this.tooltip = new TooltipBase(new Font("Segoe UI Light", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point));
            this.tooltip.SetToolTip(this.picturePublicacaoDocumentosExternos, "Publicação de Documentos Externos (Ctrl + F2)");            
        }       
      

        /// <summary>
        /// Runs when the assembly is registered for COM; the type is passed on to ComRegistration.
        /// </summary>
        [ComRegisterFunction, EditorBrowsable(EditorBrowsableState.Always)]
        private static void Register(Type t)
        {
            ComRegistration.RegisterControl(t);
        }

        [ComUnregisterFunction, EditorBrowsable(EditorBrowsableState.Always)]
        private static void Unregister(Type t)
        {
            ComRegistration.UnregisterControl(t);
        }

        private void picturePublicacaoDocumentosExternos_Click(object sender, EventArgs e)
        {
            try
            { 
                // The null check skips the call when nobody has subscribed; an exception thrown by
                // a subscriber is caught and shown in a message box.
                if (botaoIniciarClickPublicacaoDocExt != null)
                {
                    botaoIniciarClickPublicacaoDocExt();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(" Erro botaoIniciarClickPublicacaoDocExt_Click " + ex.Message);
            }
        }

        public TooltipBase ToolTip
        {
            get
            {
                return this.tooltip;
            }
            set
            {
                this.tooltip = value;
            }
        }

        private void picturePublicacaoDocumentosExternos_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // true is passed only here, while the mouse is over the picture.
                this.picturePublicacaoDocumentosExternos.Image = GerenciaDiretorio.getImagem(nomeImagem, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(" Erro PublicacaoDocumentosExternosIcon OnMouseEnter " + ex.Message);
            }
            // Raises this control's own MouseEnter with the picture's event data, so handlers
            // attached to the control also see the mouse entering the picture.
            base.OnMouseEnter(e);
        }        

        private void picturePublicacaoDocumentosExternos_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                this.picturePublicacaoDocumentosExternos.Image = GerenciaDiretorio.getImagem(nomeImagem, false);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro PublicacaoDocumentosExternosIcon OnMouseLeave " + ex.Message);
            }
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// Reloads the image with false, for example after nomeImagem has been changed.
        /// </summary>
        public void refreshImagePublicacaoDocumentosExternos() {
            this.picturePublicacaoDocumentosExternos.Image = GerenciaDiretorio.getImagem(nomeImagem, false);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The tooltip is disposed with the control, including one assigned through the ToolTip
            // setter, so it must not be shared with a control that outlives this one.
            if (disposing && tooltip != null)
            {
                tooltip.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.picturePublicacaoDocumentosExternos = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picturePublicacaoDocumentosExternos)).BeginInit();
            this.SuspendLayout();

            // 
            // picturePublicacaoDocumentosExternos
            // 
            this.picturePublicacaoDocumentosExternos.Location = new System.Drawing.Point(0, 0);
            this.picturePublicacaoDocumentosExternos.Name = "picturePublicacaoDocumentosExternos";
            this.picturePublicacaoDocumentosExternos.Size = new System.Drawing.Size(40, 40);
            this.picturePublicacaoDocumentosExternos.TabIndex = 0;
            this.picturePublicacaoDocumentosExternos.TabStop = false;
            this.picturePublicacaoDocumentosExternos.Click += new System.EventHandler(this.picturePublicacaoDocumentosExternos_Click);
            this.picturePublicacaoDocumentosExternos.MouseEnter += new System.EventHandler(this.picturePublicacaoDocumentosExternos_MouseEnter);
            this.picturePublicacaoDocumentosExternos.MouseLeave += new System.EventHandler(this.picturePublicacaoDocumentosExternos_MouseLeave);
            
            #region Definindo Propriedades do ControlBase

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

            this.Controls.Add(this.picturePublicacaoDocumentosExternos);
            this.Name = "PublicacaoDocumentosExternosIcon";


			this.Size = new System.Drawing.Size(40, 40);
            #endregion 

            ((System.ComponentModel.ISupportInitialize)(this.picturePublicacaoDocumentosExternos)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

    }
}
