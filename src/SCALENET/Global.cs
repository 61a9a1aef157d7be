/*
 * Keeps the program's shared settings in static fields and the settings of one scale in instance
 * fields. The static constructor runs once, before Global is first used. It gives the three label
 * formats their default media sizes, then fills the 271 by 2 message table with empty strings
 * before Cargar_Mensajes writes the texts it knows. Each new instance starts from the init_varios
 * defaults. Cargar_configuracion and Leer_Bascula then read the scale's reply in
 * appPath\recibe.txt: the first into the instance fields and the static label-format fields, the
 * second into the static Nserie. validar and validar_salida clean single values for the grid and
 * for frames.
 */
#region Using directives
using System;
using System.IO;
using System.Windows.Forms;
#endregion

namespace SCALENET
{
	/// <summary>
	/// Datos globales del programa: estado compartido (estatico), mensajes M_Error y la
	/// configuracion de una bascula (miembros de instancia, usados como G).
	/// </summary>
	public class Global
	{
		#region Estado estatico
		// Mensajes: [indice, idioma], columna 0 espanol, 1 ingles.
		public static string[,] M_Error;
		/// <summary>
		/// Second index into M_Error, so only 0 (Spanish) and 1 (English) are valid there.
		/// init_varios gives Spanish captions for 0 and English ones for any other value.
		/// </summary>
		public static int idioma = 0;
		public static string idioma2 = "es-MX";
		// Carpeta del programa, sin separador final.
		public static string appPath = Application.StartupPath;
		public static string syspath = Application.StartupPath;
		/// <summary>
		/// Static initializers run once in textual order, so DATABASE and Conexion capture appPath
		/// as it is at that moment; assigning appPath later does not change them.
		/// </summary>
		public static string DATABASE = appPath + "\\Database.mdb";
		/// <summary>
		/// OLE DB connection string to that database file. ConStr returns it, and ListaC opens its
		/// own connection with it.
		/// </summary>
		public static string Conexion = "Provider=Microsoft.Jet.OLEDB.4.0;Password='';User ID=Admin;Data Source= " + DATABASE + ";Mode =ReadWrite";
		public static string privilegio = "";
		// Formatos (Menu_Load los toma de DatosGral)
		public static char c_decimal = '.';
		/// <summary>
		/// Number of decimals validar rounds prices to.
		/// </summary>
		public static short n_decimal = 2;
		/// <summary>
		/// Composite format validar uses for prices. The custom part after "{0:" forces two
		/// decimals, so 12.5 prints as "12.50" and 0.5 as "0.50". ListaB cuts the custom part out
		/// of this string, so it has to keep the "{0:...}" shape.
		/// </summary>
		public static string F_Decimal = "{0:##0.#0}";
		/// <summary>
		/// Same two decimals with digit grouping: 1234567.8 prints as "1,234,567.80" where the
		/// current culture groups with commas.
		/// </summary>
		public static string F_Total = "{0:##,###,##0.#0}";
		public static string F_Fecha = "dd/MM/yyyy";
		public static string F_Hora = "HH:mm:ss";
		public static string moneda = "$";
		public static int year, mes, dia;
		// Bascula o grupo seleccionado; Nserie null = nada seleccionado.
		public static string Nserie = null;
		public static string Bascula = "";
		public static string P_COMM = "";
		public static string Buad = "0";
		public static short nidbas;
		public static bool envio_dato = false;
		public static int ncod, nplu, nind;
		// Datos de una transferencia
		public static string[] ingred = new string[501];
		/// <summary>
		/// Array of structs, so each of the 10001 entries starts with every string null until it is
		/// filled.
		/// </summary>
		public static plus[] user_plus = new plus[10001];
		/// <summary>
		/// Only the three media arrays are set, by the static constructor; entry n - 1 belongs to
		/// label format n, and LF records overwrite it. Its other string fields stay null in this
		/// class.
		/// </summary>
		public static formato user_formato2;
		// Formatos de etiqueta: 60 celdas (20 x 3), '.' = vacia
		public static string user_formato1_posdef = new string('.', 60);
		/// <summary>
		/// Each format keeps a posdef and possize pair, replaced whole by fields 3 and 4 of the LF
		/// record for that format.
		/// </summary>
		public static string user_formato1_possize = new string('.', 60);
		public static string user_formato2_posdef = new string('.', 60);
		public static string user_formato2_possize = new string('.', 60);
		public static string user_formato3_posdef = new string('.', 60);
		public static string user_formato3_possize = new string('.', 60);
		#endregion

