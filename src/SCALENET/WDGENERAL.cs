/*
 * Reads and writes the one row of DatosGral, holding the decimal character, the number of
 * decimals, the currency, the date format and the clock, and copies the saved values into Global.
 * The constructor fills the fields from the Global values in use. On OK the code checks whether
 * the row exists, then updates or inserts it. Only when the write succeeds are the Global formats
 * changed, so a failed save leaves the running program as it was.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

namespace SCALENET
{
	/// <summary>
	/// General data (the single DatosGral row): decimal character and count, currency, date
	/// format and 12/24-hour clock. Mode 1 is modal before the login and inserts the row; mode 2
	/// is an MDI window that updates it. Both set the Global formats as Menu_Load does, since
	/// Menu does not read the table again.
	/// </summary>
	public class WDGENERAL : System.Windows.Forms.Form
	{
		/// <summary>
		/// Mode 1 closes the window after a successful save; any other mode stays open showing the
		/// message.
		/// </summary>
		private int modo;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox cbDecimal;
		private System.Windows.Forms.ComboBox cbNumDecimal;
		private System.Windows.Forms.TextBox txtMoneda;
		private System.Windows.Forms.ComboBox cbFecha;
		private System.Windows.Forms.ComboBox cbHora;
		private System.Windows.Forms.Label txtStatus;
		private System.Windows.Forms.Button btnAceptar;
		private System.Windows.Forms.Button btnCancelar;

		public WDGENERAL(int x, int y, int mode)
		{
			InitializeComponent();
			modo = mode;
			this.Location = new Point(x, y);
			if (Global.idioma == 0)
			{
				this.Text = "Datos generales";
				label1.Text = "Carácter decimal";
				label2.Text = "Número de decimales";
				label3.Text = "Moneda";
				label4.Text = "Formato de fecha";
				label5.Text = "Formato de hora";
				cbHora.Items.AddRange(new object[] {"12 horas", "24 horas"});
				btnAceptar.Text = "Aceptar";
				btnCancelar.Text = "Cancelar";
			}
			else
			{
				this.Text = "General data";
				label1.Text = "Decimal character";
				label2.Text = "Number of decimals";
				label3.Text = "Currency";
				label4.Text = "Date format";
				label5.Text = "Time format";
				cbHora.Items.AddRange(new object[] {"12 hours", "24 hours"});
				btnAceptar.Text = "OK";
				btnCancelar.Text = "Cancel";
			}
			this.Tag = this.Text;
			// The fields start from the formats in use (the defaults before the first row).
			cbDecimal.Text = Global.c_decimal.ToString();
			// The choices are "0", "1" and "2", so the index equals the number of decimals.
			cbNumDecimal.SelectedIndex = Global.n_decimal;
			txtMoneda.Text = Global.moneda;
			cbFecha.Text = Global.F_Fecha;
			// A format that starts with "hh" selects 12 hours (index 0); anything else selects 24
			// hours.
			cbHora.SelectedIndex = Global.F_Hora.StartsWith("hh") ? 0 : 1;
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.cbDecimal = new System.Windows.Forms.ComboBox();
			this.cbNumDecimal = new System.Windows.Forms.ComboBox();
			this.txtMoneda = new System.Windows.Forms.TextBox();
			this.cbFecha = new System.Windows.Forms.ComboBox();
			this.cbHora = new System.Windows.Forms.ComboBox();
			this.txtStatus = new System.Windows.Forms.Label();
			this.btnAceptar = new System.Windows.Forms.Button();
			this.btnCancelar = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1 .. label5
			// 
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(140, 20);
			this.label2.Location = new System.Drawing.Point(12, 45);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(140, 20);
			this.label3.Location = new System.Drawing.Point(12, 75);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(140, 20);
			this.label4.Location = new System.Drawing.Point(12, 105);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(140, 20);
			this.label5.Location = new System.Drawing.Point(12, 135);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(140, 20);
			// 
			// cbDecimal
			// 
			this.cbDecimal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbDecimal.Items.AddRange(new object[] {".", ","});
			this.cbDecimal.Location = new System.Drawing.Point(160, 12);
			this.cbDecimal.Name = "cbDecimal";
			this.cbDecimal.Size = new System.Drawing.Size(120, 21);
			this.cbDecimal.TabIndex = 0;
			// 
			// cbNumDecimal
			// 
			this.cbNumDecimal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbNumDecimal.Items.AddRange(new object[] {"0", "1", "2"});
			this.cbNumDecimal.Location = new System.Drawing.Point(160, 42);
			this.cbNumDecimal.Name = "cbNumDecimal";
			this.cbNumDecimal.Size = new System.Drawing.Size(120, 21);
			this.cbNumDecimal.TabIndex = 1;
			// 
			// txtMoneda
			// 
			this.txtMoneda.Location = new System.Drawing.Point(160, 72);
			this.txtMoneda.MaxLength = 10;
			this.txtMoneda.Name = "txtMoneda";
			this.txtMoneda.Size = new System.Drawing.Size(120, 20);
			this.txtMoneda.TabIndex = 2;
			// 
			// cbFecha: a fixed list, since the format is pasted inside "{0:...}"
			// 
			this.cbFecha.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFecha.Items.AddRange(new object[] {"dd/MM/yyyy", "MM/dd/yyyy", "yyyy/MM/dd", "dd-MM-yyyy", "MM-dd-yyyy", "yyyy-MM-dd"});
			this.cbFecha.Location = new System.Drawing.Point(160, 102);
			this.cbFecha.Name = "cbFecha";
			this.cbFecha.Size = new System.Drawing.Size(120, 21);
			this.cbFecha.TabIndex = 3;
			// 
			// cbHora
			// 
			this.cbHora.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbHora.Location = new System.Drawing.Point(160, 132);
			this.cbHora.Name = "cbHora";
			this.cbHora.Size = new System.Drawing.Size(120, 21);
			this.cbHora.TabIndex = 4;
			// 
			// txtStatus
			// 
			this.txtStatus.Location = new System.Drawing.Point(12, 162);
			this.txtStatus.Name = "txtStatus";
			this.txtStatus.Size = new System.Drawing.Size(268, 20);
			// 
			// btnAceptar
			// 
			this.btnAceptar.Location = new System.Drawing.Point(110, 188);
			this.btnAceptar.Name = "btnAceptar";
			this.btnAceptar.Size = new System.Drawing.Size(80, 25);
			this.btnAceptar.TabIndex = 5;
			this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
			// 
			// btnCancelar
			// 
			this.btnCancelar.Location = new System.Drawing.Point(200, 188);
			this.btnCancelar.Name = "btnCancelar";
			this.btnCancelar.Size = new System.Drawing.Size(80, 25);
			this.btnCancelar.TabIndex = 6;
			this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
			// 
			// WDGENERAL
			// 
			this.AcceptButton = this.btnAceptar;
			this.ClientSize = new System.Drawing.Size(292, 225);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cbDecimal);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.cbNumDecimal);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txtMoneda);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.cbFecha);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.cbHora);
			this.Controls.Add(this.txtStatus);
			this.Controls.Add(this.btnAceptar);
			this.Controls.Add(this.btnCancelar);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "WDGENERAL";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.ResumeLayout(false);
		}
		#endregion

		private void btnAceptar_Click(object sender, System.EventArgs e)
		{
			ADOutil Conec = new ADOutil();
			// A row exists when Read returns true; the reader is closed before the write is run on
			// the same connection string.
			OleDbDataReader lector = Conec.Obtiene_Dato("SELECT car_decimal FROM DatosGral", Global.Conexion);
			bool existe = lector.Read();
			lector.Close();
			// There is only one row, so the UPDATE needs no WHERE.
			string sql;
			if (existe)
				sql = "UPDATE DatosGral SET car_decimal = ?, num_decimal = ?, car_moneda = ?, formato_fecha = ?, car_miles = ?";
			else
				sql = "INSERT INTO DatosGral (car_decimal, num_decimal, car_moneda, formato_fecha, car_miles) VALUES (?, ?, ?, ?, ?)";
			try
			{
				// car_miles holds the clock: "0" 12 hours, "1" 24 hours.
				WBASC.Ejecutar(Global.Conexion, sql, cbDecimal.Text, (short)cbNumDecimal.SelectedIndex, txtMoneda.Text, cbFecha.Text, cbHora.SelectedIndex.ToString());
			}
			catch (Exception ex)
			{
				txtStatus.ForeColor = Color.Red;
				txtStatus.Text = ex.Message;
				return;
			}
			// These lines run only after the write succeeded, because the catch returns first.
			Global.c_decimal = Convert.ToChar(cbDecimal.Text);
			Global.n_decimal = (short)cbNumDecimal.SelectedIndex;
			// Each of the counts 0, 1 and 2 chooses its own pair of formats for single values and
			// for totals.
			if (Global.n_decimal == 0) { Global.F_Decimal = "{0:####0}"; Global.F_Total = "{0:#,###,###,##0}"; }
			if (Global.n_decimal == 1) { Global.F_Decimal = "{0:###0.0}"; Global.F_Total = "{0:###,###,##0.0}"; }
			if (Global.n_decimal == 2) { Global.F_Decimal = "{0:##0.#0}"; Global.F_Total = "{0:##,###,##0.#0}"; }
			Global.moneda = txtMoneda.Text;
			Global.F_Fecha = cbFecha.Text;
			Global.F_Hora = (cbHora.SelectedIndex == 0) ? "hh:mm:sstt" : "HH:mm:sstt";
			txtStatus.ForeColor = Color.Blue;
			// One message is chosen for an update and another for an insert.
			txtStatus.Text = Global.M_Error[existe ? 4 : 5, Global.idioma].ToString();
			if (modo == 1)
				this.Close();
		}

		private void btnCancelar_Click(object sender, System.EventArgs e)
		{
			// Closes without writing, so the table and Global keep their values.
			this.Close();
		}
	}
}
