/*
 * Checks a typed user and password against the Usuarios table and, on a match, publishes the
 * user's privileges through static fields before closing with OK. Leer_Usuario opens its own
 * connection for each lookup. btnAceptar_Click compares the result and either accepts it, or shows
 * the failure in txtStatus and clears the password for another try.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

namespace SCALENET
{
	/// <summary>
	/// Login. A user whose password matches sets Global.privilegio to the user's privileges and
	/// Menu.User_exit to true; a cancelled login leaves User_exit false and Menu closes.
	/// </summary>
	public class ENTRADA : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtUsuario;
		private System.Windows.Forms.TextBox txtContrasena;
		private System.Windows.Forms.Label txtStatus;
		private System.Windows.Forms.Button btnAceptar;
		private System.Windows.Forms.Button btnCancelar;

		public ENTRADA()
		{
			InitializeComponent();
			// User_exit is static and still true after an earlier login, so a re-login starts
			// from false.
			SCALENET.Menu.User_exit = false;
			if (Global.idioma == 0)
			{
				this.Text = "Entrada";
				label1.Text = "Usuario";
				label2.Text = "Contraseña";
				btnAceptar.Text = "Aceptar";
				btnCancelar.Text = "Cancelar";
			}
			else
			{
				this.Text = "Login";
				label1.Text = "User";
				label2.Text = "Password";
				btnAceptar.Text = "OK";
				btnCancelar.Text = "Cancel";
			}
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txtUsuario = new System.Windows.Forms.TextBox();
			this.txtContrasena = new System.Windows.Forms.TextBox();
			this.txtStatus = new System.Windows.Forms.Label();
			this.btnAceptar = new System.Windows.Forms.Button();
			this.btnCancelar = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 20);
			// 
			// txtUsuario
			// 
			this.txtUsuario.Location = new System.Drawing.Point(118, 12);
			this.txtUsuario.MaxLength = 50;
			this.txtUsuario.Name = "txtUsuario";
			this.txtUsuario.Size = new System.Drawing.Size(160, 20);
			this.txtUsuario.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(12, 45);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(100, 20);
			// 
			// txtContrasena
			// 
			this.txtContrasena.Location = new System.Drawing.Point(118, 42);
			this.txtContrasena.MaxLength = 50;
			this.txtContrasena.Name = "txtContrasena";
			this.txtContrasena.PasswordChar = '*';
			this.txtContrasena.Size = new System.Drawing.Size(160, 20);
			this.txtContrasena.TabIndex = 1;
			// 
			// txtStatus
			// 
			this.txtStatus.ForeColor = System.Drawing.Color.Red;
			this.txtStatus.Location = new System.Drawing.Point(12, 72);
			this.txtStatus.Name = "txtStatus";
			this.txtStatus.Size = new System.Drawing.Size(266, 20);
			// 
			// btnAceptar
			// 
			this.btnAceptar.Location = new System.Drawing.Point(108, 98);
			this.btnAceptar.Name = "btnAceptar";
			this.btnAceptar.Size = new System.Drawing.Size(80, 25);
			this.btnAceptar.TabIndex = 2;
			this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
			// 
			// btnCancelar
			// 
			this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancelar.Location = new System.Drawing.Point(198, 98);
			this.btnCancelar.Name = "btnCancelar";
			this.btnCancelar.Size = new System.Drawing.Size(80, 25);
			this.btnCancelar.TabIndex = 3;
			// 
			// ENTRADA
			// 
			this.AcceptButton = this.btnAceptar;
			this.CancelButton = this.btnCancelar;
			this.ClientSize = new System.Drawing.Size(290, 135);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txtUsuario);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtContrasena);
			this.Controls.Add(this.txtStatus);
			this.Controls.Add(this.btnAceptar);
			this.Controls.Add(this.btnCancelar);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ENTRADA";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// The trimmed password and privileges of a user, or null when there is no such user.
		/// WUSER stores the password with a leading space and the privileges with a trailing one.
		/// </summary>
		public static string[] Leer_Usuario(string usuario)
		{
			string[] datos = null;
			OleDbConnection con = new OleDbConnection(Global.Conexion);
			// OleDb binds ? placeholders by position, so the name @user is only a label. A second
			// parameter would have to be added in the order its ? appears.
			OleDbCommand cmd = new OleDbCommand("SELECT contrasena, privilegios FROM Usuarios WHERE [user] = ?", con);
			cmd.Parameters.AddWithValue("@user", usuario);
			con.Open();
			try
			{
				OleDbDataReader lector = cmd.ExecuteReader();
				// Only the first matching row is read. A NULL column becomes an empty string, so a
				// NULL stored password matches an empty entry.
				if (lector.Read())
					datos = new string[] {lector.IsDBNull(0) ? "" : lector.GetString(0).Trim(), lector.IsDBNull(1) ? "" : lector.GetString(1).Trim()};
				lector.Close();
			}
			finally
			{
				// The finally closes the connection even when the query throws; the exception
				// still reaches the caller.
				con.Close();
			}
			return datos;
		}

		private void btnAceptar_Click(object sender, System.EventArgs e)
		{
			string[] datos = null;
			// A blank user name skips the query and is reported the same way as an unknown user.
			if (txtUsuario.Text.Trim() != "")
				datos = Leer_Usuario(txtUsuario.Text.Trim());
			if (datos == null)
				txtStatus.Text = Global.M_Error[51, Global.idioma].ToString();
			else if (datos[0] != txtContrasena.Text.Trim())
				txtStatus.Text = (Global.idioma == 0) ? "Contraseña incorrecta" : "Wrong password";
			else
			{
				Global.privilegio = datos[1];
				SCALENET.Menu.User_exit = true;
				this.DialogResult = DialogResult.OK;
				this.Close();
				// The return skips the password clearing below, which runs only after a failed
				// attempt.
				return;
			}
			txtContrasena.Text = "";
			txtContrasena.Focus();
		}
	}
}
