/*
 * Shows the progress of a long job in a small, always-on-top window without a control box; the
 * caller builds it with the number of steps and calls UpdateProgress after each step.
 */
#region Using directives
using System;
using System.Drawing;
using System.Windows.Forms;
#endregion

namespace SCALENET
{
	/// <summary>
	/// Ventana de avance de un proceso largo: una barra y el texto del paso actual.
	/// </summary>
	public class proceso : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.Label label1;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// maximo: numero de pasos anunciados (puede ser 0).
		/// </summary>
		public proceso(int maximo)
		{
			InitializeComponent();
			// At least 1, so a job announced with 0 steps still gets a valid range.
			this.progressBar1.Maximum = Math.Max(maximo, 1);
		}

		/// <summary>
		/// Avanza paso pasos (sin pasar del maximo) y muestra texto.
		/// </summary>
		public void UpdateProgress(int paso, string texto)
		{
			// Clamped to 0..Maximum: with Maximum 5 and Value 4, a step of 3 gives 5.
			this.progressBar1.Value = Math.Min(this.progressBar1.Maximum, Math.Max(0, this.progressBar1.Value + paso));
			this.label1.Text = texto;
			this.Refresh();
			Application.DoEvents();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(12, 12);
			this.progressBar1.Minimum = 0;
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(360, 23);
			this.progressBar1.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 44);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(360, 20);
			this.label1.TabIndex = 1;
			this.label1.Text = "";
			// 
			// proceso
			// 
			this.ClientSize = new System.Drawing.Size(384, 74);
			this.ControlBox = false;
			this.Controls.Add(this.progressBar1);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "proceso";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "";
			this.TopMost = true;
			this.ResumeLayout(false);
		}
		#endregion
	}
}
