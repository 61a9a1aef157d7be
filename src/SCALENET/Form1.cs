/*
 * Supplies a shared top toolbar and a bottom status line for derived entry windows, and sets the
 * nine button texts in the constructor. The texts table is indexed by button position and language
 * column, so it depends on the button order set in InitializeComponent.
 */
#region Using directives
using System;
using System.Drawing;
using System.Windows.Forms;
#endregion

namespace Baseform
{
	/// <summary>
	/// Base de las ventanas de captura (WAGENT, WINGRE, WPLUs, WUSER): barra de herramientas
	/// con 9 botones (0 nuevo, 1 guardar, 2 borrar, 3 buscar, 4 cancelar, 5 anterior,
	/// 6 siguiente, 7 lista, 8 salir) y la linea de estado txtStatus. Cada ventana atiende
	/// ella misma los clics de la barra.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Protected so that derived windows can handle the toolbar clicks themselves and write to
		/// txtStatus.
		/// </summary>
		protected System.Windows.Forms.ToolBar toolBar1;
		protected System.Windows.Forms.Label txtStatus;
		private System.Windows.Forms.ToolBarButton botonNuevo;
		private System.Windows.Forms.ToolBarButton botonGuardar;
		private System.Windows.Forms.ToolBarButton botonBorrar;
		private System.Windows.Forms.ToolBarButton botonBuscar;
		private System.Windows.Forms.ToolBarButton botonCancelar;
		private System.Windows.Forms.ToolBarButton botonAnterior;
		private System.Windows.Forms.ToolBarButton botonSiguiente;
		private System.Windows.Forms.ToolBarButton botonLista;
		private System.Windows.Forms.ToolBarButton botonSalir;

		public Form1()
		{
			InitializeComponent();
			// Any idioma other than 0 selects the English column.
			int i = SCALENET.Global.idioma == 0 ? 0 : 1;
			string[,] textos = {
				{"Nuevo", "New"}, {"Guardar", "Save"}, {"Borrar", "Delete"}, {"Buscar", "Find"},
				{"Cancelar", "Cancel"}, {"Anterior", "Previous"}, {"Siguiente", "Next"},
				{"Lista", "List"}, {"Salir", "Exit"}};
			// The loop runs over the toolbar's buttons, so the table needs at least one row per
			// button; the tooltip text is the same as the label.
			for (int b = 0; b < toolBar1.Buttons.Count; b++)
			{
				toolBar1.Buttons[b].Text = textos[b, i];
				toolBar1.Buttons[b].ToolTipText = textos[b, i];
			}
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.toolBar1 = new System.Windows.Forms.ToolBar();
			this.botonNuevo = new System.Windows.Forms.ToolBarButton();
			this.botonGuardar = new System.Windows.Forms.ToolBarButton();
			this.botonBorrar = new System.Windows.Forms.ToolBarButton();
			this.botonBuscar = new System.Windows.Forms.ToolBarButton();
			this.botonCancelar = new System.Windows.Forms.ToolBarButton();
			this.botonAnterior = new System.Windows.Forms.ToolBarButton();
			this.botonSiguiente = new System.Windows.Forms.ToolBarButton();
			this.botonLista = new System.Windows.Forms.ToolBarButton();
			this.botonSalir = new System.Windows.Forms.ToolBarButton();
			this.txtStatus = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// toolBar1
			// 
			this.toolBar1.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.toolBar1.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
				this.botonNuevo,
				this.botonGuardar,
				this.botonBorrar,
				this.botonBuscar,
				this.botonCancelar,
				this.botonAnterior,
				this.botonSiguiente,
				this.botonLista,
				this.botonSalir});
			this.toolBar1.Dock = System.Windows.Forms.DockStyle.Top;
			this.toolBar1.DropDownArrows = true;
			this.toolBar1.Location = new System.Drawing.Point(0, 0);
			this.toolBar1.Name = "toolBar1";
			this.toolBar1.ShowToolTips = true;
			this.toolBar1.Size = new System.Drawing.Size(480, 42);
			this.toolBar1.TabIndex = 0;
			// 
			// botonBuscar
			// 
			this.botonBuscar.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
			// 
			// txtStatus
			// 
			this.txtStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.txtStatus.Location = new System.Drawing.Point(0, 300);
			this.txtStatus.Name = "txtStatus";
			this.txtStatus.Size = new System.Drawing.Size(480, 20);
			this.txtStatus.TabIndex = 1;
			this.txtStatus.Text = "";
			// 
			// Form1
			// 
			this.ClientSize = new System.Drawing.Size(480, 320);
			this.Controls.Add(this.txtStatus);
			this.Controls.Add(this.toolBar1);
			this.Name = "Form1";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