		#region Tipos
		public struct lbasc
		{
			public string ip, getway, nserie, idbas, cap, div;
			public int indice;
			public short tipo, baud, gpo;
		}
		public struct lgrupo
		{
			public string ngpo, nombre;
		}
		public struct plus
		{
			public string indice, codigo, numplu, accesodirecto, idacceso, ingre, tararef, precio, depto, fcad, impu, gpo, tipo, user1, user2, user3;
		}
		public struct agente
		{
			public string indice, codigo, numplu, accesodirecto, idacceso, depto;
		}
		public struct encabezado
		{
			// tam: indice del tamano de letra; centrado: "C", "I" o "D"
			public string texto, tam, centrado;
		}
		/// <summary>
		/// Field list of one print layout. ancho_medio, largo_medio and separacion_medio hold one
		/// entry per label format. This class assigns them only for the static user_formato2, so in
		/// user_formato they stay null.
		/// </summary>
		public struct formato
		{
			public string tipoimpresion, numenca, medio_imp, for_papel, for_papel_tipoimpre, for_econt, for_econt_tipoimpre, for_ess, for_ecs, codigo_xprod, codigo_ticket;
			public string[] ancho_medio, largo_medio, separacion_medio;
		}
		#endregion

		#region Estado de instancia
		public string frame = "";
		/// <summary>
		/// Set here and again by each init_varios call.
		/// </summary>
		public DateTime MyDateShort = DateTime.Now;
		public DateTime MyTime = DateTime.Now;
		/// <summary>
		/// Instance view of the static Conexion, so every instance returns the same string.
		/// </summary>
		public string ConStr
		{
			get { return Conexion; }
		}
		public agente[] user_age = new agente[21];
		/// <summary>
		/// Ten headers, matching the ten text, size and alignment triples of an LH record and the
		/// reset loop in init_varios.
		/// </summary>
		public encabezado[] user_headers = new encabezado[10];
		/// <summary>
		/// Filled field by field by init_varios. LC field 4 sets its numenca as well as
		/// user_numenca.
		/// </summary>
		public formato user_formato;
		/// <summary>
		/// All kept as text, copied as they come in recibe.txt. init_varios sets each one, so none
		/// stays null after construction.
		/// </summary>
		public string user_scroll, user_prefijo, user_depto, user_numing, user_numenca, user_contrasteetiqueta, user_contrastepapel,
			user_vendedores, user_varios, user_llave, user_locked, user_cartucho, user_descuentos, user_devoluciones,
			user_despass, user_devpass, user_tpeso, user_tprecio, user_ttotal, user_tfecha, user_tfechacad, user_tvendedor,
			user_tadicional, user_codigoxprod, user_codigoxprodnopesados, user_codigoxticket;
		public string user_password = "";
		public string user_supervisor = "";
		#endregion

		/// <summary>
		/// Runs after the static field initializers, so the 60-cell strings and the arrays above
		/// already exist.
		/// </summary>
		static Global()
		{
			// Entry k of each array is label format k + 1; Cargar_configuracion writes entry n - 1
			// for an LF record of format n.
			user_formato2.ancho_medio = new string[] {"56", "48", "56"};
			user_formato2.largo_medio = new string[] {"44", "40", "0"};
			user_formato2.separacion_medio = new string[] {"3", "2", "0"};
			// Filling every cell with an empty string first leaves the indices Cargar_Mensajes
			// skips, such as 8 or 11, as empty text. Callers that call ToString on an entry
			// therefore never meet null.
			M_Error = new string[271, 2];
			for (int i = 0; i < 271; i++)
			{
				M_Error[i, 0] = "";
				M_Error[i, 1] = "";
			}
			Cargar_Mensajes();
		}

		/// <summary>
		/// Each instance starts from defaults; the static state is not touched.
		/// </summary>
		public Global()
		{
			init_varios();
		}

