#region Using directives
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
#endregion

namespace SCALENET
{
	/// <summary>
	/// Acceso a la base de datos: llena una tabla de dbDataSet, ejecuta sentencias y mueve el
	/// registro actual de las ventanas con barra de herramientas.
	/// </summary>
	public class ADOutil
	{
		#region Campos
		public string NombreTabla;
		public string CadenaSelect;
		public string Condicion;
		// Archivo de la base de datos y cadena de conexion (por omision las del programa).
		public string ArchivoDatos = Global.DATABASE;
		public string CadenaConexion = Global.Conexion;
		public DataSet dbDataSet = new DataSet();
		public DataTable dbDataTable;
		public OleDbConnection dbConnection;
		#endregion

		#region Conexion
		/// <summary>
		/// Abre el archivo y llena dbDataSet.Tables[tabla] con select. Si la tabla ya existe
		/// se reemplazan sus filas en el mismo DataSet.
		/// </summary>
		public void Conectar(string archivo, string select, string tabla)
		{
			dbConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Password='';User ID=Admin;Data Source= " + archivo + ";Mode =ReadWrite");
			OleDbDataAdapter adaptador = new OleDbDataAdapter(select, dbConnection);
			if (dbDataSet.Tables.Contains(tabla))
			{
				bool restricciones = dbDataSet.EnforceConstraints;
				dbDataSet.EnforceConstraints = false;
				dbDataSet.Tables[tabla].Clear();
				adaptador.Fill(dbDataSet, tabla);
				try
				{
					dbDataSet.EnforceConstraints = restricciones;
				}
				catch (ConstraintException ex)
				{
					Console.WriteLine(ex.Message);
				}
			}
			else
			{
				adaptador.Fill(dbDataSet, tabla);
			}
		}

		public void Desconectar()
		{
			if (dbConnection != null && dbConnection.State != ConnectionState.Closed)
				dbConnection.Close();
		}
		#endregion

		#region Sentencias
		/// <summary>
		/// Lector sobre una conexion nueva, que se cierra al cerrar el lector.
		/// </summary>
		public OleDbDataReader Obtiene_Dato(string sql, string conexion)
		{
			OleDbConnection con = new OleDbConnection(conexion);
			OleDbCommand cmd = new OleDbCommand(sql, con);
			con.Open();
			try
			{
				return cmd.ExecuteReader(CommandBehavior.CloseConnection);
			}
			catch
			{
				con.Close();
				throw;
			}
		}

		// Ejecuta sql en una conexion nueva; los errores llegan al llamador.
		private int Ejecutar(string conexion, string sql)
		{
			OleDbConnection con = new OleDbConnection(conexion);
			try
			{
				con.Open();
				OleDbCommand cmd = new OleDbCommand(sql, con);
				return cmd.ExecuteNonQuery();
			}
			finally
			{
				con.Close();
			}
		}

		public void ActualizaReader(string conexion, string sql, string tabla)
		{
			Ejecutar(conexion, sql);
		}

		public void InsertarReader(string conexion, string sql, string tabla)
		{
			Ejecutar(conexion, sql);
		}

		public void EliminarReader(string conexion, string sql, string tabla)
		{
			Ejecutar(conexion, sql);
		}

		/// <summary>
		/// Lleva al archivo la fila ya marcada como borrada en ds con la sentencia DELETE sql.
		/// Si la sentencia no borra nada se lanza DBConcurrencyException.
		/// </summary>
		public void Borrar(DataSet ds, string archivo, string sql, string tabla)
		{
			OleDbConnection con = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Password='';User ID=Admin;Data Source= " + archivo + ";Mode =ReadWrite");
			try
			{
				OleDbDataAdapter adaptador = new OleDbDataAdapter();
				adaptador.DeleteCommand = new OleDbCommand(sql, con);
				adaptador.Update(ds.Tables[tabla].Select(null, null, DataViewRowState.Deleted));
			}
			finally
			{
				con.Close();
			}
		}

		public void ShowErrors(OleDbException ex)
		{
			string mensaje = "";
			for (int i = 0; i < ex.Errors.Count; i++)
				mensaje += ex.Errors[i].Message + "\r\n";
			if (mensaje == "")
				mensaje = ex.Message;
			MessageBox.Show(mensaje);
		}
		#endregion

		#region Registro actual
		/// <summary>
		/// Posicion de la primera fila de NombreTabla cuya columna vale valor, o -1.
		/// </summary>
		public int buscar_posicion(int valor, string columna)
		{
			DataTable tabla = dbDataSet.Tables[NombreTabla];
			for (int i = 0; i < tabla.Rows.Count; i++)
			{
				if (tabla.Rows[i].RowState != DataRowState.Deleted && Convert.ToInt32(tabla.Rows[i][columna]) == valor)
					return i;
			}
			return -1;
		}

		public void Cancel(Control estado)
		{
			dbDataSet.RejectChanges();
			estado.Text = Global.M_Error[7, Global.idioma];
		}

		public int Previous(ref CurrencyManager cm)
		{
			if (cm.Position > 0)
				cm.Position--;
			return cm.Position;
		}

		public int Next(ref CurrencyManager cm)
		{
			if (cm.Position < cm.Count - 1)
				cm.Position++;
			return cm.Position;
		}

		/// <summary>
		/// Ejecuta el INSERT de CadenaSelect para la fila que el llamador ya agrego; devuelve la
		/// posicion de la fila nueva. Si falla, la fila se descarta y el error llega al llamador.
		/// </summary>
		public int New(ref CurrencyManager cm)
		{
			try
			{
				Ejecutar(CadenaConexion, CadenaSelect);
				dbDataSet.AcceptChanges();
				return cm.Count - 1;
			}
			catch
			{
				dbDataSet.RejectChanges();
				throw;
			}
		}

		/// <summary>
		/// Ejecuta el UPDATE de CadenaSelect para la fila editada; si falla deshace la edicion.
		/// </summary>
		public bool Save(ref CurrencyManager cm, ref DataRow fila)
		{
			try
			{
				Ejecutar(CadenaConexion, CadenaSelect);
				fila.AcceptChanges();
				return true;
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
				fila.RejectChanges();
				return false;
			}
		}

		/// <summary>
		/// Pregunta y ejecuta el DELETE de CadenaSelect para la fila actual.
		/// </summary>
		public bool Del(ref CurrencyManager cm, string filtro)
		{
			if (cm.Count == 0 || cm.Position < 0)
				return false;
			if (MessageBox.Show(Global.M_Error[100, Global.idioma], "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
				return false;
			try
			{
				Ejecutar(CadenaConexion, CadenaSelect);
				((DataRowView)cm.Current).Row.Delete();
				dbDataSet.AcceptChanges();
				return true;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				dbDataSet.RejectChanges();
				return false;
			}
		}
		#endregion
	}
}
