/*
 * Sets up a Windows Forms window for one of the frame codes "0" to "8". The constructor picks a
 * pos/size string pair and three text values for the code: locked codes use fixed literals and
 * disable the inputs, while codes "2", "5" and "8" read their values from Global and leave more
 * inputs editable. It then walks both strings one character at a time to fill the sixty format
 * labels through the Label1 array, and loads four list boxes from Global.M_Error rows, with List4
 * repeating List2. The code is kept in G_frame, and Dispose releases the designer container before
 * the base form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SCALENET
{
	public partial class Preview : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox Text1;
		private System.Windows.Forms.Label Shape1;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.ListBox List3;
		private System.Windows.Forms.ListBox List2;
		private System.Windows.Forms.ListBox List1;
		private System.Windows.Forms.TextBox Text3;
		private System.Windows.Forms.TextBox Text2;
		private System.Windows.Forms.Label label84;
		private System.Windows.Forms.Label label85;
		private System.Windows.Forms.Label label82;
		private System.Windows.Forms.Label label81;
		private System.Windows.Forms.Label label80;
		private System.Windows.Forms.Label label71;
		private System.Windows.Forms.Label label70;
		private System.Windows.Forms.Label label63;
		private System.Windows.Forms.Label label62;
		private System.Windows.Forms.Label label61;
		private System.Windows.Forms.Label label60;
		private System.Windows.Forms.Button button1;
		/// <summary>
		/// True when the constructor chose one of the fixed-literal codes ("0", "1", "3", "4", "6",
		/// "7"); false for "2", "5" and "8".
		/// </summary>
		bool formato_locked;
		private System.Windows.Forms.GroupBox Frame1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label22;
		/// <summary>
		/// Holds the sixty format labels in display order, so position k in the pos and size
		/// strings maps to Label1[k]; for1 sits at index 0 and for60 at index 59, whatever order
		/// the fields are declared in.
		/// </summary>
		System.Windows.Forms.Label []Label1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label83;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label for45;
		private System.Windows.Forms.Label for44;
		private System.Windows.Forms.Label for43;
		private System.Windows.Forms.Label for42;
		private System.Windows.Forms.Label for41;
		private System.Windows.Forms.Label for40;
		private System.Windows.Forms.Label for39;
		private System.Windows.Forms.Label for38;
		private System.Windows.Forms.Label for37;
		private System.Windows.Forms.Label for36;
		private System.Windows.Forms.Label for35;
		private System.Windows.Forms.Label for34;
		private System.Windows.Forms.Label for33;
		private System.Windows.Forms.Label for32;
		private System.Windows.Forms.Label for31;
		private System.Windows.Forms.Label for30;
		private System.Windows.Forms.Label for29;
		private System.Windows.Forms.Label for28;
		private System.Windows.Forms.Label for27;
		private System.Windows.Forms.Label for26;
		private System.Windows.Forms.Label for25;
		private System.Windows.Forms.Label for24;
		private System.Windows.Forms.Label for23;
		private System.Windows.Forms.Label for22;
		private System.Windows.Forms.Label for21;
		private System.Windows.Forms.Label for20;
		private System.Windows.Forms.Label for19;
		private System.Windows.Forms.Label for18;
		private System.Windows.Forms.Label for17;
		private System.Windows.Forms.Label for16;
		private System.Windows.Forms.Label for15;
		private System.Windows.Forms.Label for14;
		private System.Windows.Forms.Label for13;
		private System.Windows.Forms.Label for12;
		private System.Windows.Forms.Label for11;
		private System.Windows.Forms.Label for7;
		private System.Windows.Forms.Label for9;
		private System.Windows.Forms.Label for8;
		private System.Windows.Forms.Label for10;
		private System.Windows.Forms.Label for6;
		private System.Windows.Forms.Label for5;
		private System.Windows.Forms.Label for4;
		private System.Windows.Forms.Label for3;
		private System.Windows.Forms.Label for2;
		private System.Windows.Forms.Label for1;
		private System.Windows.Forms.Label for60;
		private System.Windows.Forms.Label for59;
		private System.Windows.Forms.Label for58;
		private System.Windows.Forms.Label for57;
		private System.Windows.Forms.Label for56;
		private System.Windows.Forms.Label for55;
		private System.Windows.Forms.Label for54;
		private System.Windows.Forms.Label for53;
		private System.Windows.Forms.Label for52;
		private System.Windows.Forms.Label for51;
		private System.Windows.Forms.Label for50;
		private System.Windows.Forms.Label for49;
		private System.Windows.Forms.Label for48;
		private System.Windows.Forms.Label for47;
		private System.Windows.Forms.Label for46;
		private System.Windows.Forms.Label pasar;
		private System.Windows.Forms.ListBox List4;
		/// <summary>
		/// Holds the frame code passed to the constructor, assigned as its last step, so other
		/// members of the class can see which case was chosen.
		/// </summary>
		string	G_frame;


		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// frame selects the case in the switch below and must be one of "0" to "8". Any other
		/// value leaves pos and size as empty strings, and the first Substring call in the label
		/// loop then throws ArgumentOutOfRangeException.
		/// </summary>
		public Preview(string frame)
		{
			//
			// Requis pour la prise en charge du concepteur Windows Forms
			//
			InitializeComponent();

			// Set after InitializeComponent so that this value replaces whatever Location the
			// designer code assigned.
			this.Location = new System.Drawing.Point(100, 100);
			// Color.Empty means no color of the form is drawn as transparent.
			this.TransparencyKey = System.Drawing.Color.Empty;

			//Eventi per click del mouse sulla tabella Lockabili
			this.List4.MouseDown+=new MouseEventHandler(List4_MouseDown);

			//Eventi per Lostfocus sulle Textbox
			this.Text1.LostFocus +=new EventHandler(Text1_LostFocus);
			this.Text2.LostFocus +=new EventHandler(Text2_LostFocus);
			this.Text3.LostFocus +=new EventHandler(Text3_LostFocus);

			
			//Array di indirizzamento campi formato
			Label1=new System.Windows.Forms.Label[60];
			// Each assignment ties array slot n-1 to label for n; the fill loop below depends on
			// this exact order.
			Label1[0]=this.for1;Label1[1]=this.for2;Label1[2]=this.for3;Label1[3]=this.for4;Label1[4]=this.for5;
			Label1[5]=this.for6;Label1[6]=this.for7;Label1[7]=this.for8;Label1[8]=this.for9;Label1[9]=this.for10;
			Label1[10]=this.for11;Label1[11]=this.for12;Label1[12]=this.for13;Label1[13]=this.for14;Label1[14]=this.for15;
			Label1[15]=this.for16;Label1[16]=this.for17;Label1[17]=this.for18;Label1[18]=this.for19;Label1[19]=this.for20;
			Label1[20]=this.for21;Label1[21]=this.for22;Label1[22]=this.for23;Label1[23]=this.for24;Label1[24]=this.for25;
			Label1[25]=this.for26;Label1[26]=this.for27;Label1[27]=this.for28;Label1[28]=this.for29;Label1[29]=this.for30;
			Label1[30]=this.for31;Label1[31]=this.for32;Label1[32]=this.for33;Label1[33]=this.for34;Label1[34]=this.for35;
			Label1[35]=this.for36;Label1[36]=this.for37;Label1[37]=this.for38;Label1[38]=this.for39;Label1[39]=this.for40;
			Label1[40]=this.for41;Label1[41]=this.for42;Label1[42]=this.for43;Label1[43]=this.for44;Label1[44]=this.for45;
			Label1[45]=this.for46;Label1[46]=this.for47;Label1[47]=this.for48;Label1[48]=this.for49;Label1[49]=this.for50;
			Label1[50]=this.for51;Label1[51]=this.for52;Label1[52]=this.for53;Label1[53]=this.for54;Label1[54]=this.for55;
			Label1[55]=this.for56;Label1[56]=this.for57;Label1[57]=this.for58;Label1[58]=this.for59;Label1[59]=this.for60;



			//Evento assegnazione and attribuzione campi formato
			asignarEventos();

			string pos, size;
			pos = "";
			size="";
			// Enabled by default so the editable codes ("2", "5", "8") keep the button; each
			// locked case turns it off again.
			button1.Enabled=true;

			//--> Formato locked <--//

			switch (frame)
			{
				// Locked code: fixed strings and values, with all three text boxes, List4 and
				// button1 disabled.
				case "0":
					pos = "...E..N..I..f.gF.GwptWPT....C..m............................";		
					size = "...1..4..1..1.12.2111336....8..2............................";		
					Text1.Text = "56";
					Text2.Text = "44";
					Text3.Text = "3";
					Text1.Enabled=false;
					Text2.Enabled=false;
					Text3.Enabled=false;
					List4.Enabled=false;
					button1.Enabled = false;
					formato_locked=true;
					break;

				case "1":
					pos = "...C..!..N..I..f.gFHG...wptWPT.m............................";		
					size = "...8..1..4..1..1.1333...111336.2............................";		
					Text1.Text = "56";
					Text2.Text = "44";
					Text3.Text = "3";
					Text1.Enabled=false;
					Text2.Enabled=false;
					Text3.Enabled=false;
					button1.Enabled = false;
					List4.Enabled=false;
					formato_locked=true;
					break;

				// Editable code backed by slot 0 of the user_formato2 arrays and by the
				// user_formato1 pos/size pair; no control is disabled here.
				case "2":
					pos			= Global.user_formato1_posdef;
					size		= Global.user_formato1_possize;
					Text1.Text	= Global.user_formato2.ancho_medio[0];
					Text2.Text	= Global.user_formato2.largo_medio[0];
					Text3.Text	= Global.user_formato2.separacion_medio[0];
					formato_locked=false;
					break;

				case "3":
					pos = "...E..N..I..f.gF.GwptWPT.C..m...............................";		
					size = "...1..3..1..1.11.1111333.8..2...............................";		
					Text1.Text = "48";
					Text2.Text = "40";
					Text3.Text = "2";
					Text1.Enabled=false;
					Text2.Enabled=false;
					Text3.Enabled=false;
					button1.Enabled = false;
					List4.Enabled=false;
					formato_locked=true;
					break;

				case "4":
					pos = ".......N....f.gF.G!..pw.PW.tT..C.E..........................";		
					size = ".......6....1.11.11..11.33.36..8............................";		
					Text1.Text = "48";
					Text2.Text = "40";
					Text3.Text = "2";
					Text1.Enabled=false;
					Text2.Enabled=false;
					Text3.Enabled=false;
					button1.Enabled = false;
					List4.Enabled=false;
					formato_locked=true;
					break;

				// Same pattern as "2", but with slot 1 and the user_formato2 pos/size pair.
				case "5":
					pos			= Global.user_formato2_posdef;
					size		= Global.user_formato2_possize;
					Text1.Text	= Global.user_formato2.ancho_medio[1];
					Text2.Text	= Global.user_formato2.largo_medio[1];
					Text3.Text	= Global.user_formato2.separacion_medio[1];
					formato_locked=false;
					break;
				
				case "6":
					pos = "...E..............wptN..WPTs...C..m.........................";		
					size = "...1..............2223..3365...8..2.........................";		
					Text1.Text = "56";
					// For codes "6" and "7", Text2 and Text3 are fixed at "0" instead of the
					// values used by the other locked codes.
					Text2.Text = "0";
					Text3.Text = "0";
					Text1.Enabled=false;
					Text2.Enabled=false;
					Text3.Enabled=false;
					button1.Enabled = false;
					List4.Enabled=false;
					formato_locked=true;
					break;
				
				case "7":
					pos = "...FHcrV.E........wptN..WPTs...C..m.........................";		
					size = "...22223.1........2223..3365...8..2.........................";		
					Text1.Text = "56";
					Text2.Text = "0";
					Text3.Text = "0";
					Text1.Enabled=false;
					Text2.Enabled=false;
					Text3.Enabled=false;
					button1.Enabled = false;
					List4.Enabled=false;
					formato_locked=true;
					break;

				case "8":
					pos			= Global.user_formato3_posdef;
					size		= Global.user_formato3_possize;
					Text1.Text	= Global.user_formato2.ancho_medio[2];
					Text2.Text	= Global.user_formato2.largo_medio[2];
					Text3.Text	= Global.user_formato2.separacion_medio[2];
					Text2.Enabled=false;
					Text3.Enabled=false;
					formato_locked=false;
					break;

			}
			//Popolamento Label formato
			int j;
			int i,k;
			k=0;
			// The 20 by 3 nested loops just count k from 0 to 59, once per label; j and i are not
			// used inside the loop.
			for (j=0; j<20; j++)
			{
				for (i=0; i<3; i++)
				{
					// Example for code "0" at k = 3: pos has 'E' there, so for4 shows campo("E");
					// size has '1' there, so its Tag becomes "1". At k = 0 both strings hold '.',
					// so for1 shows campo(".") and gets Tag "0".
					Label1[k].Text = campo(pos.Substring(k,1).ToString());
					// A '.' in size means no value for that slot, stored as the string "0" so that
					// every Tag holds a one-character string.
					if (size.Substring(k,1).ToString()!=".")
						Label1[k].Tag=size.Substring(k,1).ToString();
					else
						Label1[k].Tag = "0";
					k++;
				}
			}

			//Carico info campi formato lista1
			List1.Items.Add(Global.M_Error[226,Global.idioma].ToString());
			// List1 gets rows 226 to 229; every row is read with Global.idioma as the second
			// index.
			List1.Items.Add(Global.M_Error[227,Global.idioma].ToString());
			List1.Items.Add(Global.M_Error[228,Global.idioma].ToString());
			List1.Items.Add(Global.M_Error[229,Global.idioma].ToString());
			//Carico info campi formato lista2
			List2.Items.Add(Global.M_Error[230,Global.idioma].ToString());
			List2.Items.Add(Global.M_Error[231,Global.idioma].ToString());
			List2.Items.Add(Global.M_Error[232,Global.idioma].ToString());
			List2.Items.Add(Global.M_Error[233,Global.idioma].ToString());
			List2.Items.Add(Global.M_Error[234,Global.idioma].ToString());
			List2.Items.Add(Global.M_Error[235,Global.idioma].ToString());
			List2.Items.Add(Global.M_Error[236,Global.idioma].ToString());
			List2.Items.Add(Global.M_Error[237,Global.idioma].ToString());
			// Only code "8" gets row 238, so List2 holds 22 entries for that code and 21 for the
			// others, and every later entry shifts down by one position.
			if (frame=="8")
			{
				List2.Items.Add(Global.M_Error[238,Global.idioma].ToString());
			}
			List2.Items.Add(Global.M_Error[239,Global.idioma].ToString());
			List2.Items.Add(Global.M_Error[240,Global.idioma].ToString());
			List2.Items.Add(Global.M_Error[241,Global.idioma].ToString());
			List2.Items.Add(Global.M_Error[242,Global.idioma].ToString());
			List2.Items.Add(Global.M_Error[243,Global.idioma].ToString());
			List2.Items.Add(Global.M_Error[244,Global.idioma].ToString());
			List2.Items.Add(Global.M_Error[245,Global.idioma].ToString());
			List2.Items.Add(Global.M_Error[246,Global.idioma].ToString());
			List2.Items.Add(Global.M_Error[247,Global.idioma].ToString());
			List2.Items.Add(Global.M_Error[248,Global.idioma].ToString());
			List2.Items.Add(Global.M_Error[249,Global.idioma].ToString());
			List2.Items.Add(Global.M_Error[250,Global.idioma].ToString());
			List2.Items.Add(Global.M_Error[251,Global.idioma].ToString());
			//Carico info campi formato lista 3
			List3.Items.Add(Global.M_Error[252,Global.idioma].ToString());
			// List3 gets rows 252 to 257, six entries, the same for every code.
			List3.Items.Add(Global.M_Error[253,Global.idioma].ToString());
			List3.Items.Add(Global.M_Error[254,Global.idioma].ToString());
			List3.Items.Add(Global.M_Error[255,Global.idioma].ToString());
			List3.Items.Add(Global.M_Error[256,Global.idioma].ToString());
			List3.Items.Add(Global.M_Error[257,Global.idioma].ToString());

			// List4 repeats List2 row for row, including the frame "8" condition, so a given index
			// names the same entry in both lists.
			List4.Items.Add(Global.M_Error[230,Global.idioma].ToString());
			List4.Items.Add(Global.M_Error[231,Global.idioma].ToString());
			List4.Items.Add(Global.M_Error[232,Global.idioma].ToString());
			List4.Items.Add(Global.M_Error[233,Global.idioma].ToString());
			List4.Items.Add(Global.M_Error[234,Global.idioma].ToString());
			List4.Items.Add(Global.M_Error[235,Global.idioma].ToString());
			List4.Items.Add(Global.M_Error[236,Global.idioma].ToString());
			List4.Items.Add(Global.M_Error[237,Global.idioma].ToString());
			if (frame=="8")
			{
				List4.Items.Add(Global.M_Error[238,Global.idioma].ToString());
			}
			List4.Items.Add(Global.M_Error[239,Global.idioma].ToString());
			List4.Items.Add(Global.M_Error[240,Global.idioma].ToString());
			List4.Items.Add(Global.M_Error[241,Global.idioma].ToString());
			List4.Items.Add(Global.M_Error[242,Global.idioma].ToString());
			List4.Items.Add(Global.M_Error[243,Global.idioma].ToString());
			List4.Items.Add(Global.M_Error[244,Global.idioma].ToString());
			List4.Items.Add(Global.M_Error[245,Global.idioma].ToString());
			List4.Items.Add(Global.M_Error[246,Global.idioma].ToString());
			List4.Items.Add(Global.M_Error[247,Global.idioma].ToString());
			List4.Items.Add(Global.M_Error[248,Global.idioma].ToString());
			List4.Items.Add(Global.M_Error[249,Global.idioma].ToString());
			List4.Items.Add(Global.M_Error[250,Global.idioma].ToString());
			List4.Items.Add(Global.M_Error[251,Global.idioma].ToString());

			// Stored last, after all controls are filled.
			G_frame = frame;
		}

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed resources are released only on an explicit Dispose call (disposing is true),
			// not when the finalizer calls this method.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Always runs, whatever the value of disposing, so the base form releases its own
			// resources.
			base.Dispose( disposing );
		}
	}
}
