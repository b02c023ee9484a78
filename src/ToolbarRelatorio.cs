/*
 * Builds a vertical report-viewer toolbar as a WinForms user control that is also exposed to COM:
 * a themed panel holds three window buttons and a stack of image menu items, and a combo box lists
 * report titles. Each button or item click is turned into a parameterless event, and the combo box
 * raises a 1-based index event, so the host decides what printing, exporting or paging actually
 * does. The constructor builds nothing, so the host must call Inicializa before any other member,
 * because every other method reads controls that InitializeComponent creates. Hosts then change
 * items by their Name string through setVisibilidadeOpcaoMenu and setEnabledOpcaoMenu, and fill
 * the combo through the 1-based title methods.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DalvoLor.Utils;

namespace DalvoLor
{
    /// <summary>
    /// With ClassInterfaceType.None, COM clients see only the explicitly implemented interface, and
    /// events reach them through the source interface; the three GUID constants below feed both the
    /// Guid and ComClass attributes.
    /// </summary>
    [Guid(ToolbarRelatorio.ClassId), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(__InteropUCToolbarRelatorio)), ComClass(ToolbarRelatorio.ClassId, ToolbarRelatorio.InterfaceId, ToolbarRelatorio.EventsId)]
	public class ToolbarRelatorio :UserControl, _InteropUCToolbarRelatorio
    {
        /// <summary>
        /// Changing any of these three GUIDs changes the COM identity, so clients registered
        /// against the old values would no longer find the class or its interfaces.
        /// </summary>
        public const string ClassId = "49293c8d-4aa9-4a51-9625-674ae384dcae";
        public const string InterfaceId = "a2b84b70-78b8-42d3-90c2-6e74652e7580";
        public const string EventsId = "adca00a8-df14-484d-951b-02f038cda43c";
        /// <summary>
        /// One tooltip instance is shared by every menu item that InicializaItensMenu wires; it is
        /// disposed explicitly in Dispose.
        /// </summary>
        TooltipBase tooltipButton;
        private System.ComponentModel.IContainer components;
        private PanelBase panelToolbarRelatorio;
        /// <summary>
        /// The items inside this strip are found by their Name through Items.Find, so the Name
        /// strings set in InitializeComponent are the keys hosts pass in.
        /// </summary>
        private classeMenu menuToolbarRelatorio;
        private classeMenuItemRelatorio opImprimir;
        private classeMenuItemRelatorio opZoom;
        private classeMenuItemRelatorio opVisualizarImpressao;
        private classeMenuItemRelatorio opSalvarExcel;
        private classeMenuItemRelatorio opSalvarPDF;
        private classeMenuItemRelatorio opEnviarPorEmail;
        private classeMenuItemRelatorio opSalvar;
        private classeMenuItemRelatorio opPrimeiraPagina;
        private classeMenuItemRelatorio opPaginaAnterior;
        private classeMenuItemRelatorio opProximaPagina;
        private botaoBase btnFechar;
        private botaoBase btnRestaurar;
        private botaoBase btnMinimizar;
        private classeMenuItemRelatorio opUltimaPagina;
        /// <summary>
        /// Added directly to the user control, not to the panel, so it is laid out beside the
        /// toolbar rather than inside it.
        /// </summary>
        private System.Windows.Forms.ComboBox cbMultiRelatorio;
        private classeMenuItemRelatorio opMultiRelatorios;
        private classeMenuItemRelatorio opGraficos;
        private classeMenuItemRelatorio opPublicarAtendimento;
        private classeMenuItemRelatorio opAnexarAtendimento;
    public ToolbarRelatorio()
		{
		}

		/// <summary>
		/// InitializeComponent runs outside the try, so a failure while building controls reaches
		/// the caller, while later setup errors only show a message box. The order matters: Repaint
		/// and posicionaCombo need the controls to exist, and the tooltip must be created before
		/// InicializaItensMenu hands it to the items.
		/// </summary>
		public void Inicializa()
		{	
			InitializeComponent();
			try
			{
				Repaint();
				menuToolbarRelatorio.Renderer = new menuToolbarRelatorioRenderer();
				posicionaCombo();
				tooltipButton = new TooltipBase(new Font("Segoe UI Light", 9f, FontStyle.Regular, GraphicsUnit.Point));
				InicializaItensMenu();
			}
			catch (Exception ex)
			{ 
				MessageBox.Show(" Erro ToolbarRelatorio Inicializa " + ex.Message); 
			}
		}

	#region COM DLL Registration Functions

		[EditorBrowsable(EditorBrowsableState.Always)]
	[ComRegisterFunction]
	static void Register(Type t)
		{
			// Runs when the assembly is registered for COM, and delegates the registry work for
			// this control type to ComRegistration.
			ComRegistration.RegisterControl(t);
		}

		[EditorBrowsable(EditorBrowsableState.Always)]
	[ComUnregisterFunction]
	static void Unregister(Type t)
		{
			ComRegistration.UnregisterControl(t);
		}

		#endregion
		/// <summary>
		/// Each event below is raised only if it has a subscriber, and only ue_combo_select_index
		/// carries a value.
		/// </summary>
		public delegate void ue_imprimeEventHandler();
		public event ue_imprimeEventHandler ue_imprime;
		public delegate void ue_pre_visualizaEventHandler();
		public event ue_pre_visualizaEventHandler ue_pre_visualiza;
		public delegate void ue_zoomEventHandler();
		public event ue_zoomEventHandler ue_zoom;
		public delegate void ue_salvar_excelEventHandler();
		public event ue_salvar_excelEventHandler ue_salvar_excel;
		public delegate void ue_salvar_pdfEventHandler();
		public event ue_salvar_pdfEventHandler ue_salvar_pdf;
		public delegate void ue_emailEventHandler();
		public event ue_emailEventHandler ue_email;
		public delegate void ue_salvarEventHandler();
		public event ue_salvarEventHandler ue_salvar;
		public delegate void ue_primeira_paginaEventHandler();
		public event ue_primeira_paginaEventHandler ue_primeira_pagina;
		public delegate void ue_pagina_anteriorEventHandler();
		public event ue_pagina_anteriorEventHandler ue_pagina_anterior;
		public delegate void ue_proxima_paginaEventHandler();
		public event ue_proxima_paginaEventHandler ue_proxima_pagina;
		public delegate void ue_ultima_paginaEventHandler();
		public event ue_ultima_paginaEventHandler ue_ultima_pagina;
		public delegate void ue_fecharEventHandler();
		public event ue_fecharEventHandler ue_fechar;
		public delegate void ue_combo_select_indexEventHandler(int index);
		public event ue_combo_select_indexEventHandler ue_combo_select_index;
		public delegate void ue_graficosEventHandler();
		public event ue_graficosEventHandler ue_graficos;
		public delegate void ue_coresEventHandler();
		public event ue_coresEventHandler ue_cores;
		public delegate void ue_publicar_atendimentoEventHandler();
		public event ue_publicar_atendimentoEventHandler ue_publicar_atendimento;
		public delegate void ue_anexar_atendimentoEventHandler();
		public event ue_anexar_atendimentoEventHandler ue_anexar_atendimento;
		public delegate void ue_minimizarEventHandler();
		public event ue_minimizarEventHandler ue_minimizar;
		public delegate void ue_restaurarEventHandler();
		public event ue_restaurarEventHandler ue_restaurar;
		public delegate void ue_fechar_combobox_relatoriosEventHandler();
		public event ue_fechar_combobox_relatoriosEventHandler ue_fechar_combobox_relatorios;
		private void opImprimir_Click(object sender, System.EventArgs e)
		{ 
            if (ue_imprime != null)
            {
                ue_imprime(); 
            }
		}
		private void opVisualizarImpressao_Click(object sender, System.EventArgs e)
		{ 
            if (ue_pre_visualiza != null)
            {
                ue_pre_visualiza(); 
            }
		}
		private void opZoom_Click(object sender, System.EventArgs e)
		{ 
            if (ue_zoom != null)
            {
                ue_zoom(); 
            }
		}
		private void opSalvarExcel_Click(object sender, System.EventArgs e)
		{ 
            if (ue_salvar_excel != null)
            {
                ue_salvar_excel(); 
            }
		}
		private void opSalvarPDF_Click(object sender, System.EventArgs e)
		{ 
            if (ue_salvar_pdf != null)
            {
                ue_salvar_pdf(); 
            }
		}
		private void opEnviarPorEmail_Click(object sender, System.EventArgs e)
		{
			// The e-mail item is never disabled through the WinForms Enabled flag, so its clicks
			// are ignored here while its Habilitado flag is false.
			if (!opEnviarPorEmail.Habilitado) return;
			if (ue_email != null)
			{
				ue_email();
			}
		}
		private void opSalvar_Click(object sender, System.EventArgs e)
		{ 
            if (ue_salvar != null)
            {
                ue_salvar(); 
            }
		}
		private void opPrimeiraPagina_Click(object sender, System.EventArgs e)
		{ 
            if (ue_primeira_pagina != null)
            {
                ue_primeira_pagina(); 
            }
		}
		private void opPaginaAnterior_Click(object sender, System.EventArgs e)
		{ 
            if (ue_pagina_anterior != null)
            {
                ue_pagina_anterior(); 
            }
		}
		private void opProximaPagina_Click(object sender, System.EventArgs e)
		{ 
            if (ue_proxima_pagina != null)
            {
                ue_proxima_pagina(); 
            }
		}
		private void opUltimaPagina_Click(object sender, System.EventArgs e)
		{ 
            if (ue_ultima_pagina != null)
            {
                ue_ultima_pagina(); 
            }
		}
		private void opGraficos_Click(object sender, System.EventArgs e)
		{ 
			if (ue_graficos != null)
			{
				ue_graficos(); 
			}
		}
		private void opCores_Click(object sender, System.EventArgs e)
		{ 
			if (ue_cores != null)
			{
				ue_cores(); 
			}
		}
		private void opPublicarAtendimento_Click(object sender, System.EventArgs e)
		{ 
			if (ue_publicar_atendimento != null)
			{
				ue_publicar_atendimento(); 
			}
		}
		private void opAnexarAtendimento_Click(object sender, System.EventArgs e)
		{ 
			if (ue_anexar_atendimento != null)
			{
				ue_anexar_atendimento(); 
			}
		}
		private void btnFechar_Click(object sender, System.EventArgs e)
		{ 
			if (ue_fechar != null)
			{
				ue_fechar(); 
			}
		}
		private void cbMultiRelatorio_SelectedIndexChanged(object sender, System.EventArgs e)
		{ 
			if (ue_combo_select_index != null)
			{
                // Converts the zero-based SelectedIndex to the 1-based numbering used by the title
                // methods. For example, the second entry gives 2, and no selection (-1) gives 0.
                ue_combo_select_index(cbMultiRelatorio.SelectedIndex + 1); 
			}
		}
		private void btnMinimizar_Click(object sender, System.EventArgs e)
		{ 
			if (ue_minimizar != null)
			{
				ue_minimizar(); 
			}
		}
		private void btnRestaurar_Click(object sender, System.EventArgs e)
		{ 
			if (ue_restaurar != null)
			{
				ue_restaurar(); 
			}
		}
		/// <summary>
		/// Items.Find searches nested items by Name and only the first match is used; an unknown
		/// name or an item of another type changes nothing. The image is refreshed from the item's
		/// current Habilitado state as well.
		/// </summary>
		public void setVisibilidadeOpcaoMenu(string nomeMenu, bool ab_visivel)
		{		
			try
			{
				ToolStripItem[] items = menuToolbarRelatorio.Items.Find(nomeMenu, true);
                if (items.Length > 0 && items[0] is classeMenuItemRelatorio item)
                {
                    item.Visible = ab_visivel;
                    item.Image = item.Habilitado ? item.ImagemHabilitado : item.ImagemDesabilitado;
                }
			}		
			catch (Exception ex)
			{
				MessageBox.Show(" Erro ToolbarRelatorio setVisibilidadeOpcaoMenu " + ex.Message); 
			}
		}
		/// <summary>
		/// Changes the Habilitado flag and swaps in the matching image; the click handlers are left
		/// in place. populaImagens sets a disabled image only for the e-mail item.
		/// </summary>
		public void setEnabledOpcaoMenu(string nomeMenu, bool ab_habilitado)
		{
			try
			{
				ToolStripItem[] items = menuToolbarRelatorio.Items.Find(nomeMenu, true);
                if (items.Length > 0 && items[0] is classeMenuItemRelatorio item)
                {
                    item.Habilitado = ab_habilitado;
                    item.Image = ab_habilitado ? item.ImagemHabilitado : item.ImagemDesabilitado;
                }
			}
			catch (Exception ex)
			{ 
				MessageBox.Show(" Erro ToolbarRelatorio setEnabledOpcaoMenu " + ex.Message); 
			}
		}
		/// <summary>
		/// Loads the enabled and selected images from the resources for each item except
		/// opGraficos, which keeps the image it received in InitializeComponent.
		/// </summary>
		public void populaImagens()
		{			
			try
			{
				opZoom.ImagemHabilitado = global::DalvoLor.Resource.zoom;
				opVisualizarImpressao.ImagemHabilitado = global::DalvoLor.Resource.visualizarimpressao;
				opPrimeiraPagina.ImagemHabilitado = global::DalvoLor.Resource.primeirapagina;
				opPaginaAnterior.ImagemHabilitado = global::DalvoLor.Resource.paginaanterior;
				opProximaPagina.ImagemHabilitado = global::DalvoLor.Resource.proximapagina;
				opUltimaPagina.ImagemHabilitado = global::DalvoLor.Resource.ultimapagina;
				opSalvarPDF.ImagemHabilitado = global::DalvoLor.Resource.salvarpdf;
				opSalvarExcel.ImagemHabilitado = global::DalvoLor.Resource.salvarexcel;
				opSalvar.ImagemHabilitado = global::DalvoLor.Resource.salvar;
				opMultiRelatorios.ImagemHabilitado = global::DalvoLor.Resource.multirelatorios;
				opImprimir.ImagemHabilitado = global::DalvoLor.Resource.imprimir;
				opAnexarAtendimento.ImagemHabilitado = global::DalvoLor.Resource.anexar_atendimento;
                opPublicarAtendimento.ImagemHabilitado = global::DalvoLor.Resource.publicar_atendimento;
                   
				opZoom.ImagemSelecionado = global::DalvoLor.Resource.zoom_s;
				opVisualizarImpressao.ImagemSelecionado = global::DalvoLor.Resource.visualizarimpressao_s;
				opPrimeiraPagina.ImagemSelecionado = global::DalvoLor.Resource.primeirapagina_s;
				opPaginaAnterior.ImagemSelecionado = global::DalvoLor.Resource.paginaanterior_s;
				opProximaPagina.ImagemSelecionado = global::DalvoLor.Resource.proximapagina_s;
				opUltimaPagina.ImagemSelecionado = global::DalvoLor.Resource.ultimapagina_s;
				opSalvarPDF.ImagemSelecionado = global::DalvoLor.Resource.salvarpdf_s;
				opSalvarExcel.ImagemSelecionado = global::DalvoLor.Resource.salvarexcel_s;
				opSalvar.ImagemSelecionado = global::DalvoLor.Resource.salvar_s;
				opMultiRelatorios.ImagemSelecionado = global::DalvoLor.Resource.multirelatorios_s;
				opImprimir.ImagemSelecionado = global::DalvoLor.Resource.imprimir_s;
				opAnexarAtendimento.ImagemSelecionado = global::DalvoLor.Resource.anexar_atendimento_s;
				opPublicarAtendimento.ImagemSelecionado = global::DalvoLor.Resource.publicar_atendimento_s;

                opEnviarPorEmail.ImagemHabilitado = global::DalvoLor.Resource.enviarporemail;
                opEnviarPorEmail.ImagemSelecionado = global::DalvoLor.Resource.enviarporemail_s;
                opEnviarPorEmail.ImagemDesabilitado = global::DalvoLor.Resource.enviarporemail_d;

			}
			catch (Exception ex)
			{ 
				MessageBox.Show(" Erro ToolbarRelatorio populaImagens " + ex.Message); 
			}
		}
		public void setTamanhoToolbar(int width, int height)
		{			
			try
			{
				Width = width;
				Height = height;
			}
			catch (Exception ex)
			{ 
				MessageBox.Show(" Erro ToolbarRelatorio setTamanhoToolbar " + ex.Message); 
			}
		}
		
		/// <summary>
		/// Reapplies the search theme and reloads all images, then resets each item's visible image
		/// to its enabled variant. Only the e-mail item follows its Habilitado flag, so calling
		/// this after setEnabledOpcaoMenu(..., false) on another item shows that item's enabled
		/// image again.
		/// </summary>
		public void Repaint()
		{						
			try
			{
				panelToolbarRelatorio.Repaint(TipoRepaint.TIPO_PESQUISAR);
				menuToolbarRelatorio.Repaint(TipoRepaint.TIPO_PESQUISAR);
				populaImagens();
				opZoom.Image = opZoom.ImagemHabilitado;
				opVisualizarImpressao.Image = opVisualizarImpressao.ImagemHabilitado;
				opPrimeiraPagina.Image = opPrimeiraPagina.ImagemHabilitado;
				opPaginaAnterior.Image = opPaginaAnterior.ImagemHabilitado;
				opProximaPagina.Image = opProximaPagina.ImagemHabilitado;
				opUltimaPagina.Image = opUltimaPagina.ImagemHabilitado;
				opSalvarPDF.Image = opSalvarPDF.ImagemHabilitado;
				opSalvarExcel.Image = opSalvarExcel.ImagemHabilitado;
				opSalvar.Image = opSalvar.ImagemHabilitado;
				opMultiRelatorios.Image = opMultiRelatorios.ImagemHabilitado;
				opImprimir.Image = opImprimir.ImagemHabilitado;
				opEnviarPorEmail.Image = opEnviarPorEmail.Habilitado ? opEnviarPorEmail.ImagemHabilitado : opEnviarPorEmail.ImagemDesabilitado;
				opAnexarAtendimento.Image = opAnexarAtendimento.ImagemHabilitado;
                opPublicarAtendimento.Image = opPublicarAtendimento.ImagemHabilitado;
                btnFechar.BackgroundImage = global::DalvoLor.Resource.fechar_rel;
                btnMinimizar.BackgroundImage = global::DalvoLor.Resource.minimizar_rel;
                btnRestaurar.BackgroundImage = global::DalvoLor.Resource.restaurar_rel;
			}
			catch (Exception ex)
			{ 
				MessageBox.Show(" Erro ToolbarRelatorio Repaint " + ex.Message); 
			}
		}
		/// <summary>
		/// opGraficos is not given the shared tooltip here.
		/// </summary>
		public void InicializaItensMenu()
		{			
			try
			{
				opZoom.ToolTip = tooltipButton;
				opVisualizarImpressao.ToolTip = tooltipButton;
				opPrimeiraPagina.ToolTip = tooltipButton;
				opPaginaAnterior.ToolTip = tooltipButton;
				opProximaPagina.ToolTip = tooltipButton;
				opUltimaPagina.ToolTip = tooltipButton;
				opSalvarPDF.ToolTip = tooltipButton;
				opSalvarExcel.ToolTip = tooltipButton;
				opSalvar.ToolTip = tooltipButton;
				opMultiRelatorios.ToolTip = tooltipButton;
				opImprimir.ToolTip = tooltipButton;
				opAnexarAtendimento.ToolTip = tooltipButton;
                opPublicarAtendimento.ToolTip = tooltipButton;
                opEnviarPorEmail.ToolTip = tooltipButton;
			}
			catch (Exception ex)
			{ 
				MessageBox.Show(" Erro ToolbarRelatorio InicializaItensMenu " + ex.Message); 
			}
		}
		/// <summary>
		/// Appends to the end, so the title's 1-based index is its position after the entries
		/// already present.
		/// </summary>
		public void addTituloRelatorio(string asTituloRelatorio)
		{
			cbMultiRelatorio.Items.Add(asTituloRelatorio);
		}
		public void ResetRelatoriosDDLB()
		{
			cbMultiRelatorio.Items.Clear();
		}
		/// <summary>
		/// aiindex is 1-based: aiindex 3 inserts at list position 2. Values of 0 or less are
		/// ignored. A value greater than Count + 1 makes Insert throw, and that is reported in a
		/// message box.
		/// </summary>
		public void addTituloRelatorioIndex(int aiindex, string asTituloRelatorio)
		{			
			try
			{
				int li_index = aiindex - 1;
				if (li_index >= 0)
				{
					cbMultiRelatorio.Items.Insert(li_index, asTituloRelatorio);
				}
			}
			catch (Exception ex) { 
				MessageBox.Show(" Erro ToolbarRelatorio addTituloRelatorioIndex " + ex.Message); 
			}
		}
		/// <summary>
		/// Setting SelectedIndex raises SelectedIndexChanged when the index changes, so this also
		/// fires ue_combo_select_index with the same 1-based value (2 selects position 1 and
		/// reports 2).
		/// </summary>
		public void selecionaTituloRelatorio(int aiindex)
		{			
			try
			{
				int li_index = aiindex - 1;
				if (li_index >= 0)
				{
					cbMultiRelatorio.SelectedIndex = li_index;
				}
			}
			catch (Exception ex)
			{ 
				MessageBox.Show(" Erro ToolbarRelatorio selecionaTituloRelatorio " + ex.Message); 
			}
		}
		
		/// <summary>
		/// 1-based like the other title methods, and 0 or less falls back to the first title. There
		/// is no try here, so an empty list or an index past the end throws to the caller.
		/// </summary>
		public string getTituloRelatorioByIndex(int ai_index)
		{
			int li_index = ai_index - 1;
			if (li_index >= 0)
			{
				return cbMultiRelatorio.Items[li_index].ToString();
			}
			return cbMultiRelatorio.Items[0].ToString();
		}
		/// <summary>
		/// Returns 0 when nothing is selected, because SelectedIndex is then -1.
		/// </summary>
		public int getIndexTituloSelecionado()
		{
            return cbMultiRelatorio.SelectedIndex + 1;
		}
		public string getTituloSelecionado()
		{
			return cbMultiRelatorio.SelectedItem != null ? cbMultiRelatorio.SelectedItem.ToString() : "";
		}
		/// <summary>
		/// Returns false when no item has the given Name, so a missing item cannot be told apart
		/// from a hidden one.
		/// </summary>
		public bool getVisibilidadeBotao(string nomeBotao)
		{
			bool lb_visibilidade = false;
			try
			{
				ToolStripItem[] items = menuToolbarRelatorio.Items.Find(nomeBotao, true);
				if (items.Length > 0)
				{
					lb_visibilidade = items[0].Visible;
				}
			}
			catch (Exception ex)
			{ 
				MessageBox.Show(" Erro ToolbarRelatorio getVisibilidadeBotao " + ex.Message); 
			}		
			return lb_visibilidade;
		}		
		/// <summary>
		/// Focuses the combo before opening its list, so the drop-down opens on the control that
		/// has keyboard input.
		/// </summary>
		private void opMultiRelatorios_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (!cbMultiRelatorio.Focused) 
				{
					cbMultiRelatorio.Focus();
				}
				cbMultiRelatorio.DroppedDown = true;
			} 
			catch (Exception ex) 
			{ 
				MessageBox.Show(" Erro ToolbarRelatorio opMultiRelatorios_Click " + ex.Message); 
			}
		}
		/// <summary>
		/// The combo uses OwnerDrawFixed, so this runs for every entry. An index of -1 (the edit
		/// area with no selection) draws an empty title. The selected entry gets a light gray fill
		/// and the others white, and the title is then drawn over that fill.
		/// </summary>
		private void cbMultiRelatorio_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			e.DrawBackground();
			try
			{
				string titulo = e.Index >= 0 ? cbMultiRelatorio.Items[e.Index].ToString() : "";
				Brush textoBrush = Brushes.Black;
				e.Graphics.DrawString(titulo, ((Control)sender).Font, textoBrush, e.Bounds.X, e.Bounds.Y); 
                Color cor = ((e.State & DrawItemState.Selected) == DrawItemState.Selected) ? Color.LightGray : Color.White;
				using (SolidBrush brushFundo = new SolidBrush(cor))
					e.Graphics.FillRectangle(brushFundo, e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height);
				using (StringFormat formato = new StringFormat(StringFormatFlags.DisplayFormatControl))
					e.Graphics.DrawString(titulo, ((Control)sender).Font, textoBrush, e.Bounds, formato);
			}
			catch (Exception ex) 
			{ 
				MessageBox.Show(" Erro ToolbarRelatorio cbMultiRelatorio_DrawItem " + ex.Message); 
			}
		}
		/// <summary>
		/// Tells the host the title list was closed, whether or not the selection changed.
		/// </summary>
		private void cbMultiRelatorio_DropDownClosed(Object sender, EventArgs e)
		{
			try
			{
				if (ue_fechar_combobox_relatorios != null)
				{
					ue_fechar_combobox_relatorios();
				}	
			}
			catch (Exception ex)
			{	
				MessageBox.Show(" Erro ToolbarRelatorio cbMultiRelatorio_DropDownClosed " + ex.Message);
			}
		}

        /// <summary>
        /// The loop casts every strip item to classeMenuItemRelatorio, and an item with no image
        /// would make the Bitmap constructor throw; either error ends the loop at that item with a
        /// message box. Each image is copied, made transparent, and assigned before the previous
        /// image is disposed.
        /// </summary>
        public void setTransparentColorImagesMenu()
        {
            try
            {
                foreach (classeMenuItemRelatorio item in menuToolbarRelatorio.Items)
                {
                        Image anterior = item.Image;
                        Bitmap bmp = new Bitmap(item.Image);
                        bmp.MakeTransparent();
                        item.Image = bmp;
                        anterior.Dispose();
                        item.ForeColor = Cores.CorToolbar;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(" Erro ToolbarRelatorio setTransparentColorImagesMenu " + ex.Message);
            }
        }
		/// <summary>
		/// Keeps the combo's X and moves it to the top of the multi-report item's Bounds, so the
		/// list lines up with the button that opens it.
		/// </summary>
		public void posicionaCombo()
		{
			cbMultiRelatorio.Location = new Point(cbMultiRelatorio.Location.X, opMultiRelatorios.Bounds.Y);
		}
    /// <summary>
    /// The tooltip is disposed here on its own, because it is not held in components.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        if (disposing && tooltipButton != null)
        {
            tooltipButton.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Items are stacked top to bottom in AddRange order at a fixed 100x40. opGraficos,
    /// opPublicarAtendimento and opAnexarAtendimento start hidden until a host shows them by Name.
    /// The strip starts at Y 25 below the three 15-pixel window buttons at Y 4. The combo starts at
    /// X 66, just past the 66-wide panel.
    /// </summary>
    private void InitializeComponent()
    {
		this.cbMultiRelatorio = new System.Windows.Forms.ComboBox();
		this.panelToolbarRelatorio = new PanelBase();
		this.btnFechar = new botaoBase();
		this.btnRestaurar = new botaoBase();
		this.btnMinimizar = new botaoBase();
		this.menuToolbarRelatorio = new classeMenu();
		this.opImprimir = new classeMenuItemRelatorio();
		this.opZoom = new classeMenuItemRelatorio();
		this.opVisualizarImpressao = new classeMenuItemRelatorio();
		this.opSalvarExcel = new classeMenuItemRelatorio();
		this.opSalvarPDF = new classeMenuItemRelatorio();
		this.opEnviarPorEmail = new classeMenuItemRelatorio();
		this.opSalvar = new classeMenuItemRelatorio();
		this.opPrimeiraPagina = new classeMenuItemRelatorio();
		this.opPaginaAnterior = new classeMenuItemRelatorio();
		this.opProximaPagina = new classeMenuItemRelatorio();
		this.opUltimaPagina = new classeMenuItemRelatorio();
		this.opMultiRelatorios = new classeMenuItemRelatorio();
		this.opGraficos = new classeMenuItemRelatorio();
		this.opPublicarAtendimento = new classeMenuItemRelatorio();
		this.opAnexarAtendimento = new classeMenuItemRelatorio();
		this.panelToolbarRelatorio.SuspendLayout();
		this.menuToolbarRelatorio.SuspendLayout();
		this.SuspendLayout();

		this.cbMultiRelatorio.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
		this.cbMultiRelatorio.DropDownHeight = 144;
		this.cbMultiRelatorio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cbMultiRelatorio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.cbMultiRelatorio.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.cbMultiRelatorio.FormattingEnabled = true;
		this.cbMultiRelatorio.IntegralHeight = false;
		this.cbMultiRelatorio.Location = new System.Drawing.Point(66, 110);
		this.cbMultiRelatorio.MaxDropDownItems = 6;
		this.cbMultiRelatorio.Name = "cbMultiRelatorio";
		this.cbMultiRelatorio.Size = new System.Drawing.Size(300, 30);
		this.cbMultiRelatorio.TabIndex = 1;
		this.cbMultiRelatorio.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbMultiRelatorio_DrawItem);
		this.cbMultiRelatorio.SelectedIndexChanged += new System.EventHandler(this.cbMultiRelatorio_SelectedIndexChanged);
		this.cbMultiRelatorio.DropDownClosed += new System.EventHandler(this.cbMultiRelatorio_DropDownClosed);

		this.panelToolbarRelatorio.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.panelToolbarRelatorio.Controls.Add(this.btnFechar);
		this.panelToolbarRelatorio.Controls.Add(this.btnRestaurar);
		this.panelToolbarRelatorio.Controls.Add(this.btnMinimizar);
		this.panelToolbarRelatorio.Controls.Add(this.menuToolbarRelatorio);
		this.panelToolbarRelatorio.Location = new System.Drawing.Point(0, 0);
		this.panelToolbarRelatorio.Name = "panelToolbarRelatorio";
		this.panelToolbarRelatorio.Size = new System.Drawing.Size(66, 790);
		this.panelToolbarRelatorio.TabIndex = 0;

		this.btnFechar.BackgroundImage = global::DalvoLor.Resource.fechar_rel;
		this.btnFechar.FlatAppearance.BorderSize = 0;
		this.btnFechar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnFechar.Location = new System.Drawing.Point(44, 4);
		this.btnFechar.Name = "btnFechar";
		this.btnFechar.Size = new System.Drawing.Size(15, 15);
		this.btnFechar.TabIndex = 3;
		this.btnFechar.UseVisualStyleBackColor = true;
		this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);

		this.btnRestaurar.BackgroundImage = global::DalvoLor.Resource.restaurar_rel;
		this.btnRestaurar.FlatAppearance.BorderSize = 0;
		this.btnRestaurar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnRestaurar.Location = new System.Drawing.Point(25, 4);
		this.btnRestaurar.Name = "btnRestaurar";
		this.btnRestaurar.Size = new System.Drawing.Size(15, 15);
		this.btnRestaurar.TabIndex = 2;
		this.btnRestaurar.UseVisualStyleBackColor = true;
		this.btnRestaurar.Click += new System.EventHandler(this.btnRestaurar_Click);

		this.btnMinimizar.BackgroundImage = global::DalvoLor.Resource.minimizar_rel;
		this.btnMinimizar.FlatAppearance.BorderSize = 0;
		this.btnMinimizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnMinimizar.Location = new System.Drawing.Point(6, 4);
		this.btnMinimizar.Name = "btnMinimizar";
		this.btnMinimizar.Size = new System.Drawing.Size(15, 15);
		this.btnMinimizar.TabIndex = 1;
		this.btnMinimizar.UseVisualStyleBackColor = true;
		this.btnMinimizar.Click += new System.EventHandler(this.btnMinimizar_Click);

		this.menuToolbarRelatorio.AutoSize = false;
		this.menuToolbarRelatorio.BackColor = System.Drawing.SystemColors.ControlDark;
		this.menuToolbarRelatorio.Dock = System.Windows.Forms.DockStyle.None;
		this.menuToolbarRelatorio.GripMargin = new System.Windows.Forms.Padding(0);
		this.menuToolbarRelatorio.ImageScalingSize = new System.Drawing.Size(20, 20);
		this.menuToolbarRelatorio.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.opImprimir, this.opZoom, this.opVisualizarImpressao, this.opSalvarExcel, this.opSalvarPDF, this.opEnviarPorEmail, this.opSalvar, this.opPrimeiraPagina, this.opPaginaAnterior, this.opProximaPagina, this.opUltimaPagina, this.opMultiRelatorios, this.opGraficos, this.opPublicarAtendimento, this.opAnexarAtendimento });
		this.menuToolbarRelatorio.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
		this.menuToolbarRelatorio.Location = new System.Drawing.Point(-5, 25);
		this.menuToolbarRelatorio.Name = "menuToolbarRelatorio";
		this.menuToolbarRelatorio.Size = new System.Drawing.Size(70, 765);
		this.menuToolbarRelatorio.TabIndex = 0;
		this.menuToolbarRelatorio.Text = "menuStrip1";

		this.opImprimir.AutoSize = false;
		this.opImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
		this.opImprimir.CodigoModulo = 0;
		this.opImprimir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.opImprimir.Image = global::DalvoLor.Resource.imprimir;
		this.opImprimir.MergeIndex = 0;
		this.opImprimir.Name = "opImprimir";
		this.opImprimir.Size = new System.Drawing.Size(100, 40);
		this.opImprimir.ToolTip = null;
		this.opImprimir.ToolTipText = "Imprimir (Ctrl+P)";
		this.opImprimir.Click += new System.EventHandler(this.opImprimir_Click);

		this.opZoom.AutoSize = false;
		this.opZoom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
		this.opZoom.CodigoModulo = 0;
		this.opZoom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.opZoom.Image = global::DalvoLor.Resource.zoom;
		this.opZoom.Name = "opZoom";
		this.opZoom.Size = new System.Drawing.Size(100, 40);
		this.opZoom.ToolTip = null;
		this.opZoom.ToolTipText = "Zoom";
		this.opZoom.Click += new System.EventHandler(this.opZoom_Click);

		this.opVisualizarImpressao.AutoSize = false;
		this.opVisualizarImpressao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
		this.opVisualizarImpressao.CodigoModulo = 0;
		this.opVisualizarImpressao.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.opVisualizarImpressao.Image = global::DalvoLor.Resource.visualizarimpressao;
		this.opVisualizarImpressao.Name = "opVisualizarImpressao";
		this.opVisualizarImpressao.Size = new System.Drawing.Size(100, 40);
		this.opVisualizarImpressao.ToolTip = null;
		this.opVisualizarImpressao.ToolTipText = "Visualizar impressão";
		this.opVisualizarImpressao.Click += new System.EventHandler(this.opVisualizarImpressao_Click);

		this.opSalvarExcel.AutoSize = false;
		this.opSalvarExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
		this.opSalvarExcel.CodigoModulo = 0;
		this.opSalvarExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.opSalvarExcel.Image = global::DalvoLor.Resource.salvarexcel;
		this.opSalvarExcel.Name = "opSalvarExcel";
		this.opSalvarExcel.Size = new System.Drawing.Size(100, 40);
		this.opSalvarExcel.ToolTip = null;
		this.opSalvarExcel.ToolTipText = "Salvar como Excel";
		this.opSalvarExcel.Click += new System.EventHandler(this.opSalvarExcel_Click);

		this.opSalvarPDF.AutoSize = false;
		this.opSalvarPDF.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
		this.opSalvarPDF.CodigoModulo = 0;
		this.opSalvarPDF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.opSalvarPDF.Image = global::DalvoLor.Resource.salvarpdf;
		this.opSalvarPDF.Name = "opSalvarPDF";
		this.opSalvarPDF.Size = new System.Drawing.Size(100, 40);
		this.opSalvarPDF.ToolTip = null;
		this.opSalvarPDF.ToolTipText = "Salvar em PDF";
		this.opSalvarPDF.Click += new System.EventHandler(this.opSalvarPDF_Click);

		this.opEnviarPorEmail.AutoSize = false;
		this.opEnviarPorEmail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
		this.opEnviarPorEmail.CodigoModulo = 0;
		this.opEnviarPorEmail.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.opEnviarPorEmail.Image = global::DalvoLor.Resource.enviarporemail;
		this.opEnviarPorEmail.Name = "opEnviarPorEmail";
		this.opEnviarPorEmail.Size = new System.Drawing.Size(100, 40);
		this.opEnviarPorEmail.ToolTip = null;
		this.opEnviarPorEmail.ToolTipText = "Enviar relatório via e-mail...";
		this.opEnviarPorEmail.Click += new System.EventHandler(this.opEnviarPorEmail_Click);

		this.opSalvar.AutoSize = false;
		this.opSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
		this.opSalvar.CodigoModulo = 0;
		this.opSalvar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.opSalvar.Image = global::DalvoLor.Resource.salvar;
		this.opSalvar.Name = "opSalvar";
		this.opSalvar.Size = new System.Drawing.Size(100, 40);
		this.opSalvar.ToolTip = null;
		this.opSalvar.ToolTipText = "Salvar";
		this.opSalvar.Click += new System.EventHandler(this.opSalvar_Click);

		this.opPrimeiraPagina.AutoSize = false;
		this.opPrimeiraPagina.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
		this.opPrimeiraPagina.CodigoModulo = 0;
		this.opPrimeiraPagina.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.opPrimeiraPagina.Image = global::DalvoLor.Resource.primeirapagina;
		this.opPrimeiraPagina.Name = "opPrimeiraPagina";
		this.opPrimeiraPagina.Size = new System.Drawing.Size(100, 40);
		this.opPrimeiraPagina.ToolTip = null;
		this.opPrimeiraPagina.ToolTipText = "Primeira página";
		this.opPrimeiraPagina.Click += new System.EventHandler(this.opPrimeiraPagina_Click);

		this.opPaginaAnterior.AutoSize = false;
		this.opPaginaAnterior.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
		this.opPaginaAnterior.CodigoModulo = 0;
		this.opPaginaAnterior.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.opPaginaAnterior.Image = global::DalvoLor.Resource.paginaanterior;
		this.opPaginaAnterior.Name = "opPaginaAnterior";
		this.opPaginaAnterior.Size = new System.Drawing.Size(100, 40);
		this.opPaginaAnterior.ToolTip = null;
		this.opPaginaAnterior.ToolTipText = "Página anterior";
		this.opPaginaAnterior.Click += new System.EventHandler(this.opPaginaAnterior_Click);

		this.opProximaPagina.AutoSize = false;
		this.opProximaPagina.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
		this.opProximaPagina.CodigoModulo = 0;
		this.opProximaPagina.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.opProximaPagina.Image = global::DalvoLor.Resource.proximapagina;
		this.opProximaPagina.Name = "opProximaPagina";
		this.opProximaPagina.Size = new System.Drawing.Size(100, 40);
		this.opProximaPagina.ToolTip = null;
		this.opProximaPagina.ToolTipText = "Próxima página";
		this.opProximaPagina.Click += new System.EventHandler(this.opProximaPagina_Click);

		this.opUltimaPagina.AutoSize = false;
		this.opUltimaPagina.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
		this.opUltimaPagina.CodigoModulo = 0;
		this.opUltimaPagina.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.opUltimaPagina.Image = global::DalvoLor.Resource.ultimapagina;
		this.opUltimaPagina.Name = "opUltimaPagina";
		this.opUltimaPagina.Size = new System.Drawing.Size(100, 40);
		this.opUltimaPagina.ToolTip = null;
		this.opUltimaPagina.ToolTipText = "Última página";
		this.opUltimaPagina.Click += new System.EventHandler(this.opUltimaPagina_Click);

		this.opMultiRelatorios.AutoSize = false;
		this.opMultiRelatorios.CodigoModulo = 0;
		this.opMultiRelatorios.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.opMultiRelatorios.Image = global::DalvoLor.Resource.multirelatorios;
		this.opMultiRelatorios.Name = "opMultiRelatorios";
		this.opMultiRelatorios.Size = new System.Drawing.Size(100, 40);
		this.opMultiRelatorios.ToolTip = null;
		this.opMultiRelatorios.Click += new System.EventHandler(this.opMultiRelatorios_Click);

		this.opGraficos.AutoSize = false;
		this.opGraficos.CodigoModulo = 0;
		this.opGraficos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.opGraficos.Image = global::DalvoLor.Resource.graficos;
		this.opGraficos.Name = "opGraficos";
		this.opGraficos.Size = new System.Drawing.Size(100, 40);
		this.opGraficos.ToolTip = null;
		this.opGraficos.Visible = false;
		this.opGraficos.Click += new System.EventHandler(this.opGraficos_Click);

		this.opPublicarAtendimento.AutoSize = false;
		this.opPublicarAtendimento.CodigoModulo = 0;
		this.opPublicarAtendimento.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.opPublicarAtendimento.Image = global::DalvoLor.Resource.publicar_atendimento;
		this.opPublicarAtendimento.Name = "opPublicarAtendimento";
		this.opPublicarAtendimento.Size = new System.Drawing.Size(100, 40);
		this.opPublicarAtendimento.ToolTip = null;
		this.opPublicarAtendimento.ToolTipText = "Publicar esse relatório";
		this.opPublicarAtendimento.Visible = false;
		this.opPublicarAtendimento.Click += new System.EventHandler(this.opPublicarAtendimento_Click);

		this.opAnexarAtendimento.AutoSize = false;
		this.opAnexarAtendimento.CodigoModulo = 0;
		this.opAnexarAtendimento.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.opAnexarAtendimento.Image = global::DalvoLor.Resource.anexar_atendimento;
		this.opAnexarAtendimento.Name = "opAnexarAtendimento";
		this.opAnexarAtendimento.Size = new System.Drawing.Size(100, 40);
		this.opAnexarAtendimento.ToolTip = null;
		this.opAnexarAtendimento.ToolTipText = "Anexar esse relatório numa Solicitação de Serviço";
		this.opAnexarAtendimento.Visible = false;
		this.opAnexarAtendimento.Click += new System.EventHandler(this.opAnexarAtendimento_Click);

		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.cbMultiRelatorio);
		this.Controls.Add(this.panelToolbarRelatorio);
		this.Name = "ToolbarRelatorio";
		this.Size = new System.Drawing.Size(65, 789);
		this.panelToolbarRelatorio.ResumeLayout(false);
		this.menuToolbarRelatorio.ResumeLayout(false);
		this.menuToolbarRelatorio.PerformLayout();
		this.ResumeLayout(false);
    }
	}
}