		#region Configuracion de la bascula
		/// <summary>
		/// Valores por omision de toda la configuracion de una bascula.
		/// </summary>
		public void init_varios()
		{
			// Only these instance fields are reset. user_age and the static label-format fields
			// keep what they hold.
			MyDateShort = DateTime.Now;
			MyTime = DateTime.Now;
			user_scroll = "";
			user_prefijo = "20";
			user_depto = "0";
			user_numing = "0";
			user_numenca = "0";
			user_contrasteetiqueta = "3";
			user_contrastepapel = "3";
			user_vendedores = "0";
			user_varios = "0";
			user_llave = "0";
			user_locked = "0";
			user_cartucho = "0";
			user_descuentos = "0";
			user_devoluciones = "0";
			user_despass = "0";
			user_devpass = "0";
			// Captions follow idioma at the moment of the call; changing idioma later leaves them
			// as they are until init_varios runs again.
			if (idioma == 0)
			{
				user_tpeso = "Peso"; user_tprecio = "Precio"; user_ttotal = "Total"; user_tfecha = "Fecha";
				user_tfechacad = "Caduca"; user_tvendedor = "Vendedor";
			}
			else
			{
				user_tpeso = "Weight"; user_tprecio = "Price"; user_ttotal = "Total"; user_tfecha = "Date";
				user_tfechacad = "Expires"; user_tvendedor = "Seller";
			}
			user_tadicional = "";
			user_codigoxprod = "";
			user_codigoxprodnopesados = "";
			user_codigoxticket = "";
			user_password = "";
			user_supervisor = "";
			user_formato.tipoimpresion = "0";
			user_formato.numenca = "0";
			user_formato.medio_imp = "0";
			user_formato.for_papel = "0";
			user_formato.for_papel_tipoimpre = "0";
			user_formato.for_econt = "0";
			user_formato.for_econt_tipoimpre = "0";
			user_formato.for_ess = "0";
			user_formato.for_ecs = "0";
			user_formato.codigo_xprod = "0";
			user_formato.codigo_ticket = "0";
			// Uses the array length, so all ten headers come back with empty text, size index 0
			// and centred.
			for (int i = 0; i < user_headers.Length; i++)
			{
				user_headers[i].texto = "";
				user_headers[i].tam = "0";
				user_headers[i].centrado = "C";
			}
		}

