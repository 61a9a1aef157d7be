/*
 * Moves scale settings between one row of the DataSet table named by Conec.NombreTabla, the values
 * held in G and Global, and the controls of the WCONFIG form. Mostrar_Datos copies a row found by
 * its key into the controls and into some Global fields. inicio fills the same controls from G,
 * after calling G.init_varios and, for ventana 3, G.Cargar_configuracion. Guardar_Config writes G
 * and Global back twice: as UPDATE text stored in Conec.CadenaSelect, and as edits to the
 * in-memory row. It then hands the row to Conec.Save and, on success, redisplays it through
 * Mostrar_Datos. The ten header slots live in arrays indexed 0 to 9 that map to columns suffixed 1
 * to 10.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace SCALENET
{
	/// <summary>
	/// Descripción breve de WCONFIG.
	/// </summary>
	public partial class WCONFIG : System.Windows.Forms.Form
	{
        /// <summary>
        /// Copies the columns of one scale row into the form controls, the barcode and caption
        /// fields, and the Global layout strings, so the form shows what the table row holds.
        /// Guardar_Config calls it after a successful save to redisplay the saved row.
        /// </summary>
        private void Mostrar_Datos(int pos, string ID)
        {
             // Finds the row by primary key, with ID converted to Int16, so ID must be a numeric
             // string in Int16 range or Convert throws. If no row has that key, Find returns null
             // and the first column read throws a NullReferenceException, which this method does
             // not catch.
             DataRow rowTarget = Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Find(Convert.ToInt16(ID));
             // A DBNull column turns into empty text through ToString, so empty database values
             // show as blank boxes.
             ult_act.Text = rowTarget["actualizado"].ToString();
             texto_scroll.Text = rowTarget["t_scroll"].ToString();
             texto_prefijo.Text = rowTarget["prefijo"].ToString();
             texto_depto.Text = rowTarget["departamento"].ToString();
             texto_numing.Text = rowTarget["Ningredientes"].ToString();
             texto_numenca.Text = rowTarget["Nencabezados"].ToString();
             // Contrast columns are parsed as Int16; an empty or DBNull column gives "" and makes
             // Convert.ToInt16 throw FormatException.
             contraste_etiqueta.Value = Convert.ToInt16( rowTarget["c_etiqueta"].ToString());
             contraste_papel.Value = Convert.ToInt16(rowTarget["c_papel"].ToString());
             // ver_contraste1 echoes the paper contrast and ver_contraste2 the label contrast, the
             // same pairing inicio uses.
             ver_contraste1.Text  = rowTarget["c_papel"].ToString();
             ver_contraste2.Text = rowTarget["c_etiqueta"].ToString();
             
             // These flags only ever set a box; a column of 0 leaves the box in whatever state it
             // already had, such as the state inicio left.
             if (Convert.ToInt16( rowTarget["u_vendedores"].ToString())>0){vendedores.Checked=true;}
             if (Convert.ToInt16( rowTarget["u_varios"].ToString()) > 0) { varios.Checked=true;}
             if (Convert.ToInt16(rowTarget["u_llave"].ToString()) >0){llave.Checked=true;}
             if (Convert.ToInt16(rowTarget["locked"].ToString()) >0){pfacil.Checked=true;}
             if (Convert.ToInt16(rowTarget["cartucho"].ToString()) >0){cartucho.Checked=true;}
             if (Convert.ToInt16(rowTarget["p_descuentos"].ToString()) >0){permitir_descuentos.Checked=true;}
             if (Convert.ToInt16(rowTarget["p_devoluciones"].ToString()) >0){permitir_devoluciones.Checked=true;}
             // A nonzero despass enables and checks the password box and also forces
             // permitir_descuentos on, even when p_descuentos is 0. The devpass line below does
             // the same for returns.
             if (Convert.ToInt16(rowTarget["despass"].ToString())>0){password_descuentos.Checked=true;password_descuentos.Enabled=true;permitir_descuentos.CheckState=CheckState.Checked;}
             if (Convert.ToInt16(rowTarget["devpass"].ToString())>0){password_devoluciones.Checked=true;password_devoluciones.Enabled=true;permitir_devoluciones.CheckState=CheckState.Checked;}
            //alineacion  y tamaño de los encabezados 
            for (int j = 0; j <= 9; j++)
            {
                // Columns are numbered from 1 while the control arrays start at 0, so j = 0 reads
                // align1 and j = 9 reads align10.
                int j2 = j + 1;
                string encabezado_print = "align" + j2.ToString();
                switch (rowTarget[encabezado_print].ToString())
                {
                    case "C":
                        alineacion_encabezado[j].SelectedIndex = 0;
                        break;
                    case "I":
                        alineacion_encabezado[j].SelectedIndex = 1;
                        break;
                    case "D":
                        alineacion_encabezado[j].SelectedIndex = 2;
                        break;
                    default:
                        alineacion_encabezado[j].SelectedIndex = 3;  
                        break;

                }          
            }

            for (int j = 0; j <= 9; j++)
            {
                int j2 = j + 1;
                string encabezado_print = "letra" + j2.ToString();
                // The stored size is used directly as the list index, so letra1 = 2 selects the
                // third entry; an index beyond the combo's item count makes the SelectedIndex
                // setter throw ArgumentOutOfRangeException.
                this.tamano_encabezado[j].SelectedIndex = Convert.ToInt16(rowTarget[encabezado_print].ToString());
            }

 

            for (int j = 0; j <= 9; j++)
            {
                int j2 = j + 1;
                string encabezado_print = "encabezado" + j2.ToString();
                 // Header text is copied unchanged; Guardar_Config later writes it back through
                 // Texto_Sql.
                 this.texto_encabezado[j].Text = rowTarget[encabezado_print].ToString();
            }
       

                
            // Only tipo_papel is cleared before one element is checked; the other option arrays
            // below are only set here.
            for (int j = 0; j < tipo_papel.Length; j++)
            {
                tipo_papel[j].Checked = false;
            }

            // Each stored number is an index into its option array, so t_impresion = 1 checks
            // tipo_papel[1]. A value at or beyond the array length throws
            // IndexOutOfRangeException.
            tipo_papel[Convert.ToInt16(rowTarget["t_impresion"].ToString())].Checked = true;
            Tipoimpresion_papel[Convert.ToInt16(rowTarget["t_impresion_papel"].ToString())].Checked = true;
            tipoimpresion_continua[Convert.ToInt16(rowTarget["t_impresion_etiq"].ToString())].Checked = true;

            // The four format columns use the same index scheme, one array per print medium.
            formato_papel[Convert.ToInt16(rowTarget["formato_papel"].ToString())].Checked = true;
            formato_continua[Convert.ToInt16(rowTarget["formato_etiq_conti"].ToString())].Checked = true;
            formato_ssep[Convert.ToInt16(rowTarget["formato_etiq_ssepa"].ToString())].Checked = true;
            formato_csep[Convert.ToInt16(rowTarget["formato_etiq_csepa"].ToString())].Checked = true;

            // Caption texts are free text copied as stored.
            texto_tpeso.Text = rowTarget["tpeso"].ToString();
            texto_tprecio.Text = rowTarget["tprecio"].ToString();
            texto_ttotal.Text = rowTarget["ttotal"].ToString();
            texto_tfecha.Text = rowTarget["tfecha"].ToString();
            texto_tfechacad.Text = rowTarget["ttextofechacad"].ToString();
            texto_tvendedor.Text = rowTarget["tvendedor"].ToString();
            texto_tadicional.Text = rowTarget["tmensaje"].ToString();

            // Barcode choices are indexes into cb_xprod and cb_xticket, while the personal barcode
            // columns are free text for the boxes below.
            cb_xprod[Convert.ToInt16(rowTarget["barcode_prod"].ToString())].Checked = true;
            cb_xticket[Convert.ToInt16(rowTarget["barcode_ticket"].ToString())].Checked = true;
            texto_codigoxprod.Text = rowTarget["barcode_personal_prod"].ToString();
            texto_codigoxticket.Text = rowTarget["barcode_personal_ticket"].ToString();
            // Operator and supervisor passwords are shown as stored in the row.
            texto_password.Text = rowTarget["pss_operario"].ToString();
            Texto_supervisor.Text = rowTarget["pss_supervisor"].ToString();

            // The Global layout strings are replaced only when the column is non-empty, so an
            // empty column keeps whatever Global held from a previous call or its initial value.
            if (rowTarget["posdef1"].ToString().Length > 0) { Global.user_formato1_posdef = rowTarget["posdef1"].ToString(); }
            if (rowTarget["possize1"].ToString().Length > 0) { Global.user_formato1_possize = rowTarget["possize1"].ToString(); }
            if (rowTarget["posdef2"].ToString().Length > 0) { Global.user_formato2_posdef = rowTarget["posdef2"].ToString(); }
            if (rowTarget["possize2"].ToString().Length > 0) { Global.user_formato2_possize = rowTarget["possize2"].ToString(); }
            if (rowTarget["posdef3"].ToString().Length > 0) { Global.user_formato3_posdef = rowTarget["posdef3"].ToString(); }
            if (rowTarget["possize3"].ToString().Length > 0) { Global.user_formato3_possize = rowTarget["possize3"].ToString(); }


            // The sizes of the three media are kept as strings in Global.user_formato2, with index
            // 0 to 2 for the columns suffixed _1 to _3. Guardar_Config parses them back with
            // Convert, so they must stay numeric.
            Global.user_formato2.largo_medio[0] = rowTarget["largo_1"].ToString();
            Global.user_formato2.ancho_medio[0] = rowTarget["ancho_1"].ToString();
            Global.user_formato2.separacion_medio[0] = rowTarget["separacion_1"].ToString();
            Global.user_formato2.largo_medio[1] = rowTarget["largo_2"].ToString();
            Global.user_formato2.ancho_medio[1] = rowTarget["ancho_2"].ToString();
            Global.user_formato2.separacion_medio[1] = rowTarget["separacion_2"].ToString();
            Global.user_formato2.largo_medio[2] = rowTarget["largo_3"].ToString();
            Global.user_formato2.ancho_medio[2] = rowTarget["ancho_3"].ToString();
            Global.user_formato2.separacion_medio[2] = rowTarget["separacion_3"].ToString();

            
            // This is the only value written into G here; the other row values go to controls and
            // Global only.
            G.user_formato.tipoimpresion = rowTarget["tipoimp"].ToString();

        }
        /// <summary>
        /// Fills the form from G rather than from the table. It first calls G.init_varios. For
        /// ventana 3 it then calls G.Cargar_configuracion; for any other value it sets
        /// G.user_tprecio to Global.moneda, which is what texto_tprecio shows below.
        /// </summary>
        private void inicio(int ventana)
        {
               this.G.init_varios ();
                    if (ventana != 3){
			             G.user_tprecio = Global.moneda;
		                }
		                else{
			             this.G.Cargar_configuracion();
		                }
                // The last-update box shows G.MyDateShort in the current culture's short date
                // format, the same text Guardar_Config stores in the row's actualizado column.
                ult_act.Text  = G.MyDateShort.Date.ToShortDateString(); 
                texto_scroll.Text  = G.user_scroll ;
                texto_prefijo.Text = G.user_prefijo;
                texto_depto.Text  = G.user_depto ;	
                texto_numing.Text   =  G.user_numing ;
                texto_numenca.Text  = G.user_formato.numenca;
                
                //inicio de valores de los controladores
                contraste_etiqueta.Value = Convert.ToInt16(G.user_contrasteetiqueta);
                // The contrast settings are strings in G parsed as Int16. The echo labels are then
                // filled from the controls' values, not from G.
                contraste_papel.Value = Convert.ToInt16(G.user_contrastepapel);
                ver_contraste1.Text  = Convert.ToString(contraste_papel.Value);
                ver_contraste2.Text = Convert.ToString(contraste_etiqueta.Value);


                // Every option box is cleared first, so the checks below start from a known state;
                // Mostrar_Datos, by contrast, only sets boxes.
                vendedores.Checked = false;
                varios.Checked = false;
                llave.Checked = false;
                pfacil.Checked = false; 
                cartucho.Checked = false; 
                permitir_descuentos.Checked = false;
                permitir_devoluciones.Checked = false;
                password_descuentos.Checked = false;
                password_devoluciones.Checked = false;
                password_descuentos.Enabled = false;
                password_devoluciones.Enabled = false;

               
                if (Convert.ToInt16(G.user_vendedores)>0){vendedores.CheckState= CheckState.Checked;}
                if (Convert.ToInt16(G.user_varios)>0){varios.CheckState= CheckState.Checked;}
                if (Convert.ToInt16(G.user_llave)>0){llave.CheckState= CheckState.Checked;}
                if (Convert.ToInt16(G.user_locked)>0){pfacil.CheckState= CheckState.Checked;}
                if (Convert.ToInt16(G.user_cartucho)>0){cartucho.CheckState= CheckState.Checked;}
                // user_descuentos works in three levels. 0 leaves discounts off and the password
                // box disabled, 1 allows discounts and enables the password box, and 2 or more
                // also checks it. For example, 2 leaves both boxes checked.
                if (Convert.ToInt16(G.user_descuentos)>0)
                {
                    password_descuentos.Enabled = true;
                    permitir_descuentos.CheckState = CheckState.Checked;
                    if (Convert.ToInt16(G.user_descuentos) > 1) { password_descuentos.CheckState = CheckState.Checked; }
                }
                // Returns follow the same three-level rule through user_devoluciones.
                if (Convert.ToInt16(G.user_devoluciones) > 0)
                {
                    password_devoluciones.Enabled = true;
                    permitir_devoluciones.CheckState = CheckState.Checked;
                    if (Convert.ToInt16(G.user_devoluciones) > 1) { password_devoluciones.CheckState = CheckState.Checked; }
                }
         
        

                //alineacion  y tamaño de los encabezados 
                for (int j = 0; j <= 9; j++)
                {
                    // A header slot counts as used only when its text is non-null and non-empty;
                    // only then are its size and alignment applied.
                    if (G.user_headers[j].texto != null && G.user_headers[j].texto.Length > 0)                 
                    {
                        this.texto_encabezado[j].Text = G.user_headers[j].texto;             
                        this.tamano_encabezado[j].SelectedIndex = Convert.ToInt16(G.user_headers[j].tam);            
                        switch (G.user_headers[j].centrado)
                        {
                        case "C":
                            alineacion_encabezado[j].SelectedIndex = 0;
                            break;
                        case "I":
                             alineacion_encabezado[j].SelectedIndex = 1;
                            break;
                        case "D":
                             alineacion_encabezado[j].SelectedIndex = 2;
                            break;
                        }
                    
                    }
                    else
                    {

                        // An unused slot is blanked with alignment entry 3 and size entry 0, the
                        // same alignment entry Mostrar_Datos gives an unrecognised code.
                        this.texto_encabezado[j].Text = "";              
                        alineacion_encabezado[j].SelectedIndex = 3;
                        this.tamano_encabezado[j].SelectedIndex = 0;
                    }

                }


               //MEDIOS DE IMPRESION y TIPOS
                tipo_papel[Convert.ToInt16(G.user_formato.medio_imp)].Checked =true;
                // Each G.user_formato value is a numeric string used as an index, so "2" checks
                // element 2. None of these arrays is cleared first in this method.
                Tipoimpresion_papel[Convert.ToInt16(G.user_formato.for_papel_tipoimpre)].Checked =true;
                tipoimpresion_continua[Convert.ToInt16(G.user_formato.for_econt_tipoimpre)].Checked =true;
                //formatos 
                formato_papel[Convert.ToInt16(G.user_formato.for_papel)].Checked= true;
                formato_continua[Convert.ToInt16(G.user_formato.for_econt)].Checked= true;
                formato_ssep[Convert.ToInt16(G.user_formato.for_ess)].Checked= true;
                formato_csep[Convert.ToInt16(G.user_formato.for_ecs)].Checked= true;

                // Caption strings are copied from G unchanged, including the value set from
                // Global.moneda above.
                texto_tpeso.Text = G.user_tpeso;
                texto_tprecio.Text = G.user_tprecio;
                texto_ttotal.Text = G.user_ttotal;
                texto_tfecha.Text = G.user_tfecha;
                texto_tfechacad.Text = G.user_tfechacad;
                texto_tvendedor.Text = G.user_tvendedor;
                texto_tadicional.Text = G.user_tadicional;


                // The barcode choices in G are index strings into cb_xprod and cb_xticket,
                // following the same scheme as the print options.
                cb_xprod[Convert.ToInt16(G.user_formato.codigo_xprod)].Checked=true;
                cb_xticket[Convert.ToInt16(G.user_formato.codigo_ticket)].Checked=true;
                texto_codigoxprod.Text = G.user_codigoxprod;
                texto_codigoxticket.Text = G.user_codigoxticket;

                // An empty password leaves the text box unchanged, so it keeps any earlier text.
                if (G.user_password.Length > 0){this.texto_password.Text  = this.G.user_password ;}
                if (G.user_supervisor.Length >0){Texto_supervisor.Text=  this.G.user_supervisor ;}


        }

        /// <summary>
        /// Prepares a value for a single-quoted SQL text literal. Null becomes an empty string and
        /// every single quote is doubled, so it's becomes it''s and the literal's closing quote
        /// stays where the statement expects it.
        /// </summary>
        private static string Texto_Sql(object valor)
        {
            return valor == null ? "" : valor.ToString().Replace("'", "''");
        }

		/// <summary>
		/// Saves the settings in G and Global for the scale whose key is ID. It builds an UPDATE
		/// whose WHERE clause is condicion appended as given and stores it in Conec.CadenaSelect.
		/// It then mirrors the same values into the in-memory row and passes the row to Conec.Save.
		/// Any exception from conversion, lookup or saving is caught and its message shown in
		/// txtStatus, so callers see none.
		/// </summary>
		private void Guardar_Config(string IP, string ID, string condicion)
		{
            // The statement text is built first, so a value Convert cannot parse ends the method
            // in the catch before the row is touched.
            try{

            // The date is written as a #...# Jet/Access literal in the month-first invariant form
            // MM/dd/yyyy. Numeric fields are unquoted and go through
            // Convert.ToInt32, so one non-numeric value throws before anything is saved. Setting
            // pendiente = 1 marks the scale as pending.
            Conec.CadenaSelect = "UPDATE Basculas SET actualizado = #" + G.MyDateShort.Date.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "#" +
                ",align1 = '" + Texto_Sql(G.user_headers[0].centrado) + "', align10 = '" + Texto_Sql(G.user_headers[9].centrado) + "'" +
                ",align2 = '" + Texto_Sql(G.user_headers[1].centrado) + "', align3 = '" + Texto_Sql(G.user_headers[2].centrado) + "'" +
                ",align4 = '" + Texto_Sql(G.user_headers[3].centrado) + "', align5 = '" + Texto_Sql(G.user_headers[4].centrado) + "'" +
                ",align6 = '" + Texto_Sql(G.user_headers[5].centrado) + "', align7 = '" + Texto_Sql(G.user_headers[6].centrado) + "'" +
                ",align8 = '" + Texto_Sql(G.user_headers[7].centrado) + "', align9 = '" + Texto_Sql(G.user_headers[8].centrado) + "'" +
                ",letra1 = " + Convert.ToInt32(G.user_headers[0].tam) + ", letra10 = " + Convert.ToInt32(G.user_headers[9].tam) + "" +
                ",letra2 = " + Convert.ToInt32(G.user_headers[1].tam) + ", letra3 = " + Convert.ToInt32(G.user_headers[2].tam) + "" +
                ",letra4 = " + Convert.ToInt32(G.user_headers[3].tam) + ", letra5 = " + Convert.ToInt32(G.user_headers[4].tam) + "" +
                ",letra6 = " + Convert.ToInt32(G.user_headers[5].tam) + ", letra7 = " + Convert.ToInt32(G.user_headers[6].tam) + "" +
                ",letra8 = " + Convert.ToInt32(G.user_headers[7].tam) + ", letra9 = " + Convert.ToInt32(G.user_headers[8].tam) + "" +
                ",encabezado1 = '" + Texto_Sql(G.user_headers[0].texto) + "', encabezado10 = '" + Texto_Sql(G.user_headers[9].texto) + "'" +
                ",encabezado2 = '" + Texto_Sql(G.user_headers[1].texto) + "', encabezado3 = '" + Texto_Sql(G.user_headers[2].texto) + "'" +
                ",encabezado4 = '" + Texto_Sql(G.user_headers[3].texto) + "', encabezado5 = '" + Texto_Sql(G.user_headers[4].texto) + "'" +
                ",encabezado6 = '" + Texto_Sql(G.user_headers[5].texto) + "', encabezado7 = '" + Texto_Sql(G.user_headers[6].texto) + "'" +
                ",encabezado8 = '" + Texto_Sql(G.user_headers[7].texto) + "', encabezado9 = '" + Texto_Sql(G.user_headers[8].texto) + "'" +
                ",ancho_1 = " + Convert.ToInt32(Global.user_formato2.ancho_medio[0]) + ",ancho_2 = " + Convert.ToInt32(Global.user_formato2.ancho_medio[1]) +
                ",ancho_3 = " + Convert.ToInt32(Global.user_formato2.ancho_medio[2]) + ",largo_1 = " + Convert.ToInt32(Global.user_formato2.largo_medio[0]) +
                ",largo_2 = " + Convert.ToInt32(Global.user_formato2.largo_medio[1]) + ",largo_3 = " + Convert.ToInt32(Global.user_formato2.largo_medio[2]) +
                ",separacion_1 = " + Convert.ToInt32(Global.user_formato2.separacion_medio[0]) + ", separacion_2 = " + Convert.ToInt32(Global.user_formato2.separacion_medio[1]) +
                ", separacion_3 = " + Convert.ToInt32(Global.user_formato2.separacion_medio[2]) +
                ",barcode_personal_nopesa = '" + Texto_Sql(G.user_codigoxprodnopesados) + "',locked = " + Convert.ToInt16(G.user_locked) +
                ",barcode_personal_prod = '" + Texto_Sql(G.user_codigoxprod) + "', barcode_ticket = " + Convert.ToInt32(G.user_formato.codigo_ticket) +
                ",barcode_personal_ticket = '" + Texto_Sql(G.user_codigoxticket) + "', barcode_prod = " + Convert.ToInt32(G.user_formato.codigo_xprod) +
                ",c_etiqueta = " + Convert.ToInt32(G.user_contrasteetiqueta) + ",prefijo = " + Convert.ToInt32(G.user_prefijo  )+ 
                ",c_papel = " + Convert.ToInt32(G.user_contrastepapel) + ", departamento = " + Convert.ToInt32(G.user_depto) +
                ",formato_etiq_conti = " + Convert.ToInt32(G.user_formato.for_econt) + ", formato_etiq_csepa = " + Convert.ToInt32(G.user_formato.for_ecs) +
                ",formato_etiq_ssepa = "+ Convert.ToInt32(G.user_formato.for_ess) + ", formato_papel =  " + Convert.ToInt32(G.user_formato.for_papel)  +
                ",p_descuentos = " + Convert.ToInt32(G.user_descuentos) + ", p_devoluciones = " + Convert.ToInt32(G.user_devoluciones) +
                ", pendiente = 1,posdef1 = '" + Texto_Sql(Global.user_formato1_posdef) + "', posdef2 = '" + Texto_Sql(Global.user_formato2_posdef) +
                "', posdef3 = '" + Texto_Sql(Global.user_formato3_posdef) + "',possize1 = '" + Texto_Sql(Global.user_formato1_possize) +
                "', possize2 = '" + Texto_Sql(Global.user_formato2_possize) + "', possize3 = '" + Texto_Sql(Global.user_formato3_possize) +
                "',pss_operario = '"+ Texto_Sql(G.user_password) + "', pss_supervisor = '" + Texto_Sql(G.user_supervisor) +
                "', devpass = "+ Convert.ToInt16(G.user_devpass) + ", despass = " + Convert.ToInt16(G.user_despass) +                 
                ",Nencabezados = " + Convert.ToInt32(G.user_numenca) + ", Ningredientes = " + Convert.ToInt32(G.user_numing) +
                ", tipoimp = " +Convert.ToInt16(G.user_formato.tipoimpresion) +  ",t_impresion = "+ Convert.ToInt32(G.user_formato.medio_imp) +
                ", t_impresion_etiq = " + Convert.ToInt32(G.user_formato.for_econt_tipoimpre) +",t_impresion_papel = " + Convert.ToInt32(G.user_formato.for_papel_tipoimpre) +
                ",cartucho = " + Convert.ToInt16(G.user_cartucho) + ",tfecha = '" + Texto_Sql(G.user_tfecha) + "', tpeso = '" + Texto_Sql(G.user_tpeso) +
                "', tprecio = '" + Texto_Sql(G.user_tprecio) + "',ttextofechacad = '" + Texto_Sql(G.user_tfechacad) + "', ttotal = '" + Texto_Sql(G.user_ttotal) +
                "', tvendedor = '" + Texto_Sql(G.user_tvendedor) + "',tmensaje = '" + Texto_Sql(G.user_tadicional) +"',u_llave = "+ Convert.ToInt32(G.user_llave) +
                ",u_varios = " + Convert.ToInt32(G.user_varios) + ", u_vendedores = "+ Convert.ToInt32(G.user_vendedores) +
                ", t_scroll = '" + Texto_Sql(G.user_scroll) + "' WHERE " + condicion;

            // The row is looked up only after the statement is stored. If the key is missing, Find
            // returns null and BeginEdit throws into the catch, with Conec.CadenaSelect already
            // holding the new statement.
            DataRow rowTarget = Conec.dbDataSet.Tables[Conec.NombreTabla].Rows.Find(Convert.ToInt16(ID));
            // The date box is updated before the save, so it shows the new date even when saving
            // fails.
            this.ult_act.Text = G.MyDateShort.Date.ToShortDateString()  ;            
            
            // BeginEdit defers the row's change events and constraint checks until EndEdit, so the
            // assignments below form one edit. The row uses Convert.ToInt16 where the statement
            // used Convert.ToInt32, so a value above 32767 passes the statement build but throws
            // here, before EndEdit runs.
            rowTarget.BeginEdit();
            rowTarget["p_devoluciones"] = Convert.ToInt16(G.user_devoluciones);
            rowTarget["p_descuentos"] = Convert.ToInt16(G.user_descuentos  );
            rowTarget["u_vendedores" ] = Convert.ToInt16(G.user_vendedores  );
            rowTarget["u_varios"] = Convert.ToInt16(G.user_varios);
            rowTarget["u_llave"] = Convert.ToInt16(G.user_llave);
            rowTarget["c_papel"] = Convert.ToInt16(G.user_contrastepapel );
            rowTarget["c_etiqueta"] = Convert.ToInt16(G.user_contrasteetiqueta);
            rowTarget["t_impresion_papel"] = Convert.ToInt16(G.user_formato.for_papel_tipoimpre  );
            rowTarget["t_impresion_etiq"] = Convert.ToInt16(G.user_formato.for_econt_tipoimpre);
            rowTarget["t_impresion"] = Convert.ToInt16(G.user_formato.medio_imp  );
            rowTarget["formato_papel"] = Convert.ToInt16(G.user_formato.for_papel);
            rowTarget["formato_etiq_csepa"] = Convert.ToInt16(G.user_formato.for_ecs);
            rowTarget["formato_etiq_conti"] = Convert.ToInt16(G.user_formato.for_econt);
            rowTarget["formato_etiq_ssepa"] = Convert.ToInt16(G.user_formato.for_ess);
            // t_scroll is stored as text, matching the quoted literal in the statement.
            rowTarget["t_scroll"] = G.user_scroll.ToString();
            rowTarget["barcode_prod"] = Convert.ToInt16(G.user_formato.codigo_xprod );
            rowTarget["barcode_ticket"] = Convert.ToInt16(G.user_formato.codigo_ticket);
            rowTarget["barcode_personal_ticket"] = G.user_codigoxticket  ;
            rowTarget["barcode_personal_prod"] =   G.user_codigoxprod  ;
            rowTarget["barcode_personal_nopesa"] = G.user_codigoxprodnopesados;
            rowTarget["locked"] = Convert.ToInt16(G.user_locked );
            rowTarget["cartucho"] = Convert.ToInt16(G.user_cartucho  );
            rowTarget["pendiente"] = 1;
            rowTarget["pss_supervisor"] = G.user_supervisor;
            rowTarget["pss_operario"] = G.user_password;
            rowTarget["devpass"] = Convert.ToInt16(G.user_devpass);
            rowTarget["despass"] = Convert.ToInt16(G.user_despass);
            rowTarget["departamento"] = Convert.ToInt16(G.user_depto );
            rowTarget["prefijo"] = Convert.ToInt16(G.user_prefijo );
            rowTarget["tipoimp"] = Convert.ToInt16(G.user_formato.tipoimpresion);         
            // The three media sizes are parsed from the Global.user_formato2 strings, index 0 to 2
            // into the columns suffixed _1 to _3.
            rowTarget["largo_1"] = Convert.ToInt16(Global.user_formato2.largo_medio[0] );
            rowTarget["ancho_1"] = Convert.ToInt16(Global.user_formato2.ancho_medio[0] );
            rowTarget["separacion_1"] = Convert.ToInt16(Global.user_formato2.separacion_medio[0]);
            rowTarget["largo_2"] = Convert.ToInt16(Global.user_formato2.largo_medio[1]);
            rowTarget["ancho_2"] = Convert.ToInt16(Global.user_formato2.ancho_medio[1]);
            rowTarget["separacion_2"] = Convert.ToInt16(Global.user_formato2.separacion_medio[1]);
            rowTarget["largo_3"] = Convert.ToInt16(Global.user_formato2.largo_medio[2]);
            rowTarget["ancho_3"] = Convert.ToInt16(Global.user_formato2.ancho_medio[2]);
            rowTarget["separacion_3"] = Convert.ToInt16(Global.user_formato2.separacion_medio[2]);            
            rowTarget["tprecio"] = G.user_tprecio;
            rowTarget["tpeso"] = G.user_tpeso;
            rowTarget["ttotal"] = G.user_ttotal;
            rowTarget["tfecha"] = G.user_tfecha;
            rowTarget["ttextofechacad"] = G.user_tfechacad;
            rowTarget["tvendedor"] = G.user_tvendedor;
            rowTarget["tmensaje"] = G.user_tadicional;          
            // Slots 0 to 9 go to encabezado1 to encabezado10, and letra and align below follow the
            // same mapping.
            rowTarget["encabezado1"] = G.user_headers[0].texto ;
            rowTarget["encabezado2"] = G.user_headers[1].texto ;
            rowTarget["encabezado3"] = G.user_headers[2].texto ;
            rowTarget["encabezado4"] = G.user_headers[3].texto ;
            rowTarget["encabezado5"] = G.user_headers[4].texto ;
            rowTarget["encabezado6"] = G.user_headers[5].texto ;
            rowTarget["encabezado7"] = G.user_headers[6].texto ;
            rowTarget["encabezado8"] = G.user_headers[7].texto ;
            rowTarget["encabezado9"] = G.user_headers[8].texto ;
            rowTarget["encabezado10"] = G.user_headers[9].texto ;
            rowTarget["letra1"] = Convert.ToInt16(G.user_headers[0].tam );
            rowTarget["letra2"] = Convert.ToInt16(G.user_headers[1].tam );
            rowTarget["letra3"] = Convert.ToInt16(G.user_headers[2].tam );
            rowTarget["letra4"] = Convert.ToInt16(G.user_headers[3].tam );
            rowTarget["letra5"] = Convert.ToInt16(G.user_headers[4].tam );
            rowTarget["letra6"] = Convert.ToInt16(G.user_headers[5].tam );
            rowTarget["letra7"] = Convert.ToInt16(G.user_headers[6].tam );
            rowTarget["letra8"] = Convert.ToInt16(G.user_headers[7].tam );
            rowTarget["letra9"] = Convert.ToInt16(G.user_headers[8].tam );
            rowTarget["letra10"] = Convert.ToInt16(G.user_headers[9].tam );
            rowTarget["align1"] = G.user_headers[0].centrado ;
            rowTarget["align2"] = G.user_headers[1].centrado ;
            rowTarget["align3"] = G.user_headers[2].centrado ;
            rowTarget["align4"] = G.user_headers[3].centrado ;
            rowTarget["align5"] = G.user_headers[4].centrado ;
            rowTarget["align6"] = G.user_headers[5].centrado ;
            rowTarget["align7"] = G.user_headers[6].centrado ;
            rowTarget["align8"] = G.user_headers[7].centrado ;
            rowTarget["align9"] = G.user_headers[8].centrado ;
            rowTarget["align10"] = G.user_headers[9].centrado ;            
            rowTarget["Nencabezados"] = Convert.ToInt16(G.user_numenca);
            rowTarget["Ningredientes"] = Convert.ToInt16(G.user_numing );
            rowTarget["posdef1"] = Global.user_formato1_posdef;
            rowTarget["possize1"] = Global.user_formato1_possize;
            rowTarget["posdef2"] = Global.user_formato2_posdef;
            rowTarget["possize2"] = Global.user_formato2_possize;
            rowTarget["posdef3"] = Global.user_formato3_posdef;
            rowTarget["possize3"] = Global.user_formato3_possize;
            // The row gets the current culture's short date text, not the MM/dd/yyyy literal used
            // in the statement.
            rowTarget["actualizado"] = G.MyDateShort.Date.ToShortDateString();
            // EndEdit commits the assigned values and raises the deferred row events.
            rowTarget.EndEdit();


       // Conec.Save receives cmRegister and the row by reference. On true, the form is refreshed
       // through Mostrar_Datos with cmRegister.Position and the same ID, so the controls show the
       // row as it now stands.
       if(Conec.Save(ref cmRegister,ref rowTarget))
              {
                    Mostrar_Datos(cmRegister.Position, ID);
                    }else
			{
			// On failure, entry 10 of Global.M_Error is shown in the column chosen by
			// Global.idioma.
			MessageBox.Show(Global.M_Error[10,Global.idioma] .ToString ());
			}
            
            }catch(Exception e){this.txtStatus.Text  = e.Message.ToString();}
    
		}


	}
}
