using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using System.IO;
namespace SCALENET
{
    /// <summary>
    /// The entry points Menu calls. Both follow WINOUT's own numbering: 1 articles, 2 vendors,
    /// 3 ingredients, 4 sales history (export only; there is no sales import helper).
    /// </summary>
    public partial class WINOUT
    {
        #region Exportar
        /// <summary>
        /// Runs the export of the constructor (op 0) for opcion and shows the count of rows
        /// written in the status bar's Status panel.
        /// </summary>
        public void exportar(int opcion, StatusBar barra)
        {
            int[] mensaje = new int[] { 0, 103, 104, 106, 107 };
            WINOUT salida = new WINOUT(opcion, 0);
            barra.Panels[1].Text = salida.n.ToString() + " " + Global.M_Error[mensaje[opcion], Global.idioma].ToString();
        }
        #endregion

        #region Importar
        /// <summary>
        /// Reads .\p_out.txt, the file exports 1 to 3 write, one line at a time through the
        /// import helper of opcion, and shows the count of rows inserted in the status bar's
        /// Status panel.
        /// </summary>
        public void importar(int opcion, StatusBar barra)
        {
            string path = @".\p_out.txt";
            string tabla = "Articulos";
            string clave = "codigo";
            if (opcion == 2)
            {
                tabla = "vendedor";
                clave = "numero";
            }
            if (opcion == 3)
            {
                tabla = "Ingredientes";
                clave = "ingredientes";
            }
            if (!File.Exists(path))
            {
                MessageBox.Show(path + " " + Global.M_Error[265, Global.idioma].ToString());
                return;
            }
            StreamReader sr = null;
            try
            {
                // The helpers look codes up in dataset2, so it holds the table with its key.
                imporconexion = new OleDbConnection(G.ConStr);
                DataSet dataset2 = new DataSet();
                OleDbDataAdapter adaptador = new OleDbDataAdapter("SELECT * FROM " + tabla, imporconexion);
                adaptador.Fill(dataset2, tabla);
                dataset2.Tables[tabla].PrimaryKey = new DataColumn[] { dataset2.Tables[tabla].Columns[clave] };
                imporconexion.Open();
                imporcomando = new OleDbCommand("", imporconexion);
                sr = new StreamReader(path);
                n = 0;
                while ((renglon = sr.ReadLine()) != null)
                {
                    if (opcion == 1) importaplu(ref n, ref dataset2);
                    if (opcion == 2) importavend(ref n, ref dataset2);
                    if (opcion == 3) importaing(ref n, ref dataset2);
                }
                barra.Panels[1].Text = n.ToString() + " " + Global.M_Error[264, Global.idioma].ToString();
            }
            catch (Exception excep)
            {
                EventLog.WriteEntry("ClaseGeneral", excep.Message, EventLogEntryType.Error);
                throw excep;
            }
            finally
            {
                if (sr != null) sr.Close();
                imporconexion.Close();
            }
        }
        #endregion
    }
}
