/*
 * Exports product, seller or ingredient tables from an OLE DB database to a tab-separated text
 * file, exports sales history to a file named from a timestamp, and parses tab-separated lines
 * back into INSERTs on the same tables. The constructor does all the exporting: op selects
 * exporting (0) and opcion picks the table, and each row goes to one of the exporta* writers,
 * which share the counter n and the StreamWriter. The importa* methods each split the current line
 * held in renglon into the shared string fields, skip keys already present in a DataSet, and
 * insert through imporcomando on imporconexion. The export writers and import parsers use the same
 * column order, so an exported file can be read back in.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using System.Runtime.InteropServices;
using System.IO;
namespace SCALENET
{
    public partial class WINOUT
    {
        //Varianbles locales
        private string renglon;
        /// <summary>
        /// Scratch fields reused by every export writer and import parser to hold one record's
        /// columns as text; their meaning depends on which method last filled them, e.g. ipre holds
        /// a price in the product methods but a name in the seller methods.
        /// </summary>
        private string icod;
        private string iddes;
        private string ipre;
        private string iplu;
        private string iiva;
        private string igpo;
        private string idep;
        private string ifca;
        private string itip;
        private string ingre;
        /// <summary>
        /// Index of the next tab in renglon, set by each field-splitting block just before the
        /// field is cut off.
        /// </summary>
        private int pos;
        /// <summary>
        /// Shared connection and command: the constructor creates them, Find_dato reopens the
        /// connection, and the import methods reuse the command by replacing its text and
        /// parameters, so the connection must be open before any importa* call.
        /// </summary>
        private OleDbConnection imporconexion;
        private OleDbCommand imporcomando;
        private OleDbDataReader tb;
        /// <summary>
        /// Only used to create the output file and close it at once, so that a StreamWriter can
        /// then open the same path.
        /// </summary>
        private FileStream fi = null;
        /// <summary>
        /// Row counter shown to the user after an export; the methods take it by ref and add one
        /// for each line written or inserted.
        /// </summary>
        private int n = 0;
        /// <summary>
        /// Field separator for every exported and imported line.
        /// </summary>
        private char cc = '\t';
        /// <summary>
        /// Supplies the connection string (ConStr) and the clock values (MyTime, MyDateShort) used
        /// in file names and in the actualizado date.
        /// </summary>
        private Global G = new Global();
        //Constructor
        public WINOUT(int opcion,int op)
        {
            // Only op 0 does anything in the constructor; any other op value, or an opcion outside
            // 1 to 4, leaves the object built with no query run and no file written.
            if (op == 0) //Exportar
            {
                if (opcion == 1) //plu
                {
                    try
                    {
                        imporconexion = new OleDbConnection(G.ConStr);
                        // Products with tipoplu '3' are left out, and rows come in numplu order,
                        // so the file is sorted by PLU number.
                        imporcomando = new OleDbCommand("SELECT  codigo,nombre,precio,numplu,impuesto,depto,grupo,fcad,tipoplu,ingredientes FROM Articulos where tipoplu<>'3' order by numplu ASC", imporconexion);
                        imporconexion.Open();
                        tb = imporcomando.ExecuteReader();
                        // Relative path, so the file lands in the process's current working
                        // directory; every table export in options 1 to 3 uses this same name.
                        string path = @".\p_out.txt";

                        // An existing p_out.txt is never overwritten: the else branch only reports
                        // the path and releases the reader and connection, so the file must be
                        // moved or deleted before the next export.
                        if (!File.Exists(path))
                        {
                            // Create a file to write to. 
                            fi = File.Create(path);
                            fi.Close();
                            // StreamWriter(path) opens the empty file that File.Create just made;
                            // closing fi first keeps the two handles from clashing.
                            StreamWriter sr = new StreamWriter(path);
                            // Reset here because the field keeps its value between calls, so the
                            // message below shows only this export's rows.
                            n = 0;
                            while (tb.Read())
                            {
                                // Each Read advances to one row, and exportaplu writes exactly one
                                // line for it and adds one to n.
                                exportaplu(ref n, ref tb, ref sr);
                            }
                            tb.Close();
                            sr.Close();
                            imporconexion.Close();
                            // The count comes first, followed by the localized text from
                            // Global.M_Error for the current Global.idioma.
                            MessageBox.Show(n.ToString() + " " + Global.M_Error[103, Global.idioma].ToString());
                        }
                        else
                        {
                            // The reader was already opened before the existence check, so it and
                            // the connection are closed here even though nothing is written.
                            MessageBox.Show(path + " " + Global.M_Error[105, Global.idioma].ToString());
                            tb.Close();
                            imporconexion.Close();
                        }

                    }
                    catch (Exception excep)
                    {
                        // The error message is written to the Windows Event Log under the source
                        // "ClaseGeneral" and the exception is then thrown again to the code that
                        // created this object.
                        EventLog.WriteEntry("ClaseGeneral", excep.Message, EventLogEntryType.Error);
                        throw excep;
                    }
                }
                else
                {
                    if (opcion == 2) //vendedor
                    {
                        try
                        {
                            imporconexion = new OleDbConnection(G.ConStr);
                            // Sellers export as number and name, in number order, which is the
                            // layout importavend reads.
                            imporcomando = new OleDbCommand("SELECT  numero,nombre FROM vendedor order by numero ASC", imporconexion);
                            imporconexion.Open();
                            tb = imporcomando.ExecuteReader();
                            string path = @".\p_out.txt";
                            if (!File.Exists(path))
                            {
                                // Create a file to write to. 
                                fi = File.Create(path);
                                fi.Close();
                                StreamWriter sr = new StreamWriter(path);
                                n = 0;
                                while (tb.Read())
                                {
                                    // One line per seller, in the numero-tab-nombre-tab form that
                                    // importavend splits back into icod and ipre.
                                    exportavend(ref n, ref tb, ref sr);
                                }
                                tb.Close();
                                sr.Close();
                                imporconexion.Close();
                                MessageBox.Show(n.ToString() + " " + Global.M_Error[104, Global.idioma].ToString());
                            }
                            else
                            {
                                MessageBox.Show(path + " " + Global.M_Error[105, Global.idioma].ToString());
                                tb.Close();
                                imporconexion.Close();
                            }

                        }
                        catch (Exception excep)
                        {
                            EventLog.WriteEntry("ClaseGeneral", excep.Message, EventLogEntryType.Error);
                            throw excep;
                        }
                
                    }
                    else
                    {
                        if (opcion == 3) //ingredientes
                        {
                            try
                            {
                                imporconexion = new OleDbConnection(G.ConStr);
                                // Ingredients export as code and description, in code order,
                                // matching what importaing parses.
                                imporcomando = new OleDbCommand("SELECT  ingredientes,desc1 FROM Ingredientes order by ingredientes ASC", imporconexion);
                                imporconexion.Open();
                                tb = imporcomando.ExecuteReader();
                                string path = @".\p_out.txt";
                                if (!File.Exists(path))
                                {
                                    // Create a file to write to. 
                                    fi = File.Create(path);
                                    fi.Close();
                                    StreamWriter sr = new StreamWriter(path);
                                    n = 0;
                                    while (tb.Read())
                                    {
                                        exportaing(ref n, ref tb, ref sr);
                                    }
                                    tb.Close();
                                    sr.Close();
                                    imporconexion.Close();
                                    MessageBox.Show(n.ToString() + " " + Global.M_Error[106, Global.idioma].ToString());
                                }
                                else
                                {
                                    MessageBox.Show(path + " " + Global.M_Error[105, Global.idioma].ToString());
                                    tb.Close();
                                    imporconexion.Close();
                                }
                            }
                            catch (Exception excep)
                            {
                                EventLog.WriteEntry("ClaseGeneral", excep.Message, EventLogEntryType.Error);
                                throw excep;
                            }
                        }
                        else
                        {
                            if (opcion == 4) //ventas
                            {
                                try
                                {
                                    // The name is built from G.MyTime's parts with no zero
                                    // padding, so a minute of 5 yields "_5_" rather than "_05_";
                                    // two sales exports in the same second get the same name and
                                    // the second one is refused.
                                    string path=@".\"+ G.MyTime.Year.ToString()+"_"+ G.MyTime.Month.ToString()+"_"+
                                        G.MyTime.Day.ToString()+"_"+G.MyTime.Hour.ToString()+"_"+G.MyTime.Minute.ToString()+"_"+
                                        G.MyTime.Second.ToString() + "_fv.txt";
                                    // Unlike options 1 to 3, the file check comes before the
                                    // connection is opened, so the else branch has no reader or
                                    // connection to close.
                                    if (!File.Exists(path))
                                    {
                                        imporconexion = new OleDbConnection(G.ConStr);
                                        // Reads the tmpachistorial table ordered by achvnum;
                                        // exportavtas writes only the first two columns of each
                                        // row.
                                        imporcomando = new OleDbCommand("SELECT achvpre, achvdep,achvfec,achvnum,achvnumcli,achvplu,achvcant,achvtotal,achvpes,achvdesc1,cve3,cve2,achvfeccorte,achvnumvend FROM tmpachistorial order by achvnum ASC", imporconexion);
                                        imporconexion.Open();
                                        tb = imporcomando.ExecuteReader();
                                        // Create a file to write to. 
                                        fi = File.Create(path);
                                        fi.Close();
                                        StreamWriter sr = new StreamWriter(path);
                                        n = 0;
                                        while (tb.Read())
                                        {
                                            exportavtas(ref n, ref tb, ref sr);
                                        }
                                        tb.Close();
                                        sr.Close();
                                        imporconexion.Close();
                                        MessageBox.Show(n.ToString() + " " + Global.M_Error[107, Global.idioma].ToString());
                                    }
                                    else
                                    {
                                        MessageBox.Show(path + " " + Global.M_Error[105, Global.idioma].ToString());
                                    }
                                }
                                catch (Exception excep)
                                {
                                    EventLog.WriteEntry("ClaseGeneral", excep.Message, EventLogEntryType.Error);
                                    throw excep;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Runs the caller's SELECT text as given on imporconexion and returns true when it yields
        /// at least one row, false when it yields none.
        /// </summary>
        public bool Find_dato( string sele1)
        {
            bool b=false;
            try
            {
                OleDbCommand tcmd = new OleDbCommand(sele1, imporconexion);
                // imporconexion must already exist and be closed, because it is opened here and
                // closed again before returning.
                imporconexion.Open();
                OleDbDataReader tb;
                tb = tcmd.ExecuteReader();
                if (tb.Read() == false)
                {
                    b = false;
                }
                else
                {
                    b = true;
                }
                tb.Close();
                imporconexion.Close();
                return b;
            }
            catch (Exception excep)
            {
            EventLog.WriteEntry("ClaseGeneral", excep.Message, EventLogEntryType.Error);
            throw excep;
            }
        }
        /*
         * 
         * Función importa
         * 
         * */
        void importaplu(ref int n, ref DataSet dataset2)
        {
            // Parses one product line in exported order (PLU, name, price, type, code, department,
            // group, tax, fcad, ingredients) and inserts it unless its code is already in
            // dataset2; the line must be non-empty and have a tab after a non-empty first field.
            if (renglon.Length > 0 && renglon.IndexOf(cc) > 0)
            {
                // Finds where the current field ends: pos becomes the first tab's index, 0 when
                // the line starts with a tab (an empty field), or the full length when no tab is
                // left. For "12\tPan\t..." pos is 2, so iplu gets "12" and renglon becomes
                // "Pan\t...".
                if (renglon.IndexOf(cc) <= 0)
                {
                    int p = renglon.IndexOf(cc);
                    if (p == 0)
                    {
                        pos = renglon.IndexOf(cc);
                    }
                    else
                    {
                        pos = renglon.Length;
                    }
                }
                else
                {
                    pos = renglon.IndexOf(cc, 0);
                }
                iplu = renglon.Substring(0, pos);
                // Drops the field and its tab, so the next block starts at the following column.
                renglon = renglon.Substring(pos + 1);
                // Same split as above, repeated once for each remaining column in the fixed order.
                if (renglon.IndexOf(cc) <= 0)
                {
                    int p = renglon.IndexOf(cc);
                    if (p == 0)
                    {
                        pos = renglon.IndexOf(cc);
                    }
                    else
                    {
                        pos = renglon.Length;
                    }
                }
                else
                {
                    pos = renglon.IndexOf(cc, 0);
                }
                iddes = renglon.Substring(0, pos);
                renglon = renglon.Substring(pos + 1);
                if (renglon.IndexOf(cc) <= 0)
                {
                    int p = renglon.IndexOf(cc);
                    if (p == 0)
                    {
                        pos = renglon.IndexOf(cc);
                    }
                    else
                    {
                        pos = renglon.Length;
                    }
                }
                else
                {
                    pos = renglon.IndexOf(cc, 0);
                }
                ipre = renglon.Substring(0, pos);
                renglon = renglon.Substring(pos + 1);
                if (renglon.IndexOf(cc) <= 0)
                {
                    int p = renglon.IndexOf(cc);
                    if (p == 0)
                    {
                        pos = renglon.IndexOf(cc);
                    }
                    else
                    {
                        pos = renglon.Length;
                    }
                }
                else
                {
                    pos = renglon.IndexOf(cc, 0);
                }
                itip = renglon.Substring(0, pos);
                renglon = renglon.Substring(pos + 1);
                if (renglon.IndexOf(cc) <= 0)
                {
                    int p = renglon.IndexOf(cc);
                    if (p == 0)
                    {
                        pos = renglon.IndexOf(cc);
                    }
                    else
                    {
                        pos = renglon.Length;
                    }
                }
                else
                {
                    pos = renglon.IndexOf(cc, 0);
                }
                icod = renglon.Substring(0, pos);
                renglon = renglon.Substring(pos + 1);
                if (renglon.IndexOf(cc) <= 0)
                {
                    int p = renglon.IndexOf(cc);
                    if (p == 0)
                    {
                        pos = renglon.IndexOf(cc);
                    }
                    else
                    {
                        pos = renglon.Length;
                    }
                }
                else
                {
                    pos = renglon.IndexOf(cc, 0);
                }
                idep = renglon.Substring(0, pos);
                renglon = renglon.Substring(pos + 1);
                if (renglon.IndexOf(cc) <= 0)
                {
                    int p = renglon.IndexOf(cc);
                    if (p == 0)
                    {
                        pos = renglon.IndexOf(cc);
                    }
                    else
                    {
                        pos = renglon.Length;
                    }
                }
                else
                {
                    pos = renglon.IndexOf(cc, 0);
                }
                igpo = renglon.Substring(0, pos);
                renglon = renglon.Substring(pos + 1);
                if (renglon.IndexOf(cc) <= 0)
                {
                    int p = renglon.IndexOf(cc);
                    if (p == 0)
                    {
                        pos = renglon.IndexOf(cc);
                    }
                    else
                    {
                        pos = renglon.Length;
                    }
                }
                else
                {
                    pos = renglon.IndexOf(cc, 0);
                }
                iiva = renglon.Substring(0, pos);
                renglon = renglon.Substring(pos + 1);
                if (renglon.IndexOf(cc) <= 0)
                {
                    int p = renglon.IndexOf(cc);
                    if (p == 0)
                    {
                        pos = renglon.IndexOf(cc);
                    }
                    else
                    {
                        pos = renglon.Length;
                    }
                }
                else
                {
                    pos = renglon.IndexOf(cc, 0);
                }
                ifca = renglon.Substring(0, pos);
                renglon = renglon.Substring(pos + 1);
                if (renglon.IndexOf(cc) <= 0)
                {
                    int p = renglon.IndexOf(cc);
                    if (p == 0)
                    {
                        pos = renglon.IndexOf(cc);
                    }
                    else
                    {
                        pos = renglon.Length;
                    }
                }
                else
                {
                    pos = renglon.IndexOf(cc, 0);
                }
                // The last column is the rest of the line, and renglon is then cleared so the same
                // text is not parsed twice.
                ingre = renglon.Substring(0, pos);
                renglon = "";
                DataRow myrow;
                // Rows.Find looks up the table's primary key, so dataset2's Articulos table must
                // have a key set; a code that is already there is reported and the line is skipped
                // without inserting.
                myrow = dataset2.Tables["Articulos"].Rows.Find(Convert.ToInt32(icod));
                if (myrow != null)
                {
                    MessageBox.Show(myrow["codigo"].ToString() + ", " + Global.M_Error[109, Global.idioma].ToString());
                    return;
                }
                // n counts the lines handed to the INSERT, and is raised before the command runs.
                n = n + 1;
                // Numbers go into the SQL text as literals, the price parsed under the current
                // culture and printed with the invariant culture so the literal always uses a dot
                // (a value read as 12.5 is written 12.5), and the PLU fills both numplu and
                // numplu2. The date uses the #MM/dd/yyyy# literal form.
                imporcomando.CommandText = "INSERT INTO Articulos (codigo,nombre,precio,numplu,numplu2,impuesto,depto,grupo,fcad,tipoplu,actualizado,ingredientes) VALUES ( " + Convert.ToInt32(icod) + ",?," + Convert.ToDecimal(ipre).ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + Convert.ToInt32(iplu) + "," + Convert.ToInt32(iplu) + "," + Convert.ToInt16(iiva) + "," + Convert.ToInt16(idep) + "," + Convert.ToInt16(igpo) + "," + Convert.ToInt16(ifca) + ",?,#" + G.MyDateShort.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "#," + Convert.ToInt32(ingre) + ")";
                // OLE DB binds ? markers by position, not by name, so nombre must be added before
                // tipoplu to match their order in the SQL.
                imporcomando.Parameters.Clear();
                imporcomando.Parameters.AddWithValue("@nombre", iddes);
                imporcomando.Parameters.AddWithValue("@tipoplu", itip);
                imporcomando.Connection = imporconexion;
                // Runs on imporconexion, which has to be open already; a conversion error in any
                // column above throws before this point, so nothing is inserted for that line.
                imporcomando.ExecuteNonQuery();
            }
        }
        void importaing(ref int n, ref DataSet dataset2)
        {
            // Parses one code-tab-description line; lines of 6 characters or fewer are ignored as
            // blank or too short.
            if (renglon.Length > 6)
            {
                if (renglon.IndexOf(cc) <= 0)
                {
                    int p = renglon.IndexOf(cc);
                    if (p == 0)
                    {
                        pos = renglon.IndexOf(cc);
                    }
                    else
                    {
                        pos = renglon.Length;
                    }
                }
                else
                {
                    pos = renglon.IndexOf(cc, 0);
                }
                icod = renglon.Substring(0, pos);
                renglon = renglon.Substring(pos + 1);
                if (renglon.IndexOf(cc) <= 0)
                {
                    int p = renglon.IndexOf(cc);
                    if (p == 0)
                    {
                        pos = renglon.IndexOf(cc);
                    }
                    else
                    {
                        pos = renglon.Length;
                    }
                }
                else
                {
                    pos = renglon.IndexOf(cc, 0);
                }
                // The description is taken up to the next tab or the end, so the trailing tab
                // written by exportaing is dropped.
                iddes = renglon.Substring(0, pos);
                // Only ingredient codes up to 500 are inserted; higher codes are skipped without a
                // message and are not counted in n.
                if (Convert.ToInt32(icod) <= 500)
                {
                    DataRow myrow;
                    // Duplicate check against the keyed Ingredientes table in dataset2; an
                    // existing code is reported and the line is skipped.
                    myrow = dataset2.Tables["Ingredientes"].Rows.Find(Convert.ToInt32(icod));
                    if (myrow != null)
                    {
                        MessageBox.Show(myrow["ingredientes"].ToString() + "," + Global.M_Error[110, Global.idioma].ToString());
                        return;
                    }
                    n = n + 1;
                    // New ingredients are stored with pendiente false and today's date in
                    // actualizado; the description is passed as the single positional parameter.
                    imporcomando.CommandText = "INSERT INTO Ingredientes (ingredientes,desc1,pendiente,actualizado) VALUES ( " + Convert.ToInt32(icod) + ",?,false,#" + G.MyDateShort.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "#)";
                    imporcomando.Parameters.Clear();
                    imporcomando.Parameters.AddWithValue("@desc1", iddes);
                    imporcomando.Connection = imporconexion;
                    imporcomando.ExecuteNonQuery();
                }
            }
        }
        void importavend(ref int n, ref DataSet dataset2)
        {
            // Parses one number-tab-name line as written by exportavend; lines of 5 characters or
            // fewer are ignored.
            if (renglon.Length > 5)
            {
                if (renglon.IndexOf(cc) <= 0)
                {
                    int p = renglon.IndexOf(cc);
                    if (p == 0)
                    {
                        pos = renglon.IndexOf(cc);
                    }
                    else
                    {
                        pos = renglon.Length;
                    }
                }
                else
                {
                    pos = renglon.IndexOf(cc, 0);
                }
                icod = renglon.Substring(0, pos);
                renglon = renglon.Substring(pos + 1);
                if (renglon.IndexOf(cc) <= 0)
                {
                    int p = renglon.IndexOf(cc);
                    if (p == 0)
                    {
                        pos = renglon.IndexOf(cc);
                    }
                    else
                    {
                        pos = renglon.Length;
                    }
                }
                else
                {
                    pos = renglon.IndexOf(cc, 0);
                }
                // ipre receives the seller's name here, not a price, and is bound as the name
                // parameter below.
                ipre = renglon.Substring(0, pos);
                renglon = "";
                DataRow myrow;
                // A seller number already present in dataset2's vendedor table is reported and not
                // inserted.
                myrow = dataset2.Tables["vendedor"].Rows.Find(Convert.ToInt32(icod));
                if (myrow != null)
                {
                    MessageBox.Show(myrow["numero"] + "," + Global.M_Error[111, Global.idioma].ToString());
                    return;
                }
                n = n + 1;
                // Only the number goes into the SQL text; the name is passed as the one positional
                // parameter.
                imporcomando.CommandText = "INSERT INTO vendedor (numero,nombre) VALUES ( " + Convert.ToInt32(icod) + ",?)";
                imporcomando.Parameters.Clear();
                imporcomando.Parameters.AddWithValue("@nombre", ipre);
                imporcomando.Connection = imporconexion;
                imporcomando.ExecuteNonQuery();
            }
        }
        /*
         * 
         * Exporta
         * 
         * 
         * */
        void exportavend(ref int n, ref OleDbDataReader tb,ref StreamWriter sr)
        {
            // Writes one seller as number and name, each followed by a tab, so every line ends
            // with a tab; column 0 is read as a 16-bit integer.
            icod = (Convert.ToString(tb.GetInt16(0))) + cc;
            ipre = (tb.GetString(1)) + cc;
            sr.WriteLine(icod + ipre);
            n = n + 1;
        }
        void exportaing(ref int n, ref OleDbDataReader tb, ref StreamWriter sr)
        {
            // Same layout as the seller line, but the code in column 0 is read as a 32-bit
            // integer.
            icod = (Convert.ToString(tb.GetInt32(0))) + cc;
            ipre = (tb.GetString(1)) + cc;
            sr.WriteLine(icod + ipre);
            n = n + 1;
        }
        void exportaplu(ref int n, ref OleDbDataReader tb, ref StreamWriter sr)
        {
            // Column order in the file differs from the SELECT order (PLU, name, price, type,
            // code, department, group, tax, fcad, ingredients) and must stay in step with the
            // parse order in importaplu.
            iplu = (Convert.ToString(tb.GetInt32(3))) + cc;
            iddes = (tb.GetString(1)) + cc;
            // The price is formatted with the current culture, so importing under a different
            // culture could read it differently.
            ipre = (Convert.ToString(tb.GetDecimal(2))) + cc;
            itip = (tb.GetString(8)) + cc;
            icod = (Convert.ToString(tb.GetInt32(0))) + cc;
            idep = (Convert.ToString(tb.GetInt16(5))) + cc;
            igpo = (Convert.ToString(tb.GetInt16(6))) + cc;
            iiva = (Convert.ToString(tb.GetInt16(4))) + cc;
            ifca = (Convert.ToString(tb.GetInt16(7))) + cc;
            // No tab follows the last column, so importaplu takes the rest of the line as
            // ingredientes.
            ingre = (Convert.ToString(tb.GetInt32(9)));
            sr.WriteLine(iplu + iddes + ipre + itip + icod + idep + igpo + iiva + ifca + ingre);
            n = n + 1;
        }
        void exportavtas(ref int n, ref OleDbDataReader tb, ref StreamWriter sr)
        {
            // Writes the first two columns of the current history row, read as an integer and a
            // text value, each followed by a tab.
            icod = (Convert.ToString(tb.GetInt32(0))) + cc;
            ipre = (tb.GetString(1)) + cc;
            sr.WriteLine(icod + ipre);
            n = n + 1;
        }
    }
}
