using System;
using System.Windows.Forms;
using System.Drawing;

namespace DalvoLor
{
    /// <summary>
    /// Classe derivada de classeMenuItemPesquisa que adiciona suporte a um botão "Novo"
    /// </summary>
    public class classeMenuItemPesquisaComBotao : classeMenuItemPesquisa
    {
        /// <summary>
        /// Botão "Novo" que aparece quando o item está visível
        /// </summary>
        public Button btnNovo;
        
        /// <summary>
        /// Propriedade que controla se o botão "Novo" deve ser exibido
        /// </summary>
        private bool mostrarBotaoNovo = false;
        
        /// <summary>
        /// Referência ao controle pai onde o botão foi adicionado
        /// </summary>
        private Control controlePai = null;

        /// <summary>
        /// Construtor da classe
        /// </summary>
        public classeMenuItemPesquisaComBotao() : base()
        {
            // Inicializa o botão "Novo"
            btnNovo = new Button();
            btnNovo.Text = "Novo";
            btnNovo.TextAlign = ContentAlignment.MiddleCenter;
            btnNovo.BackColor = Color.FromArgb(255, 140, 0); // Laranja
            btnNovo.ForeColor = Color.White;
            btnNovo.FlatStyle = FlatStyle.Flat;
            btnNovo.FlatAppearance.BorderSize = 0;
            btnNovo.Font = new Font("Segoe UI Light", 10, FontStyle.Bold);
            // AtualizarPosicaoBotao reads this size, so changing it moves the button.
            btnNovo.Size = new Size(45, 22);
            btnNovo.Cursor = Cursors.Hand;
            // The button stays hidden until MostrarBotaoNovo is set. TabStop off keeps Tab from
            // landing on it.
            btnNovo.Visible = false;
            btnNovo.TabStop = false;
            
            // O botão será adicionado no momento em que o item pai for adicionado ao menu
        }

        /// <summary>
        /// Propriedade que controla a exibição do botão "Novo"
        /// </summary>
        public bool MostrarBotaoNovo 
        { 
            get { return mostrarBotaoNovo; }
            set 
            { 
                mostrarBotaoNovo = value;
                
                if (btnNovo != null)
                {
                    btnNovo.Visible = value;

                    if (value)
                    {
                        // Attach first, because AtualizarPosicaoBotao returns early while
                        // controlePai is null.
                        AdicionarBotaoAoControlePai();
                        AtualizarPosicaoBotao();
                    }
                    else if (controlePai != null)
                    {
                        // Repaint the container so the hidden button's old area is cleared at
                        // once.
                        controlePai.Invalidate();
                        controlePai.Update();
                    }
                }
            }
        }

        /// <summary>
        /// Método chamado quando o proprietário do menu é definido
        /// </summary>
        protected override void OnOwnerChanged(EventArgs e)
        {
            base.OnOwnerChanged(e);
            
            // Se o proprietário mudar e o botão deve ser mostrado, adicione-o ao novo proprietário
            if (mostrarBotaoNovo)
            {
                // Moves the button to the new owner's container so it stays beside the menu.
                AdicionarBotaoAoControlePai();
            }
        }

        /// <summary>
        /// Método chamado quando a visibilidade do item é alterada
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            
            // Se o item ficar visível, mostramos o botão se a flag estiver definida
            if (btnNovo != null)
            {
                // The button shows only while both the item and the flag are on. Hiding the item
                // hides the button but keeps the flag.
                btnNovo.Visible = this.Visible && mostrarBotaoNovo;
                
                if (btnNovo.Visible)
                {
                    AtualizarPosicaoBotao();
                }
            }
        }

        /// <summary>
        /// Método chamado quando a localização é alterada
        /// </summary>
        protected override void OnLocationChanged(EventArgs e)
        {
            base.OnLocationChanged(e);
            
            // Se a localização mudar enquanto o botão está visível, atualize a posição
            if (mostrarBotaoNovo && btnNovo != null && btnNovo.Visible)
            {
                // Repositioning errors are swallowed so a move never breaks the menu.
                try
                {
                    AtualizarPosicaoBotao();
                }
                catch (Exception) 
                {
                    // Ignora erros de atualização de posição
                }
            }
        }

