/*
 * Collects a pair of whole numbers through a small dialog whose text boxes accept only digits and
 * control keys. The constructor resets the shared static results, and the OK handler parses both
 * boxes into them before closing.
 */
#region Using directives
using System;
using System.Drawing;
using System.Windows.Forms;
#endregion

namespace SCALENET
{
	/// <summary>
	/// Asks for a numeric range. The caller reads the statics codigo1 and codigo2 after
	/// ShowDialog; both are 0 when the dialog is cancelled or a value is not a number.
	/// </summary>
	public class Rango : System.Windows.Forms.Form
	{
		public static int codigo1 = 0;
		public static int codigo2 = 0;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		public System.Windows.Forms.TextBox desde;
		public System.Windows.Forms.TextBox hasta;
		public System.Windows.Forms.Button aceptar;
		public System.Windows.Forms.Button cancelar;

		public Rango(string caption1, string caption2)
		{
			InitializeComponent();
			// The statics outlive each dialog and Cancel never writes them, so they must be reset
			// here.
			codigo1 = 0;
			codigo2 = 0;
			label1.Text = caption1;
			label2.Text = caption2;
			if (Global.idioma != 0)
			{
				aceptar.Text = "OK";
				cancelar.Text = "Cancel";
			}
			desde.KeyPress += new KeyPressEventHandler(Solo_Digitos);
			hasta.KeyPress += new KeyPressEventHandler(Solo_Digitos);
			aceptar.Click += new EventHandler(aceptar_Click);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.desde = new System.Windows.Forms.TextBox();
			this.hasta = new System.Windows.Forms.TextBox();
			this.aceptar = new System.Windows.Forms.Button();
			this.cancelar = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(120, 20);
			this.label1.TabIndex = 0;
			// 
			// desde
			// 
			this.desde.Location = new System.Drawing.Point(140, 12);
			this.desde.MaxLength = 6;
			this.desde.Name = "desde";
			this.desde.Size = new System.Drawing.Size(80, 20);
			this.desde.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(12, 45);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(120, 20);
			this.label2.TabIndex = 2;
			// 
			// hasta
			// 
			this.hasta.Location = new System.Drawing.Point(140, 42);
			this.hasta.MaxLength = 6;
			this.hasta.Name = "hasta";
			this.hasta.Size = new System.Drawing.Size(80, 20);
			this.hasta.TabIndex = 3;
			// 
			// aceptar
			// 
			this.aceptar.Location = new System.Drawing.Point(40, 80);
			this.aceptar.Name = "aceptar";
			this.aceptar.Size = new System.Drawing.Size(75, 25);
			this.aceptar.TabIndex = 4;
			this.aceptar.Text = "Aceptar";
			// 
			// cancelar
			// 
			this.cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelar.Location = new System.Drawing.Point(130, 80);
			this.cancelar.Name = "cancelar";
			this.cancelar.Size = new System.Drawing.Size(75, 25);
			this.cancelar.TabIndex = 5;
			this.cancelar.Text = "Cancelar";
			// 
			// Rango
			// 
			this.AcceptButton = this.aceptar;
			this.CancelButton = this.cancelar;
			this.ClientSize = new System.Drawing.Size(240, 120);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.desde);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.hasta);
			this.Controls.Add(this.aceptar);
			this.Controls.Add(this.cancelar);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Rango";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private void Solo_Digitos(object sender, KeyPressEventArgs e)
		{
			// Backspace still works, since it is a control character.
			e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar);
		}

		private void aceptar_Click(object sender, EventArgs e)
		{
			try
			{
				// MaxLength 6 caps input at 999999, so this cannot overflow. An empty box throws,
				// and then both values fall back to 0.
				codigo1 = Convert.ToInt32(desde.Text);
				codigo2 = Convert.ToInt32(hasta.Text);
			}
			catch (Exception)
			{
				codigo1 = 0;
				codigo2 = 0;
			}
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