		/// <summary>
		/// Lee de appPath\recibe.txt la configuracion que envio la bascula y llena con ella los
		/// campos de configuracion. Cada linea: cabecera de 12 caracteres (6 digitos, codigo de
		/// 2 letras, 4 de relleno) y campos terminados en TAB. Los mismos registros, con codigos
		/// GC, Gt, GH, GF y Gd, son los que WCONFIG.Gravar_Archivo escribe en ejecuta.txt.
		///   LC  000000LCXXXX  scroll, prefijo, depto, numing, numenca, contrasteetiqueta,
		///       contrastepapel, vendedores, varios, llave, locked, cartucho, tipoimpresion,
		///       medio_imp, for_papel_tipoimpre, for_econt_tipoimpre, for_papel, for_econt,
		///       for_ess, for_ecs, codigo_xprod, codigo_ticket, codigoxprod,
		///       codigoxprodnopesados, codigoxticket                              (25 campos)
		///   Lt  000000LtXXXX  tpeso, tprecio, ttotal, tfecha, tfechacad, tvendedor,
		///       tadicional                                                       (7 campos)
		///   LH  000000LHXXXX  10 veces: texto, tam, centrado                     (30 campos)
		///   LF  00000nLFXXXX  n = formato 1..3: ancho, largo, separacion, posdef (60
		///       caracteres), possize (60 caracteres)                             (5 campos)
		///   Ld  000000LdXXXX  descuentos, devoluciones, despass, devpass, password,
		///       supervisor                                                       (6 campos)
		/// Las lineas de 12 caracteres o menos y las de otros codigos se ignoran; un campo que
		/// falta deja el valor que ya tenia.
		/// </summary>
		public void Cargar_configuracion()
		{
			string archivo = appPath + "\\recibe.txt";
			// With no reply file the method returns, and every field keeps its current value: the
			// constructor defaults or the result of an earlier load.
			if (!File.Exists(archivo))
				return;
			// FileShare.ReadWrite lets the file open even while another handle still has it open
			// for writing. The finally block closes the reader and, with it, the stream.
			StreamReader sr = new StreamReader(new FileStream(archivo, FileMode.Open, FileAccess.Read, FileShare.ReadWrite));
			try
			{
				string linea;
				while ((linea = sr.ReadLine()) != null)
				{
					if (linea.Length <= 12)
						continue;
					// Every field ends in TAB, so Split yields one more element than there are
					// fields: the text after the last TAB. Campo relies on that.
					string[] c = linea.Substring(12).Split('\t');
					// Characters 6 and 7 are the record code; the six leading digits matter only
					// for LF.
					switch (linea.Substring(6, 2))
					{
						case "LC":
							Campo(c, 0, ref user_scroll);
							Campo(c, 1, ref user_prefijo);
							Campo(c, 2, ref user_depto);
							Campo(c, 3, ref user_numing);
							Campo(c, 4, ref user_numenca);
							Campo(c, 4, ref user_formato.numenca);
							Campo(c, 5, ref user_contrasteetiqueta);
							Campo(c, 6, ref user_contrastepapel);
							Campo(c, 7, ref user_vendedores);
							Campo(c, 8, ref user_varios);
							Campo(c, 9, ref user_llave);
							Campo(c, 10, ref user_locked);
							Campo(c, 11, ref user_cartucho);
							Campo(c, 12, ref user_formato.tipoimpresion);
							Campo(c, 13, ref user_formato.medio_imp);
							Campo(c, 14, ref user_formato.for_papel_tipoimpre);
							Campo(c, 15, ref user_formato.for_econt_tipoimpre);
							Campo(c, 16, ref user_formato.for_papel);
							Campo(c, 17, ref user_formato.for_econt);
							Campo(c, 18, ref user_formato.for_ess);
							Campo(c, 19, ref user_formato.for_ecs);
							Campo(c, 20, ref user_formato.codigo_xprod);
							Campo(c, 21, ref user_formato.codigo_ticket);
							Campo(c, 22, ref user_codigoxprod);
							Campo(c, 23, ref user_codigoxprodnopesados);
							Campo(c, 24, ref user_codigoxticket);
							break;
						case "Lt":
							Campo(c, 0, ref user_tpeso);
							Campo(c, 1, ref user_tprecio);
							Campo(c, 2, ref user_ttotal);
							Campo(c, 3, ref user_tfecha);
							Campo(c, 4, ref user_tfechacad);
							Campo(c, 5, ref user_tvendedor);
							Campo(c, 6, ref user_tadicional);
							break;
						case "LH":
							// Header j takes fields 3j, 3j + 1 and 3j + 2; header 2, for example,
							// reads fields 6, 7 and 8.
							for (int j = 0; j < 10; j++)
							{
								Campo(c, j * 3, ref user_headers[j].texto);
								Campo(c, j * 3 + 1, ref user_headers[j].tam);
								Campo(c, j * 3 + 2, ref user_headers[j].centrado);
							}
							break;
						case "LF":
							// The six leading digits give the format number: "000002LFXXXX" gives
							// 2, which writes array entry 1 and the format 2 strings. Non-digit
							// characters there make Convert.ToInt32 throw FormatException. That
							// leaves the method after the finally block and keeps the fields
							// already copied.
							int n = Convert.ToInt32(linea.Substring(0, 6));
							// The arrays hold only three formats, so any other number skips the
							// record.
							if (n < 1 || n > 3)
								break;
							// These are static fields, so an LF record changes the formats every
							// Global instance sees, unlike the other records.
							Campo(c, 0, ref user_formato2.ancho_medio[n - 1]);
							Campo(c, 1, ref user_formato2.largo_medio[n - 1]);
							Campo(c, 2, ref user_formato2.separacion_medio[n - 1]);
							if (n == 1) { Campo(c, 3, ref user_formato1_posdef); Campo(c, 4, ref user_formato1_possize); }
							if (n == 2) { Campo(c, 3, ref user_formato2_posdef); Campo(c, 4, ref user_formato2_possize); }
							if (n == 3) { Campo(c, 3, ref user_formato3_posdef); Campo(c, 4, ref user_formato3_possize); }
							break;
						case "Ld":
							Campo(c, 0, ref user_descuentos);
							Campo(c, 1, ref user_devoluciones);
							Campo(c, 2, ref user_despass);
							Campo(c, 3, ref user_devpass);
							Campo(c, 4, ref user_password);
							Campo(c, 5, ref user_supervisor);
							break;
					}
				}
			}
			finally
			{
				sr.Close();
			}
		}

		// Copia el campo i si la linea lo trae terminado en TAB.
		private static void Campo(string[] campos, int i, ref string destino)
		{
			// A split line of N terminated fields has N + 1 elements, so only indices below Length
			// - 1 are real fields. Example: "a\tb\t" splits to "a", "b" and "", so fields 0 and 1
			// are copied and field 2 leaves the destination unchanged.
			if (i < campos.Length - 1)
				destino = campos[i];
		}