        /// <summary>
        /// Adiciona o botão "Novo" ao mesmo controle onde o menu está contido
        /// </summary>
        private void AdicionarBotaoAoControlePai()
        {
            // An owner strip is needed to find the container. Without one, the button waits for
            // OnOwnerChanged.
            if (!mostrarBotaoNovo || this.Owner == null || btnNovo == null)
                return;

            try
            {
                // Obtenha o controle PAI que contém o menu (não o menu em si, mas o container do menu)
                Control parent = this.Owner.Parent;
                
                // The button is added as a sibling of the strip in the strip's container, so it
                // can sit over the item. With no container, nothing is attached.
                if (parent != null)
                {
                    // Remove o botão do controle pai anterior se existir
                    if (controlePai != null && controlePai != parent && 
                        controlePai.Controls.Contains(btnNovo))
                    {
                        // A control has one parent, so detach it from the old container before
                        // moving it.
                        controlePai.Controls.Remove(btnNovo);
                    }
                    
                    // Adiciona o botão ao controle pai
                    if (!parent.Controls.Contains(btnNovo))
                    {
                        // BringToFront keeps the button drawn above the menu strip in the same
                        // container.
                        parent.Controls.Add(btnNovo);
                        btnNovo.BringToFront();
                    }
                    else
                    {
                        btnNovo.BringToFront();
                    }
                    
                    // Stored before positioning, because AtualizarPosicaoBotao depends on it.
                    controlePai = parent;
                    
                    // Atualiza a posição após adicionar
                    AtualizarPosicaoBotao();
                    
                    // Força a invalidação do controle pai
                    parent.Invalidate();
                    parent.Update();
                }
            }
            catch (Exception)
            {
                // Ignora erros de adição de controle
            }
        }

        /// <summary>
        /// Atualiza a posição do botão "Novo" para que seja exibido à direita do item
        /// </summary>
        private void AtualizarPosicaoBotao()
        {
            if (controlePai == null || btnNovo == null || !btnNovo.Visible || this.Owner == null)
                return;
                
            try
            {
                // Verifica se a posição e os bounds estão válidos
                if (this.Bounds.Width <= 0 || this.Bounds.Height <= 0)
                    return;
                
                // Calcula a posição do botão em relação ao contêiner, não ao item de menu
                // Pegamos a posição atual do menu em relação ao controle pai
                Point posicaoMenu = this.Owner.Location;
                // Item bounds are relative to the owner strip. Adding the strip's location
                // converts them to container coordinates.
                Point posicaoItemNoMenu = this.Bounds.Location;
                
                // Centralizamos o botão verticalmente em relação ao item
                int posX = posicaoMenu.X + posicaoItemNoMenu.X + this.Bounds.Width - btnNovo.Width - 22;
                // Right-aligned with a 22 px margin and centred vertically, rounding down. For
                // example, strip at (10,50), item at (0,24) sized 200x22 and button 45x22 give
                // posX = 10+0+200-45-22 = 143 and posY = 50+24+0 = 74.
                int posY = posicaoMenu.Y + posicaoItemNoMenu.Y + (this.Bounds.Height - btnNovo.Height) / 2;
                
                // Verificamos se as coordenadas fazem sentido antes de aplicar
                if (posX >= 0 && posY >= 0)
                {
                    // A negative coordinate leaves the button where it was.
                    btnNovo.Location = new Point(posX, posY);
                    btnNovo.BringToFront();
                }
            }
            catch (Exception)
            {
                // Ignora erros de posicionamento
            }
        }

        /// <summary>
        /// Sobrescreve o método Dispose para limpar recursos
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && btnNovo != null)
            {
                // Remove o botão do controle pai antes de descartar
                if (controlePai != null && controlePai.Controls.Contains(btnNovo))
                {
                    controlePai.Controls.Remove(btnNovo);
                }
                
                btnNovo.Dispose();
                // Null after disposal, so the btnNovo null checks in the other handlers skip it.
                btnNovo = null;
            }
            
            base.Dispose(disposing);
        }
    }
}
