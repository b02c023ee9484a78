/*
 * A toolbar button that swaps among three images supplied from outside and shows its own tooltip
 * on hover. Mouse enter picks the selected or disabled image and shows the tooltip once; mouse
 * leave restores the normal or disabled image and hides the tooltip, with ToolTipShowed pairing
 * the two calls.
 */
using System;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using System.Drawing;
using DalvoLor.Utils;

namespace DalvoLor
{
    internal class classeMenuItemRelatorio : ToolStripButton
    {
        private Image imagemHabilitado = null;
        private Image imagemDesabilitado = null;
        private Image imagemSelecionado = null;

        private int codigoModulo = 0;
        private TooltipBase tooltip;
        private bool ToolTipShowed = false;

        public classeMenuItemRelatorio()
        {
            // Read once at construction, so the text color does not follow later theme changes
            // made through Cores.
            this.ForeColor = Cores.CorResultadoPesquisa;
        }

        public Image ImagemHabilitado
        {
            get { return imagemHabilitado; }
            set { imagemHabilitado = value; }
        }

        public Image ImagemDesabilitado
        {
            get { return imagemDesabilitado; }
            set { imagemDesabilitado = value; }
        }

        public Image ImagemSelecionado
        {
            get { return imagemSelecionado; }
            set { imagemSelecionado = value; }
        }

        private bool habilitado = true;
        /// <summary>
        /// A flag separate from the item's Enabled; it only chooses which image the hover handlers
        /// show.
        /// </summary>
        public bool Habilitado 
        {
            get { return habilitado; }
            set { habilitado = value; }
        }

        

        public int CodigoModulo
        {
            get { return codigoModulo; }
            set { codigoModulo = value; }
        }

        public TooltipBase ToolTip
        {
            get { return tooltip; }
            set { tooltip = value; }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            try
            {
                if (Habilitado)
                {
                    this.Image = ImagemSelecionado != null ? ImagemSelecionado : ImagemHabilitado;
                }
                else
                {
                    this.Image = ImagemDesabilitado;
                }

                // The tooltip is anchored to the owning strip because a ToolStripItem is not
                // itself a window; the flag keeps repeated enter events from showing it again
                // before a leave.
                if (!ToolTipShowed && ToolTip != null)
                {
                   ToolTip.Show(this.ToolTipText, this.Owner);
                   ToolTipShowed = true;
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show(" Erro classeMenuItemRelatorio OnMouseEnter " + erro.Message);
            }
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            try
            {
                // If ImagemHabilitado is null the button shows no image after leaving.
                this.Image = Habilitado ? ImagemHabilitado : ImagemDesabilitado;

                if (ToolTipShowed && ToolTip != null)
                {
                    ToolTip.Hide(this.Owner);
                    ToolTipShowed = false;
                }

            }
            catch (Exception erro)
            {
                MessageBox.Show(" Erro classeMenuItemRelatorio OnMouseLeave " + erro.Message);
            }
            base.OnMouseLeave(e);
        }


    }
}