		/// <summary>
		/// Toma el numero de serie de la bascula conectada de su respuesta a "O" (el sondeo de
		/// AvanceSerial), que queda en appPath\recibe.txt. La respuesta es la linea de
		/// identificacion que tambien abre el corte de caja (NETWORK.Guardar_Corte_Caja):
		///   "0000N/S " + numero de serie + CR      p. ej. "0000N/S 1234567\r"
		/// ("S/N" en lugar de "N/S" tambien vale). El numero va del caracter 8 hasta el fin de
		/// la linea o el primer TAB. Global.Nserie queda con ese numero, o "" si no hay
		/// respuesta valida, para que NETWORK lo compare con el de la bascula seleccionada.
		/// </summary>
		public void Leer_Bascula()
		{
			string serie = "";
			string archivo = appPath + "\\recibe.txt";
			if (File.Exists(archivo))
			{
				StreamReader sr = new StreamReader(new FileStream(archivo, FileMode.Open, FileAccess.Read, FileShare.ReadWrite));
				try
				{
					string linea;
					// The first identification line wins; later lines are not read.
					while ((linea = sr.ReadLine()) != null)
					{
						// A length over 8 guarantees that characters 4 to 6 exist and that the
						// part from character 8 on is not empty. Character 7 is skipped without
						// being checked.
						if (linea.Length > 8 && (linea.Substring(4, 3) == "N/S" || linea.Substring(4, 3) == "S/N"))
						{
							serie = linea.Substring(8);
							if (serie.IndexOf('\t') >= 0)
								serie = serie.Substring(0, serie.IndexOf('\t'));
							// ReadLine already drops CR, LF or CR LF endings; Trim removes any
							// spaces left around the number.
							serie = serie.Trim();
							break;
						}
					}
				}
				finally
				{
					sr.Close();
				}
			}
			// Static, so the serial read here replaces whatever Nserie held, for every instance.
			Nserie = serie;
		}
		#endregion

		#region Validaciones
		/// <summary>
		/// Limpia el valor de una celda: tipo 0 entero, tipo 1 precio (con el formato
		/// F_Decimal), tipo 2 texto. Un numero no valido lanza FormatException.
		/// </summary>
		public string validar(string texto, int tipo)
		{
			// Null counts as empty. For tipo 0 and 1, an empty or blank value makes Convert throw
			// FormatException.
			if (texto == null)
				texto = "";
			texto = texto.Trim();
			switch (tipo)
			{
				case 0:
					// Parsing and reprinting drops surrounding spaces, a leading '+' and leading
					// zeros: " 007 " returns "7". Values outside the int range throw
					// OverflowException.
					return Convert.ToInt32(texto).ToString();
				case 1:
					// Rounds to n_decimal places with Math.Round's default midpoint-to-even rule,
					// then formats. With 2 decimals, "3.456" gives "3.46" and "2.345" gives
					// "2.34". Parsing follows the current culture's decimal separator.
					return string.Format(F_Decimal, Math.Round(Convert.ToDecimal(texto), n_decimal));
				default:
					// Any other tipo is text. It was trimmed first, so only separators inside it
					// become spaces.
					return Quitar_Separadores(texto);
			}
		}

		/// <summary>
		/// Texto que va dentro de una trama a la bascula: sin TAB, CR ni LF, que separan los
		/// campos y las lineas.
		/// </summary>
		public string validar_salida(string texto, int tipo)
		{
			if (texto == null)
				return "";
			// tipo is not used. Separators become spaces before Trim, so "a\tb\r\n" becomes "a b
			// " and then "a b".
			return Quitar_Separadores(texto).Trim();
		}

		/// <summary>
		/// Replaces each separator with exactly one space, so the length stays the same. Callers
		/// pass only non-null text.
		/// </summary>
		private static string Quitar_Separadores(string texto)
		{
			return texto.Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' ');
		}
		#endregion

		#region Mensajes
		/// <summary>
		/// n must be below 271, the size set in the static constructor.
		/// </summary>
		private static void M(int n, string es, string en)
		{
			M_Error[n, 0] = es;
			M_Error[n, 1] = en;
		}

