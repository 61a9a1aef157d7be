/*
 * Changes a user's password. btnAceptar_Click looks the user up through ENTRADA.Leer_Usuario,
 * checks the current password against the first field returned, and checks that the new password
 * was typed the same twice. Only then does it run the UPDATE on Usuarios. Every outcome is
 * reported in txtStatus, red for failures and blue for success.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SCALENET
{
	/// <summary>
	/// Change of a user's password in Usuarios: the user, the current password and the new one
	/// twice. Passwords are compared trimmed, as WUSER stores them with a leading space.
	/// </summary>
	public class WPASS : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtUsuario;
		private System.Windows.Forms.TextBox txtActual;
		private System.Windows.Forms.TextBox txtNueva;
		private System.Windows.Forms.TextBox txtConfirma;
		private System.Windows.Forms.Label txtStatus;
		private System.Windows.Forms.Button btnAceptar;
		private System.Windows.Forms.Button btnCancelar;

		public WPASS(int x, int y)
		{
			InitializeComponent();
			// The caller's coordinates take effect because InitializeComponent sets StartPosition
			// to Manual.
			this.Location = new Point(x, y);
			// The title is message 146 in the language chosen by Global.idioma, and is kept in Tag
			// as well.
			this.Tag = Global.M_Error[146, Global.idioma].ToString();
			this.Text = this.Tag.ToString();
			if (Global.idioma == 0)
			{
				label1.Text = "Usuario";
				label2.Text = "Contraseña actual";
				label3.Text = "Contraseña nueva";
				label4.Text = "Confirmar";
				btnAceptar.Text = "Aceptar";
				btnCancelar.Text = "Salir";
			}
			else
			{
				label1.Text = "User";
				label2.Text = "Current password";
				label3.Text = "New password";
				label4.Text = "Confirm";
				btnAceptar.Text = "OK";
				btnCancelar.Text = "Exit";
			}
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.txtUsuario = new System.Windows.Forms.TextBox();
			this.txtActual = new System.Windows.Forms.TextBox();
			this.txtNueva = new System.Windows.Forms.TextBox();
			this.txtConfirma = new System.Windows.Forms.TextBox();
			this.txtStatus = new System.Windows.Forms.Label();
			this.btnAceptar = new System.Windows.Forms.Button();
			this.btnCancelar = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1 .. label4
			// 
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(130, 20);
			this.label2.Location = new System.Drawing.Point(12, 45);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(130, 20);
			this.label3.Location = new System.Drawing.Point(12, 75);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(130, 20);
			this.label4.Location = new System.Drawing.Point(12, 105);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(130, 20);
			// 
			// txtUsuario
			// 
			this.txtUsuario.Location = new System.Drawing.Point(150, 12);
			this.txtUsuario.MaxLength = 50;
			this.txtUsuario.Name = "txtUsuario";
			this.txtUsuario.Size = new System.Drawing.Size(130, 20);
			this.txtUsuario.TabIndex = 0;
			// 
			// txtActual
			// 
			this.txtActual.Location = new System.Drawing.Point(150, 42);
			this.txtActual.MaxLength = 50;
			this.txtActual.Name = "txtActual";
			this.txtActual.PasswordChar = '*';
			this.txtActual.Size = new System.Drawing.Size(130, 20);
			this.txtActual.TabIndex = 1;
			// 
			// txtNueva
			// 
			this.txtNueva.Location = new System.Drawing.Point(150, 72);
			this.txtNueva.MaxLength = 50;
			this.txtNueva.Name = "txtNueva";
			this.txtNueva.PasswordChar = '*';
			this.txtNueva.Size = new System.Drawing.Size(130, 20);
			this.txtNueva.TabIndex = 2;
			// 
			// txtConfirma
			// 
			this.txtConfirma.Location = new System.Drawing.Point(150, 102);
			this.txtConfirma.MaxLength = 50;
			this.txtConfirma.Name = "txtConfirma";
			this.txtConfirma.PasswordChar = '*';
			this.txtConfirma.Size = new System.Drawing.Size(130, 20);
			this.txtConfirma.TabIndex = 3;
			// 
			// txtStatus
			// 
			this.txtStatus.Location = new System.Drawing.Point(12, 132);
			this.txtStatus.Name = "txtStatus";
			this.txtStatus.Size = new System.Drawing.Size(268, 20);
			// 
			// btnAceptar
			// 
			this.btnAceptar.Location = new System.Drawing.Point(110, 158);
			this.btnAceptar.Name = "btnAceptar";
			this.btnAceptar.Size = new System.Drawing.Size(80, 25);
			this.btnAceptar.TabIndex = 4;
			this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
			// 
			// btnCancelar
			// 
			this.btnCancelar.Location = new System.Drawing.Point(200, 158);
			this.btnCancelar.Name = "btnCancelar";
			this.btnCancelar.Size = new System.Drawing.Size(80, 25);
			this.btnCancelar.TabIndex = 5;
			this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
			// 
			// WPASS
			// 
			this.AcceptButton = this.btnAceptar;
			this.ClientSize = new System.Drawing.Size(292, 195);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txtUsuario);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtActual);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txtNueva);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.txtConfirma);
			this.Controls.Add(this.txtStatus);
			this.Controls.Add(this.btnAceptar);
			this.Controls.Add(this.btnCancelar);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "WPASS";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.ResumeLayout(false);
		}
		#endregion

		private void btnAceptar_Click(object sender, System.EventArgs e)
		{
			// Red is set first so every failure branch below shows in red; only a successful
			// UPDATE switches to blue.
			txtStatus.ForeColor = Color.Red;
			string[] datos = ENTRADA.Leer_Usuario(txtUsuario.Text.Trim());
			// A null result means no such user (message 51); the checks run in this order and stop
			// at the first that fails.
			if (datos == null)
				txtStatus.Text = Global.M_Error[51, Global.idioma].ToString();
			else if (datos[0] != txtActual.Text.Trim())
				txtStatus.Text = (Global.idioma == 0) ? "Contraseña incorrecta" : "Wrong password";
			else if (txtNueva.Text != txtConfirma.Text)
				txtStatus.Text = (Global.idioma == 0) ? "La confirmación no coincide" : "The confirmation does not match";
			else
			{
				try
				{
					// Parameters are positional: the new password, as typed, fills the first ? and
					// the trimmed user name fills the second.
					WBASC.Ejecutar(Global.Conexion, "UPDATE Usuarios SET contrasena = ? WHERE [user] = ?", txtNueva.Text, txtUsuario.Text.Trim());
					txtStatus.ForeColor = Color.Blue;
					txtStatus.Text = Global.M_Error[4, Global.idioma].ToString();
				}
				catch (Exception ex)
				{
					txtStatus.Text = ex.Message;
				}
			}
			// The three password boxes are cleared on every path, success or not; the user name
			// stays.
			txtActual.Text = "";
			txtNueva.Text = "";
			txtConfirma.Text = "";
		}

		private void btnCancelar_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
