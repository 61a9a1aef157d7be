/*
 * Adds a group of scales to the Grupo table. aceptar_Click rejects an empty name or one that
 * Buscar_Grupo already finds. Agregar_Grupo then inserts the row and sets the static nomgpo and
 * numgpo, which the caller reads after the dialog closes. datos_Closing blanks nomgpo on every
 * other way out. Each method opens and closes its own connection from Global.Conexion.
 */
#region Using directives
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
#endregion

namespace SCALENET
{
	/// <summary>
	/// Dialogo para dar de alta un grupo de basculas (tabla Grupo). Al aceptar, nomgpo y
	/// numgpo quedan con el nombre y el numero del grupo nuevo; al cancelar, nomgpo queda "".
	/// </summary>
	public class datos : System.Windows.Forms.Form
	{
		/// <summary>
		/// These fields are static, so their values outlive the dialog and carry over to later
		/// instances until the next add or cancel.
		/// </summary>
		public static string nomgpo = "";
		public static short numgpo = 0;

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox nombre;
		private System.Windows.Forms.Button aceptar;
		private System.Windows.Forms.Button cancelar;
		private System.ComponentModel.Container components = null;

		public datos()
		{
			InitializeComponent();
			if (Global.idioma == 0)
			{
				this.Text = "Nuevo grupo";
				this.label1.Text = "Nombre del grupo:";
				this.aceptar.Text = "Aceptar";
				this.cancelar.Text = "Cancelar";
			}
			else
			{
				this.Text = "New group";
				this.label1.Text = "Group name:";
				this.aceptar.Text = "OK";
				this.cancelar.Text = "Cancel";
			}
		}

		#region Grupos
		/// <summary>
		/// Busca el grupo por nombre; si existe deja su numero en numgpo.
		/// </summary>
		public bool Buscar_Grupo(string nombre)
		{
			OleDbConnection con = new OleDbConnection(Global.Conexion);
			try
			{
				con.Open();
				OleDbCommand cmd = new OleDbCommand("SELECT idgpo FROM Grupo WHERE nombre = ?", con);
				cmd.Parameters.Add(new OleDbParameter("nombre", nombre));
				OleDbDataReader dr = cmd.ExecuteReader();
				// Only the first matching row is read; numgpo is left untouched when the name is
				// not found.
				bool existe = dr.Read();
				if (existe)
					numgpo = Convert.ToInt16(dr.GetValue(0));
				dr.Close();
				return existe;
			}
			finally
			{
				con.Close();
			}
		}

		/// <summary>
		/// Borra el grupo numero; true si se borro.
		/// </summary>
		public bool Del_Grupo(string nombre, short numero)
		{
			OleDbConnection con = new OleDbConnection(Global.Conexion);
			try
			{
				con.Open();
				OleDbCommand cmd = new OleDbCommand("DELETE FROM Grupo WHERE idgpo = ?", con);
				cmd.Parameters.Add(new OleDbParameter("idgpo", (int)numero));
				// The result depends on the count of deleted rows, so a number with no row deletes
				// nothing and returns false.
				return cmd.ExecuteNonQuery() > 0;
			}
			finally
			{
				con.Close();
			}
		}

		// Da de alta el grupo con el numero siguiente al mayor.
		private void Agregar_Grupo(string nombre)
		{
			OleDbConnection con = new OleDbConnection(Global.Conexion);
			try
			{
				con.Open();
				OleDbCommand cmd = new OleDbCommand("SELECT MAX(idgpo) FROM Grupo", con);
				object max = cmd.ExecuteScalar();
				// An empty table gives MAX as DBNull, so the first group is 1; with a highest
				// idgpo of 4, the new one is 5.
				short numero = (short)(max == null || max == DBNull.Value ? 1 : Convert.ToInt16(max) + 1);
				cmd = new OleDbCommand("INSERT INTO Grupo (idgpo, nombre) VALUES (?, ?)", con);
				cmd.Parameters.Add(new OleDbParameter("idgpo", (int)numero));
				cmd.Parameters.Add(new OleDbParameter("nombre", nombre));
				cmd.ExecuteNonQuery();
				// The statics are set only after the INSERT succeeds; an exception skips them and
				// propagates to aceptar_Click.
				numgpo = numero;
				nomgpo = nombre;
			}
			finally
			{
				con.Close();
			}
		}
		#endregion

		#region Eventos
		private void aceptar_Click(object sender, System.EventArgs e)
		{
			string nombre = this.nombre.Text.Trim();
			// The empty check comes first, so Buscar_Grupo never runs for a blank name. Message 88
			// is for a blank name, 117 for a name already in use.
			if (nombre == "" || Buscar_Grupo(nombre))
			{
				MessageBox.Show(Global.M_Error[nombre == "" ? 88 : 117, Global.idioma].ToString());
				this.nombre.Focus();
				return;
			}
			try
			{
				Agregar_Grupo(nombre);
				// Setting DialogResult to OK before Close is what makes datos_Closing keep nomgpo.
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
			catch (Exception ex)
			{
				// On failure the dialog stays open, and nomgpo and numgpo keep their previous
				// values.
				MessageBox.Show(ex.Message);
			}
		}

		private void cancelar_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		// Sin alta no hay nombre de grupo que agregar al arbol.
		private void datos_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (this.DialogResult != DialogResult.OK)
				nomgpo = "";
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.nombre = new System.Windows.Forms.TextBox();
			this.aceptar = new System.Windows.Forms.Button();
			this.cancelar = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(110, 20);
			this.label1.TabIndex = 0;
			// 
			// nombre
			// 
			this.nombre.Location = new System.Drawing.Point(128, 12);
			this.nombre.MaxLength = 50;
			this.nombre.Name = "nombre";
			this.nombre.Size = new System.Drawing.Size(180, 20);
			this.nombre.TabIndex = 1;
			// 
			// aceptar
			// 
			this.aceptar.Location = new System.Drawing.Point(128, 45);
			this.aceptar.Name = "aceptar";
			this.aceptar.Size = new System.Drawing.Size(85, 25);
			this.aceptar.TabIndex = 2;
			this.aceptar.Click += new System.EventHandler(this.aceptar_Click);
			// 
			// cancelar
			// 
			this.cancelar.Location = new System.Drawing.Point(223, 45);
			this.cancelar.Name = "cancelar";
			this.cancelar.Size = new System.Drawing.Size(85, 25);
			this.cancelar.TabIndex = 3;
			this.cancelar.Click += new System.EventHandler(this.cancelar_Click);
			// 
			// datos
			// 
			this.AcceptButton = this.aceptar;
			this.CancelButton = this.cancelar;
			this.ClientSize = new System.Drawing.Size(320, 82);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.nombre);
			this.Controls.Add(this.aceptar);
			this.Controls.Add(this.cancelar);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "datos";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Closing += new System.ComponentModel.CancelEventHandler(this.datos_Closing);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
