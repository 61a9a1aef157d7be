/*
 * Tests Global in three ways. Every M_Error index cited in the program's sources must have text in
 * both columns. Leer_Bascula must take the serial number from the reply left in recibe.txt.
 * validar must trim cells and reject malformed numbers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using SCALENET;
using Xunit;

namespace SCALENET.Tests
{
	public class GlobalTests
	{
		// Carpeta src/SCALENET, buscada hacia arriba desde la salida de las pruebas.
		private static string Fuentes()
		{
			DirectoryInfo d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
			// A null d means the filesystem root was passed without a match, and the NotNull
			// assert then fails the test.
			while (d != null && !Directory.Exists(Path.Combine(d.FullName, "src", "SCALENET")))
				d = d.Parent;
			Assert.NotNull(d);
			return Path.Combine(d.FullName, "src", "SCALENET");
		}

		[Fact]
		public void M_Error_tiene_texto_en_espanol_e_ingles_para_cada_indice_usado()
		{
			SortedDictionary<int, string> usados = new SortedDictionary<int, string>();
			// The regex captures the first index after M_Error[, so M_Error[12, 1] yields 12. A
			// later file citing the same index replaces the file name kept for the failure
			// message.
			foreach (string f in Directory.GetFiles(Fuentes(), "*.cs"))
				foreach (Match m in Regex.Matches(File.ReadAllText(f), @"M_Error\s*\[\s*(\d+)"))
					usados[int.Parse(m.Groups[1].Value)] = Path.GetFileName(f);
			// Guards against the pattern matching nothing, which would let the check below pass
			// with nothing checked.
			Assert.True(usados.Count > 150);
			List<string> faltan = new List<string>();
			foreach (int n in usados.Keys)
				for (int idioma = 0; idioma < 2; idioma++)
					if (n >= Global.M_Error.GetLength(0) || string.IsNullOrEmpty(Global.M_Error[n, idioma]) || Global.M_Error[n, idioma].Trim() == "")
						faltan.Add(n + "/" + idioma + " (" + usados[n] + ")");
			Assert.Empty(faltan);
		}

		[Fact]
		public void Leer_Bascula_toma_el_numero_de_serie_de_la_respuesta_a_O()
		{
			string dir = BaseDatos.Carpeta();
			// Lo que AvanceSerial deja en recibe.txt: la respuesta cruda, terminada en CR.
			File.WriteAllText(Path.Combine(dir, "recibe.txt"), "0000N/S 1234567\r");
			// A different starting value, so the assert shows the number really came from the
			// reply.
			Global.Nserie = "7654321";
			new Global().Leer_Bascula();
			Assert.Equal("1234567", Global.Nserie);

			// Sin respuesta valida el numero no coincide con ninguna bascula seleccionada.
			File.WriteAllText(Path.Combine(dir, "recibe.txt"), "\r");
			new Global().Leer_Bascula();
			Assert.Equal("", Global.Nserie);
		}

		[Fact]
		public void validar_limpia_las_celdas_y_rechaza_numeros_no_validos()
		{
			Global G = new Global();
			Assert.Equal("15", G.validar(" 015 ", 0));
			Assert.Throws<FormatException>(delegate { G.validar("1a", 0); });
			Assert.Equal(12.5m, Convert.ToDecimal(G.validar("12.5", 1)));
			Assert.Throws<FormatException>(delegate { G.validar("precio", 1); });
			Assert.Equal("Queso fresco", G.validar("Queso\tfresco", 2));
			Assert.Equal("Queso fresco", G.validar_salida("Queso\tfresco\r\n", 2));
		}
	}
}
