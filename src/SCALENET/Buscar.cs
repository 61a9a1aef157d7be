/*
 * A modal prompt that hands one typed value back through static fields. The constructor resets
 * both fields and picks a caption by tipo, the key filter limits tipo 1 to digits, and OK stores
 * the text and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SCALENET
{
	/// <summary>
	/// Search input. tipo 1 asks for a code (digits only) and leaves it in codigo; tipo 2 asks
	/// for a name and leaves it in nombre. Both are empty when nothing was chosen; the caller
	/// does the lookup.
	/// </summary>
	public class Buscar : System.Windows.Forms.Form
	{
		public static string codigo = "";
		public static string nombre = "";
		private int tipo;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtDato;
		private System.Windows.Forms.Button btnAceptar;
		private System.Windows.Forms.Button btnCancelar;

		public Buscar(int tipo, string cap1, string cap2)
		{
			InitializeComponent();
			this.tipo = tipo;
			// The fields are static, so they must be cleared here; otherwise a cancelled search
			// would hand back the value from the previous one.
			codigo = "";
			nombre = "";
			// tipo 1 shows the code caption, tipo 2 the name caption.
			if (tipo == 1)
				label1.Text = cap1;
			else
				label1.Text = cap2;
			// Any idioma other than 0 gets the English texts.
			if (Global.idioma == 0)
			{
				this.Text = "Buscar";
				btnAceptar.Text = "Aceptar";
				btnCancelar.Text = "Cancelar";
			}
			else
			{
				this.Text = "Find";
				btnAceptar.Text = "OK";
				btnCancelar.Text = "Cancel";
			}
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.txtDato = new System.Windows.Forms.TextBox();
			this.btnAceptar = new System.Windows.Forms.Button();
			this.btnCancelar = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 20);
			this.label1.TabIndex = 0;
			// 
			// txtDato
			// 
			this.txtDato.Location = new System.Drawing.Point(118, 12);
			this.txtDato.MaxLength = 50;
			this.txtDato.Name = "txtDato";
			this.txtDato.Size = new System.Drawing.Size(170, 20);
			this.txtDato.TabIndex = 1;
			this.txtDato.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDato_KeyPress);
			// 
			// btnAceptar
			// 
			this.btnAceptar.Location = new System.Drawing.Point(118, 45);
			this.btnAceptar.Name = "btnAceptar";
			this.btnAceptar.Size = new System.Drawing.Size(80, 25);
			this.btnAceptar.TabIndex = 2;
			this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
			// 
			// btnCancelar
			// 
			this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancelar.Location = new System.Drawing.Point(208, 45);
			this.btnCancelar.Name = "btnCancelar";
			this.btnCancelar.Size = new System.Drawing.Size(80, 25);
			this.btnCancelar.TabIndex = 3;
			// 
			// Buscar
			// 
			this.AcceptButton = this.btnAceptar;
			this.CancelButton = this.btnCancelar;
			this.ClientSize = new System.Drawing.Size(300, 82);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txtDato);
			this.Controls.Add(this.btnAceptar);
			this.Controls.Add(this.btnCancelar);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Buscar";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}
		#endregion

		private void txtDato_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Callers convert a code with Convert.ToInt16/32, so only digits are taken for tipo 1.
			if (tipo == 1 && !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
				e.Handled = true;
		}

		private void btnAceptar_Click(object sender, System.EventArgs e)
		{
			// Cancel closes through btnCancelar's DialogResult and never reaches this handler, so
			// both fields stay empty then. Only the code is trimmed; a name is kept exactly as
			// typed.
			if (tipo == 1)
				codigo = txtDato.Text.Trim();
			else
				nombre = txtDato.Text;
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
