/*
 * COM-visible 40x40 user control that shows one image, swaps it on hover and raises
 * botaoIniciarClickTria when clicked. Each image comes from GerenciaDiretorio.getImagem with the
 * name in nomeImagem. The flag passed is true on mouse enter and false on leave, at construction
 * and in refreshImageTria. The GUID constants repeat those in the ComClass attribute, and the
 * static Register and Unregister hooks run when the assembly is registered or unregistered for
 * COM.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;
using DalvoLor.Utils;
using Microsoft.VisualBasic;

namespace DalvoLor
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("8f26f3cb-8039-47fa-9c6a-60273556427b")]
    [ComSourceInterfaces("DalvoLor.__InteropUCTriaIcon")]
    [ComClass("8f26f3cb-8039-47fa-9c6a-60273556427b", 
      "5241e2c5-0c49-46a4-8f63-3c9bd6008889",
      "80c4d6e8-4c58-4f91-902d-c3d670a686d7")]

    public partial class TriaIcon : UserControl, _InteropUCTriaIcon, IDisposable
    {
        /// <summary>
        /// These three must stay equal to the ComClass GUIDs above, in the order class, interface,
        /// events. Changing them changes the identity that COM clients bind to.
        /// </summary>
        public const string ClassId = "8f26f3cb-8039-47fa-9c6a-60273556427b";
        public const string InterfaceId = "5241e2c5-0c49-46a4-8f63-3c9bd6008889";
        public const string EventsId = "80c4d6e8-4c58-4f91-902d-c3d670a686d7";

         
        /// <summary>
        /// Public field read at every image load, so a new name takes effect at the next hover,
        /// leave or refreshImageTria call.
        /// </summary>
        public string nomeImagem = "tria.png";        
        TooltipBase tooltip;

        public TriaIcon()
        {
            // InitializeComponent must run first because it creates pictureTria, which the
            // following lines use.
            InitializeComponent();            
            BorderStyle = BorderStyle.None;
            // ForeColor is copied from the palette once; later palette changes do not update it.
            ForeColor = Cores.CorResultadoPesquisa;
            pictureTria.Image = GerenciaDiretorio.getImagem(nomeImagem, false);

            // The tooltip keeps this font and disposes it with itself; the tooltip in turn is
            // disposed in the designer's Dispose.
            tooltip = new TooltipBase(new Font("Segoe UI Light", 9, FontStyle.Regular, GraphicsUnit.Point));            
            tooltip.SetToolTip(pictureTria,"Tria (Ctrl + F4)");                           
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

        /// <summary>
        /// A failure to load the image is shown in a message box instead of propagating.
        /// base.OnMouseEnter runs afterwards, so the user control's own MouseEnter event still
        /// fires for its subscribers even though the mouse entered the picture box.
        /// </summary>
        private void pictureTria_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                pictureTria.Image = GerenciaDiretorio.getImagem(nomeImagem, true);
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(" Erro TriaIcon OnMouseEnter " + ex.Message);
            }

            base.OnMouseEnter(e);
        }

        private void pictureTria_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                pictureTria.Image = GerenciaDiretorio.getImagem(nomeImagem, false);               
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro TriaIcon OnMouseLeave " + ex.Message);
            }

            base.OnMouseLeave(e);
        }

        public delegate void botaoIniciarClickEventHandler();
        public event botaoIniciarClickEventHandler botaoIniciarClickTria;
        /// <summary>
        /// With no subscriber a click does nothing. An exception thrown by a handler is caught and
        /// shown rather than escaping the picture box's event.
        /// </summary>
        private void pictureTria_Click(object sender, EventArgs e)
        {
            try
            {
                if (botaoIniciarClickTria != null)
                {
                    botaoIniciarClickTria();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(" Erro botaoTria_Click " + ex.Message);
            }
        }

        public void refreshImageTria()
        {
            pictureTria.Image = GerenciaDiretorio.getImagem(nomeImagem, false);                           
        }

        /// <summary>
        /// Runs during COM registration because of the ComRegisterFunction attribute. The actual
        /// work is delegated to ComRegistration.RegisterControl.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Always)]
        [ComRegisterFunction]
        static void Register(Type t)
        {
            ComRegistration.RegisterControl(t);
        }

        [EditorBrowsable(EditorBrowsableState.Always)]
        [ComUnregisterFunction]
        static void Unregister(Type t)
        {
            ComRegistration.UnregisterControl(t);
        }
    }
}