		/// <summary>
		/// Indices not listed here keep the empty text set before the call. 138 and 266 are the
		/// titles ListaB and ListaC use.
		/// </summary>
		private static void Cargar_Mensajes()
		{
			M(0, "Último registro", "Last record");
			M(1, "Primer registro", "First record");
			M(2, "No hay registros para borrar", "No records to delete");
			M(3, "Registro borrado", "Record deleted");
			M(4, "Registro actualizado", "Record updated");
			M(5, "Registro agregado", "Record added");
			M(6, "Buscando...", "Searching...");
			M(7, "Operación cancelada", "Operation cancelled");
			M(9, "Número no válido; no se guardó", "Invalid number; not saved");
			M(10, "No se pudieron guardar los cambios", "Changes could not be saved");
			M(12, "Desconectado", "Disconnected");
			M(19, "Borrando vendedor ", "Deleting seller ");
			M(20, "Agregando vendedor ", "Adding seller ");
			M(21, " en la báscula ", " to scale ");
			M(22, "Agregando PLU ", "Adding PLU ");
			M(23, "No hay respuesta de la báscula. ¿Desea reintentar?", "The scale does not answer. Retry?");
			M(24, "Conectado al puerto COM", "Connected to port COM");
			M(25, "Transmisión terminada", "Transfer finished");
			M(26, "La báscula no responde", "No answer from the scale");
			M(29, "Borrando PLU ", "Deleting PLU ");
			M(32, "Registro no encontrado", "Record not found");
			M(33, "Esta tecla ya está asignada a:", "This key is already assigned to:");
			M(34, "¿Quitar de la tecla la asignación de:", "Remove from this key the assignment of:");
			M(39, "¿Desea borrar de la báscula los vendedores seleccionados?", "Delete the selected sellers from the scale?");
			M(40, "¿Desea copiar los vendedores seleccionados a la báscula?", "Copy the selected sellers to the scale?");
			M(41, "¿Desea enviar los vendedores a la báscula?", "Send the sellers to the scale?");
			M(42, "El vendedor ya está en la báscula: ", "Seller already on the scale: ");
			M(43, "El artículo ya está en la báscula: ", "Item already on the scale: ");
			M(44, "¿Desea borrar los PLUs de la báscula?", "Delete the PLUs from the scale?");
			M(45, "¿Desea copiar los artículos a la báscula?", "Copy the items to the scale?");
			M(47, "No se pudo abrir el PLU: ", "Could not open the PLU: ");
			M(48, "No hay PLUs seleccionados", "No PLUs selected");
			M(49, "¿Desea guardar y enviar las teclas de acceso directo?", "Save and send the direct-access keys?");
			M(50, "No se pudo comunicar con la báscula", "Could not communicate with the scale");
			M(51, "Usuario no encontrado", "User not found");
			M(54, "El portapapeles no contiene texto", "The clipboard contains no text");
			M(55, "Seleccione un vendedor. ", "Select a seller. ");
			M(56, "Error al pegar los datos: ", "Error pasting the data: ");
			M(57, "La descripción no debe exceder 52 caracteres", "The description must not exceed 52 characters");
			M(58, "Listo", "Ready");
			M(59, "El impuesto no puede ser mayor a 100", "The tax cannot exceed 100");
			M(60, "Ya existen artículos. ¿Desea borrarlos antes de guardar?", "Items already exist. Delete them before saving?");
			M(61, "Código de artículo duplicado", "Duplicate item code");
			M(63, "No hay básculas ni grupos registrados", "No scales or groups registered");
			M(64, "No se puede borrar el grupo: contiene básculas", "The group cannot be deleted: it contains scales");
			M(65, "La capacidad no coincide con la del grupo", "The capacity does not match the group's");
			M(66, "Seleccione una báscula o un grupo", "Select a scale or a group");
			M(67, " contiene un valor no válido", " contains an invalid value");
			M(68, "Máximo 200 vendedores", "Maximum 200 sellers");
			M(69, "No hay ingredientes registrados", "No ingredients registered");
			M(70, "No hay departamentos registrados", "No departments registered");
			M(72, "No hay ingredientes pendientes de envío", "No ingredients pending to send");
			M(73, "Máximo 500 ingredientes (números del 1 al 500)", "Maximum 500 ingredients (numbers 1 to 500)");
			M(75, "Báscula: ", "Scale: ");
			M(76, "Venta total: ", "Total sales: ");
			M(77, "Descuentos: ", "Discounts: ");
			M(78, "Fecha y hora enviadas a la báscula ", "Date and time sent to scale ");
			M(79, "El formato ocupa ", "The layout needs ");
			M(80, "y la etiqueta mide ", "but the label length is ");
			M(81, "Ancho de etiqueta: ", "Label width: ");
			M(82, "El ancho mínimo es 18 mm", "The minimum width is 18 mm");
			M(84, "Primero asigne un campo", "Assign a field first");
			M(86, "Número de PLU no válido", "Invalid PLU number");
			M(87, "Código de artículo no válido", "Invalid item code");
			M(88, "Capture la descripción", "Enter the description");
			M(89, "Número de vendedor no válido", "Invalid seller number");
			M(90, "Capture el nombre del vendedor", "Enter the seller name");
			M(91, "El número de serie ya existe", "The serial number already exists");
			M(92, "La dirección IP ya existe", "The IP address already exists");
			M(93, "Capture el número de serie", "Enter the serial number");
			M(94, "Capture la dirección IP", "Enter the IP address");
			M(95, "Número de báscula, capacidad o división no válido", "Invalid scale number, capacity or division");
			M(97, "Los encabezados van de 0 a 10", "Headers go from 0 to 10");
			M(98, "Número de ingredientes no válido", "Invalid number of ingredients");
			M(99, "¿Desea enviar los cambios a las básculas?", "Send the changes to the scales?");
			M(100, "¿Desea borrar el registro?", "Delete this record?");
			M(101, "El campo ya está en el formato", "The field is already in the layout");
			M(102, "La báscula conectada no es la seleccionada", "The connected scale is not the selected one");
			M(103, "artículos exportados", "items exported");
			M(104, "vendedores exportados", "sellers exported");
			M(105, "ya existe; no se exportó", "already exists; nothing exported");
			M(106, "ingredientes exportados", "ingredients exported");
			M(107, "ventas exportadas", "sales exported");
			M(109, "el artículo ya existe; no se importó", "the item already exists; not imported");
			M(110, "el ingrediente ya existe; no se importó", "the ingredient already exists; not imported");
			M(111, "el vendedor ya existe; no se importó", "the seller already exists; not imported");
			M(112, "No se pudo borrar el artículo", "The item could not be deleted");
			M(113, "El precio no puede ser mayor a 99999", "The price cannot exceed 99999");
			M(114, "El precio no puede ser mayor a 9999.9", "The price cannot exceed 9999.9");
			M(115, "El precio no puede ser mayor a 999.99", "The price cannot exceed 999.99");
			M(116, "El código ya existe", "The code already exists");
			M(117, "El grupo ya existe", "The group already exists");
			M(119, "Solo las básculas de red pueden agruparse", "Only network scales can be grouped");
			M(122, "¿Desea reemplazarlo?", "Replace it?");
			M(124, "Cargando datos...", "Loading data...");
			M(125, "Generando archivo de envío...", "Building the transfer file...");
			M(126, "Vendedor ", "Seller ");
			M(127, "Preparando PLU ", "Preparing PLU ");
			M(128, "Tecla ", "Key ");
			M(129, " Acceso directo", " Direct access");
			M(130, "Ingrediente ", "Ingredient ");
			M(131, "Actualizando precio ", "Updating price ");
			M(132, ", código ", ", code ");
			M(135, "Vendedores", "Sellers");
			M(138, "Lista de artículos", "Item list");
			M(140, "Artículos", "Items");
			M(141, "Vendedores", "Sellers");
			M(142, "Ingredientes", "Ingredients");
			M(143, "Departamentos", "Departments");
			M(144, "Básculas", "Scales");
			M(145, "Usuarios", "Users");
			M(146, "Cambio de contraseña", "Change of password");
			M(147, "Comunicaciones", "Communications");
			M(148, "Ventas por artículo", "Sales by item");
			M(149, "Ventas por departamento", "Sales by department");
			M(150, "Ventas por grupo", "Sales by group");
			M(151, "Ventas por rango de artículos", "Sales by item range");
			M(152, "Ventas por vendedor", "Sales by seller");
			M(153, "Ventas de vendedores por artículo", "Seller sales by item");
			M(154, "Cortes de caja", "Cash closings");
			M(155, "Ventas por día", "Sales by day");
			M(156, "Ventas por rango de vendedores", "Sales by seller range");
			M(157, "Cortes de caja por báscula", "Cash closings by scale");
			M(158, "Depurar vendedores", "Purge sellers");
			M(159, "Depurar artículos", "Purge items");
			M(160, "Depurar ingredientes", "Purge ingredients");
			M(161, "Depurar ventas", "Purge sales");
			M(162, "Edición de artículos", "Item editor");
			M(163, "Detalle de ventas de vendedores", "Seller sales detail");
			M(169, "Báscula: ", "Scale: ");
			M(170, "Conectando con ", "Connecting to ");
			M(171, "Respuesta recibida", "Reply received");
			M(172, "Conectado", "Connected");
			M(173, "Esperando respuesta...", "Waiting for reply...");
			M(174, "Reintentando, puerto ", "Retrying, port ");
			M(175, "Enviando a ", "Sending to ");
			M(176, "Configuración...", "Settings...");
			M(177, "Leer configuración de la báscula", "Read settings from scale");
			M(178, "Taras...", "Tares...");
			M(179, "Leer taras de la báscula", "Read tares from scale");
			M(180, "Asignar PLUs...", "Assign PLUs...");
			M(181, "Leer PLUs de la báscula", "Read PLUs from scale");
			M(182, "Asignar vendedores...", "Assign sellers...");
			M(183, "Leer vendedores de la báscula", "Read sellers from scale");
			M(184, "Agregar grupo", "Add group");
			M(185, "Borrar grupo", "Delete group");
			M(186, "Ingredientes de la báscula", "Scale ingredients");
			M(187, "Guardar", "Save");
			M(188, "PLUs de la báscula", "Scale PLUs");
			M(189, "Vendedores de la báscula", "Scale sellers");
			M(190, "Corte de caja", "Cash closing");
			M(191, "Leer ingredientes", "Read ingredients");
			M(192, "Leer PLUs", "Read PLUs");
			M(193, "Ingrediente inicial", "First ingredient");
			M(194, "Ingrediente final", "Last ingredient");
			M(195, "Teclas de acceso directo", "Direct-access keys");
			M(196, "Actualizar", "Update");
			M(197, "PLU inicial", "First PLU");
			M(198, "PLU final", "Last PLU");
			M(208, "Buscar por código", "Find by code");
			M(216, "Buscar por nombre", "Find by name");
			M(226, "Asignar campo", "Assign field");
			M(227, "Tamaño", "Size");
			M(228, "Borrar", "Clear");
			M(229, "Cancelar", "Cancel");
			M(230, "E-Encabezado", "E-Header");
			M(231, "N-Nombre del producto", "N-Product name");
			M(232, "w-Texto peso", "w-Weight caption");
			M(233, "W-Peso", "W-Weight");
			M(234, "p-Texto precio", "p-Price caption");
			M(235, "P-Precio", "P-Price");
			M(236, "t-Texto total", "t-Total caption");
			M(237, "T-Total", "T-Total");
			M(238, "s-Subtotal", "s-Subtotal");
			M(239, "I-Ingredientes", "I-Ingredients");
			M(240, "C-Código de barras", "C-Barcode");
			M(241, "f-Texto fecha", "f-Date caption");
			M(242, "F-Fecha", "F-Date");
			M(243, "g-Texto caducidad", "g-Expiry caption");
			M(244, "G-Fecha de caducidad", "G-Expiry date");
			M(245, "m-Mensaje adicional", "m-Additional message");
			M(246, "H-Hora", "H-Time");
			M(247, "v-Texto vendedor", "v-Seller caption");
			M(248, "V-Vendedor", "V-Seller");
			M(249, "r-Número de ticket", "r-Ticket number");
			M(250, "c-Cantidad", "c-Quantity");
			M(251, "!-Línea separadora", "!-Separator line");
			M(252, "Tamaño 1", "Size 1");
			M(253, "Tamaño 2", "Size 2");
			M(254, "Tamaño 3", "Size 3");
			M(255, "Tamaño 4", "Size 4");
			M(256, "Tamaño 5", "Size 5");
			M(257, "Tamaño 6", "Size 6");
			M(260, "Rango no válido: el final es menor que el inicio", "Invalid range: the end is before the start");
			M(261, "¿Borrar los registros del rango?", "Delete the records in the range?");
			M(262, "registros borrados", "records deleted");
			M(264, "registros importados", "records imported");
			M(265, "no existe", "does not exist");
			M(266, "Lista de ingredientes", "Ingredient list");
			M(269, "Todos", "All");
			M(270, "Seleccionados", "Selected");
		}
		#endregion
	}
}
