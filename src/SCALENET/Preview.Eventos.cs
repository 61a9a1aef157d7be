/*
 * Handles the editing of a 20-row by 3-column grid of labels, Label1, indexed row * 3 + column,
 * where each cell holds a field whose first letter is its code and whose Tag holds its size. A
 * right click opens the List1 menu, which leads to the field list List2, the size list List3 or
 * clearing the cell, and Frame1.Tag carries the clicked cell's index between these handlers.
 * Dragging from List4 or from a cell sends the pasar label, and Label1_DragDrop passes it to
 * colocar_label, which applies the same row rules as List2. button1_Click checks the estimated
 * height against the length in Text2 and writes the grid into the Global slots chosen by G_frame.
 */
using System;
using System.Windows.Forms;

namespace SCALENET
{
	/// <summary>
	/// vista previa
	/// </summary>
	public partial class Preview : Form
	{
		/// <summary>
		/// Maps a one-letter field code to its localized name, read from Global.M_Error at the row
		/// picked by the letter and the column Global.idioma. Letters without a case give "", which
		/// buscar_campo treats as an unknown field; one special character is tested first and gets
		/// a composed text that no case overrides.
		/// </summary>
		private string campo(string letra)
		{
			string text1 = "";
			if (letra == System.Convert.ToString('\x0022'))
			{
				text1 = System.Convert.ToString('\x0022') + "-Espacio";
			}

			switch (letra)
			{
				case "!":
					text1 = Global.M_Error[251 , Global.idioma].ToString();
					break;
				case "C":
					text1 = Global.M_Error[240 , Global.idioma].ToString();
					break;
				case "F":
					text1 = Global.M_Error[242 , Global.idioma].ToString();
					break;
				case "E":
					text1 = Global.M_Error[230 , Global.idioma].ToString();
					break;
				case "G":
					text1 = Global.M_Error[244 , Global.idioma].ToString();
					break;
				case "H":
					text1 = Global.M_Error[246 , Global.idioma].ToString();
					break;
				case "I":
					text1 = Global.M_Error[239 , Global.idioma].ToString();
					break;
				case "N":
					text1 = Global.M_Error[231 , Global.idioma].ToString();
					break;
				case "P":
					text1 = Global.M_Error[235 , Global.idioma].ToString();
					break;
				case "T":
					text1 = Global.M_Error[237 , Global.idioma].ToString();
					break;
				case "s":
					text1 = Global.M_Error[238 , Global.idioma].ToString();
					break;
				case "v":
					text1 = Global.M_Error[247 , Global.idioma].ToString();
					break;
				case "V":
					text1 = Global.M_Error[248 , Global.idioma].ToString();
					break;
				case "W":
					text1 = Global.M_Error[233 , Global.idioma].ToString();
					break;
				case "c":
					text1 = Global.M_Error[250 , Global.idioma].ToString();
					break;
				case "m":
					text1 = Global.M_Error[245 , Global.idioma].ToString();
					break;
				case "w":
					text1 = Global.M_Error[232 , Global.idioma].ToString();
					break;
				case "p":
					text1 = Global.M_Error[234 , Global.idioma].ToString();
					break;
				case "r":
					text1 = Global.M_Error[249 , Global.idioma].ToString();
					break;
				case "t":
					text1 = Global.M_Error[236 , Global.idioma].ToString();
					break;
				case "f":
					text1 = Global.M_Error[241 , Global.idioma].ToString();
					break;
				case "g":
					text1 = Global.M_Error[243 , Global.idioma].ToString();
					break;
			}

			return text1;
		}

		/// <summary>
		/// Validates the layout and saves it. The first pass estimates the needed height in mm: the
		/// largest size in each row adds 2 for size 1 or 2, 3 for size 3 or 4 and 4 for size 5 or
		/// 6, and every cell starting with C adds 12. Example: one row with sizes 1 and 3 plus a C
		/// cell gives 3 + 12 = 15, the margin of 4 makes 19, so a length of 18 in Text2 is refused.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			int num2;
			int num1 = 0;
			int num4 = 0;
			int num5 = 0;
			string text1 = "";
			string text2 = "";
			int num3 = 0;
			while (num3 < 20)
			{
				num4 = 0;
				num2 = 0;
				while (num2 < 3)
				{
					try 
					{ 
						// Tags ".", "" and " " mean no size and are skipped; any other Tag must
						// parse as a number, or the catch reports the error.
						if ((((this.Label1[num1].Tag.ToString() != ".") && (this.Label1[num1].Tag.ToString() != "")) && (this.Label1[num1].Tag.ToString() != " ")) && (System.Convert.ToInt16(this.Label1[num1].Tag.ToString()) > num4))
						{
							num4 = System.Convert.ToInt16(this.Label1[num1].Tag);
						}
						if ((this.Label1[num1].Text != "") && (this.Label1[num1].Text.IndexOf("C" , 0 , 1) >= 0))
						{
							num5 += 12;
						}
						num1++;
					}
					catch (Exception exception1) 
					{
						MessageBox.Show(exception1.Message);
					}
					num2++;
				}

				switch (num4)
				{
					case 1:
						num5 += 2;
						break;
					case 2:
						num5 += 2;
						break;
					case 3:
						num5 += 3;
						break;
					case 4:
						num5 += 3;
						break;
					case 5:
						num5 += 4;
						break;
					case 6:
						num5 += 4;
						break;
				}
				num3++;
			}
			// 4 mm are added as a margin before comparing with the length in Text2. When G_frame
			// is "8" the excess is accepted as long as the width in Text1 is at least 18; in every
			// other refused case the form stays open.
			if ((num5 + 4) > System.Convert.ToInt16(this.Text2.Text))
			{
				if (this.G_frame != "8")
				{
					object[] objArray1 = new object[] { Global.M_Error[79, Global.idioma].ToString(), num5, "mm", '\x000d', Global.M_Error[80, Global.idioma].ToString(), this.Text2.Text, "mm" };
					MessageBox.Show(string.Concat(objArray1));
					return;
				}
				if (System.Convert.ToInt16(this.Text1.Text) < 0x12)
				{
					object[] objArray2 = new object[] { Global.M_Error[81, Global.idioma].ToString(), this.Text1.Text, "mm", '\x000d', Global.M_Error[82, Global.idioma].ToString() };
					MessageBox.Show(string.Concat(objArray2));
					return;
				}
			}
			// The second pass flattens the grid row by row: text1 takes the first letter of each
			// cell, or "." for an empty one, so it always has 60 characters, while text2 appends
			// each Tag as text, so its length follows the Tag contents.
			num1 = 0;
			num3 = 0;
			while (num3 < 20)
			{
				num2 = 0;
				while (num2 < 3)
				{
					if (this.Label1[num1].Text.Length > 0)
					{
						text1 = text1 + this.Label1[num1].Text.Substring(0, 1);
						text2 = text2 + this.Label1[num1].Tag;
					}
					else
					{
						text1 = text1 + ".";
						text2 = text2 + ".";
					}
					num1++;
					num2++;
				}
				num3++;           
			}
			// G_frame picks which of three Global slots receives the layout and the width, length
			// and spacing texts; any other value saves nothing but still closes the form.
			switch (G_frame)
			{
				case "2":
					Global.user_formato1_posdef = text1;
					Global.user_formato1_possize = text2;
					Global.user_formato2.ancho_medio[0] = this.Text1.Text;
					Global.user_formato2.largo_medio[0] = this.Text2.Text;
					Global.user_formato2.separacion_medio[0] = this.Text3.Text;
					break;
				case "5":
					Global.user_formato2_posdef = text1;
					Global.user_formato2_possize = text2;
					Global.user_formato2.ancho_medio[1] = this.Text1.Text;
					Global.user_formato2.largo_medio[1] = this.Text2.Text;
					Global.user_formato2.separacion_medio[1] = this.Text3.Text;
					break;
				case "8":
					Global.user_formato3_posdef = text1;
					Global.user_formato3_possize = text2;
					Global.user_formato2.ancho_medio[2] = this.Text1.Text;
					Global.user_formato2.largo_medio[2] = this.Text2.Text;
					Global.user_formato2.separacion_medio[2] = this.Text3.Text;
					break;
			}
			base.Close();
		}

		/// <summary>
		/// Hides the three pop-up lists when something is dropped on the frame.
		/// </summary>
		private void Frame1_DragDrop(System.Windows.Forms.Control Source, int X, int Y)
		{
			this.List1.Visible = false;
			this.List2.Visible = false;
			this.List3.Visible = false;
		}

		/// <summary>
		/// Starts dragging a field from List4. The pasar label carries the item text, and its Tag
		/// "L" tells Label1_DragDrop that the source is a list, so the field is copied rather than
		/// moved.
		/// </summary>
		private void List4_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			ListBox list1 = (ListBox) sender;
			int num1 = list1.SelectedIndex;
 
            if (((e.Button == MouseButtons.Left) && !this.formato_locked))
			{
				this.pasar.Left = e.X + list1.Left;
				this.pasar.Top = e.Y + list1.Top;
				this.pasar.Text = list1.Items[num1].ToString();
				this.pasar.Tag = "L";
				this.pasar.DoDragDrop(this.pasar , DragDropEffects.Copy);
			}
		}

		/// <summary>
		/// Finds the clicked cell's position in Label1 by Name and hides any open pop-up list. It
		/// then opens the List1 menu on a right click, or starts dragging a non-empty cell on a
		/// left click; both are blocked while formato_locked is set.
		/// </summary>
		private void Label1_MouseDown(object sender, MouseEventArgs e)
		{
            Label label1 = ((Label)sender);
			label1.Select();
			int num1 = 0;
			for (int num2 = 0; num2 <= (this.Label1.Length - 1); num2++)  
			{
               
				if (this.Label1[num2].Name == label1.Name)
				{
					num1 = num2;
					break;
				}
			}
			this.List1.Visible = false;
			this.List2.Visible = false;
			this.List3.Visible = false;
            if ((e.Button == MouseButtons.Right) && !this.formato_locked)
			{
				// Frame1.Tag keeps the cell index for the List1, List2 and List3 handlers that run
				// after the menu choice.
				this.Frame1.Tag = num1;
                this.List1.Top = this.Label1[num1].Top;
                this.List1.Left = this.Label1[num1].Left;

				this.List1.Visible = true;
				this.List1.Focus();
			}
			else if (!(label1.Text == ""))
			{  
				if (((e.Button == MouseButtons.Left) && !this.formato_locked))
				{
					this.pasar.Left = e.X + label1.Left;
					this.pasar.Top = e.Y + label1.Top;
					this.pasar.Text = label1.Text;
					// A numeric Tag marks the drag as coming from this cell, so a drop moves the
					// field and empties this cell.
					this.pasar.Tag = num1;
					this.pasar.DoDragDrop(this.pasar, DragDropEffects.Copy);
				}
			}
		}

		/// <summary>
		/// Escape or a loss of focus closes each pop-up list without applying a choice.
		/// </summary>
		private void List1_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				this.List1.Visible = false;
			}
		}

		private void List1_LostFocus(object sender, System.EventArgs e)
		{
			this.List1.Visible = false;
		}

		private void List2_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				this.List2.Visible = false;
			}
		}

		private void List2_LostFocus(object sender, System.EventArgs e)
		{
			this.List2.Visible = false;
		}

		private void List3_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				this.List3.Visible = false;
			}
		}

		private void List3_LostFocus(object sender, System.EventArgs e)
		{
			this.List3.Visible = false;
		}

		private void Text1_LostFocus(object sender, System.EventArgs e)
		{
			// Only the upper bound is enforced: width 56, length 250 and spacing 10 mm. A text that
			// is not a number also takes the bound.
			int valor;
			if (!int.TryParse(this.Text1.Text, out valor) || valor > 0x38)
			{
				this.Text1.Text = "56";
			}
		}

		private void Text2_LostFocus(object sender, System.EventArgs e)
		{
			int valor;
			if (!int.TryParse(this.Text2.Text, out valor) || valor > 250)
			{
				this.Text2.Text = "250";
			}
		}

		private void Text3_LostFocus(object sender, System.EventArgs e)
		{
			int valor;
			if (!int.TryParse(Text3.Text, out valor) || valor > 10)
			{
				this.Text3.Text = "10";
			}
		}

		/// <summary>
		/// Wires the mouse and drag handlers on every grid label and enables dropping on it; each
		/// call adds another full set of handlers.
		/// </summary>
		private void asignarEventos()
		{
            foreach (System.Windows.Forms.Label obj in Label1)
			{
				obj.MouseDown +=new MouseEventHandler(Label1_MouseDown);
				obj.DragDrop +=new DragEventHandler(Label1_DragDrop);   
				obj.DragEnter +=new DragEventHandler(Label1_DragEnter);
				obj.DragOver +=new DragEventHandler(Label1_DragOver);
				obj.AllowDrop = true;
			};
		}

		/// <summary>
		/// Reports whether the letter is a known field (campo gives text) that already sits in some
		/// cell, which callers use to refuse a second copy. "!" never counts, so it may repeat, and
		/// letters without a campo name are never reported. The break leaves only the inner loop,
		/// but flag1 stays true once set.
		/// </summary>
		private bool buscar_campo(string aa)
		{
			bool flag1 = false;
			int num1 = 0;
			for (int num2 = 0; num2 < 20; num2++)
			{
				for (int num3 = 0; num3 < 3; num3++)
				{
					if ((((this.campo(aa) != "") && (aa != "!")) && ((this.Label1[num1].Text != "") && (this.Label1[num1].Text.Substring(0, 1) == aa))))
					{
						flag1 = true;
						break;
					}
					num1++;
				}
			}
			return flag1;
		}

		/// <summary>
		/// Places the field chosen in List2 into the cell at Frame1.Tag, after refusing a duplicate
		/// with message 101. num1 is the 1-based cell number, so num1 % 3 gives the column: 1 for
		/// the first, 2 for the second and 0 for the third.
		/// </summary>
		private void List2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string text1 = "";
			int num1 = Convert.ToInt16(this.Frame1.Tag) + 1;

            text1 = this.List2.Text.Substring(0, 1);
			int num2 = 0;
			if (!this.buscar_campo(text1))
			{
                // E, C, I, N, m, ! and s take a whole row: the row is cleared, then E, I, N, ! and
                // s go to its first cell while C and m stay in the chosen column. Example:
                // Frame1.Tag 5 gives num1 6, 6 % 3 is 0, so cells 3 to 5 are cleared, num2 is 2
                // and E lands in Label1[3].
                if (((((text1 == "") || (text1 == "E")) || ((text1 == "C") || (text1 == "I"))) || ((text1 == "N") || (text1 == "m"))) || ((text1 == "!") || (text1 == "s")))
				{
					if ((num1 % 3) == 0)
					{
						num1 -= 3;
						num2 = 2;
					}
					else if ((num1 % 3) == 2)
					{
						num1 -= 2;
						num2 = 1;
					}
					else
					{
						num1--;
					}
					this.Label1[num1].Text = "";
					this.Label1[num1].Tag = "";
					this.Label1[num1 + 1].Text = "";
					this.Label1[num1 + 1].Tag = "";
					this.Label1[num1 + 2].Text = "";
					this.Label1[num1 + 2].Tag = "";
					// num1 returns to the chosen cell here, so C and m keep their column.
					num1 = Convert.ToInt16(this.Frame1.Tag) + 1;
					if ((((text1 == "E") || (text1 == "I")) || ((text1 == "N") || (text1 == "!"))) || (text1 == "s"))
					{
						num1 -= num2;
					}
				}
				else if ((num1 % 3) == 0)
				{
					// For any other field only the row's first cell is freed, and only when it
					// holds a row-taking letter; num1 - 3, num1 - 2 or num1 - 1 each point at that
					// first cell, depending on the column.
					if (this.Label1[num1 - 3].Text == "")
					{
						this.Label1[num1 - 3].Text = "";
						this.Label1[num1 - 3].Tag = "";
					}
					else if (((((((this.Label1[num1 - 3].Text.IndexOf("E" , 0 , 1) >= 0) || (this.Label1[num1 - 3].Text.IndexOf("C" , 0 , 1) >= 0)) || (this.Label1[num1 - 3].Text.IndexOf("I" , 0 , 1) >= 0)) || (this.Label1[num1 - 3].Text.IndexOf("N" , 0 , 1) >= 0)) || (this.Label1[num1 - 3].Text.IndexOf("m" , 0 , 1) >= 0)) || (this.Label1[num1 - 3].Text.IndexOf("!" , 0 , 1) >= 0)) || (this.Label1[num1 - 3].Text.IndexOf("s" , 0 , 1) >= 0))
					{
						this.Label1[num1 - 3].Text = "";
						this.Label1[num1 - 3].Tag = "";
					}
				}
				else if ((num1 % 3) == 2)
				{
					if (this.Label1[num1 - 2].Text == "")
					{
						this.Label1[num1 - 2].Text = "";
						this.Label1[num1 - 2].Tag = "";
					}
					else if (((((((this.Label1[num1 - 2].Text.IndexOf("E" , 0 , 1) >= 0) || (this.Label1[num1 - 2].Text.IndexOf("C" , 0 , 1) >= 0)) || (this.Label1[num1 - 2].Text.IndexOf("I" , 0 , 1) >= 0)) || (this.Label1[num1 - 2].Text.IndexOf("N" , 0 , 1) >= 0)) || (this.Label1[num1 - 2].Text.IndexOf("m" , 0 , 1) >= 0)) || (this.Label1[num1 - 2].Text.IndexOf("!" , 0 , 1) >= 0)) || (this.Label1[num1 - 2].Text.IndexOf("s" , 0 , 1) >= 0))
					{
						this.Label1[num1 - 2].Text = "";
						this.Label1[num1 - 2].Tag = "";
					}
				}
				else if (this.Label1[num1 - 1].Text == "")
				{
					this.Label1[num1 - 1].Text = "";
					this.Label1[num1 - 1].Tag = "";
				}
				else if (((((((this.Label1[num1 - 1].Text.IndexOf("E" , 0 , 1) >= 0) || (this.Label1[num1 - 1].Text.IndexOf("C" , 0 , 1) >= 0)) || (this.Label1[num1 - 1].Text.IndexOf("I" , 0 , 1) >= 0)) || (this.Label1[num1 - 1].Text.IndexOf("N" , 0 , 1) >= 0)) || (this.Label1[num1 - 1].Text.IndexOf("m" , 0 , 1) >= 0)) || (this.Label1[num1 - 1].Text.IndexOf("!" , 0 , 1) >= 0)) || (this.Label1[num1 - 1].Text.IndexOf("s" , 0 , 1) >= 0))
				{
					this.Label1[num1 - 1].Text = "";
					this.Label1[num1 - 1].Tag = "";
				}
				// The field is written with Tag "1", the default size.
				this.Label1[num1 - 1].Text = this.List2.Text;
				this.Label1[num1 - 1].Tag = "1";
				this.List2.Visible = false;
			}
			else
			{
				this.List2.Visible = false;
				MessageBox.Show(Global.M_Error[101 , Global.idioma].ToString());
			}
		}

		private void List3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Stores the chosen size as the 1-based list position in the cell's Tag.
			this.Label1[Convert.ToInt16(this.Frame1.Tag)].Tag = this.List3.SelectedIndex + 1;
			this.List3.Visible = false;
		}

		/// <summary>
		/// Acts on the context menu: item 0 opens the field list, item 1 the size list and item 2
		/// empties the cell.
		/// </summary>
		private void List1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.List1.Visible = false;
			if (this.List1.SelectedIndex == 0)
			{
				this.List2.Top = this.List1.Top;
				this.List2.Left = this.List1.Left;
				this.List2.Visible = true;
				this.List2.Focus();
			}
			if (this.List1.SelectedIndex == 1)
			{
				// An empty cell has no size to change, so message 84 is shown instead.
				if (this.Label1[Convert.ToInt16(this.Frame1.Tag)].Text == "")
				{
					MessageBox.Show(Global.M_Error[84 , Global.idioma].ToString());
				}
				else if ((this.Label1[Convert.ToInt16(this.Frame1.Tag)].Text.Substring(0, 1) == "E") || (this.Label1[Convert.ToInt16(this.Frame1.Tag)].Text.Substring(0, 1) == "C"))
				{
					// E and C cells take no size, so the size list stays hidden.
					this.List3.Visible = false;
				}
				else
				{
					// The current size is preselected before the list is shown; if this changes
					// the selection, List3_SelectedIndexChanged runs and hides the list, and the
					// lines below show it again.
					this.List3.SelectedIndex = Convert.ToInt16(this.Label1[Convert.ToInt16(this.Frame1.Tag)].Tag) - 1;

                    this.List3.Top = this.List1.Top;
                    this.List3.Left = this.List1.Left;

					this.List3.Visible = true;
					this.List3.Focus();
				}
			}
			if (this.List1.SelectedIndex == 2)
			{
				this.Label1[Convert.ToInt16(this.Frame1.Tag)].Text = "";
				this.Label1[Convert.ToInt16(this.Frame1.Tag)].Tag = "";
			}
		}

		/// <summary>
		/// Closes without writing anything to Global.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// Linear search of Label1 by control Name; gives -1 when no label matches.
		/// </summary>
		private int indice(string Name)
		{
			for (int num1 = 0; num1 < this.Label1.Length; num1++)
			{

                if (this.Label1[num1].Name == Name)
                {
					return num1;
				}
			}
			return -1;
		}

		/// <summary>
		/// Outlines the cell under the pointer and removes the border from all others, so only the
		/// current drop target is marked.
		/// </summary>
		private void Label1_DragOver(object sender, DragEventArgs e)
		{
            Label label1 = ((Label)sender);


			for (int num1 = 0; num1 < this.Label1.Length; num1++)
			{
				if (label1.Name != this.Label1[num1].Name)
				{
					this.Label1[num1].BorderStyle = BorderStyle.None;
				}
			}
			label1.BorderStyle = BorderStyle.FixedSingle;
		}

		private void Label1_DragEnter(object sender, DragEventArgs e)
		{     
			// Only drags carrying a Label, as pasar does, get the Copy effect that lets the drop
			// happen.
			if (e.Data.GetDataPresent("System.Windows.Forms.Label"))
			{
                e.Effect = DragDropEffects.Copy;
			}
		}

		/// <summary>
		/// Puts field etique into cell Index with the same row rules as List2_SelectedIndexChanged.
		/// op 1 is a move from cell Index2, which is emptied afterwards; op 0 is a copy from a
		/// list. A row-taking letter already in the row's first cell leaves everything unchanged.
		/// </summary>
		private void colocar_label(Label etique, int op, int Index, int Index2)
		{  
			string text1 = "";
			int num1 = Index + 1;
			int num2 = 0;
			text1 = etique.Text.Substring(0, 1);
			if (((((text1 == "") || (text1 == "E")) || ((text1 == "C") || (text1 == "I"))) || ((text1 == "N") || (text1 == "m"))) || ((text1 == "!") || (text1 == "s")))
			{
				if ((num1 % 3) == 0)
				{
					num1 -= 3;
					num2 = 2;

				}
				else if ((num1 % 3) == 2)
				{
					num1 -= 2;
					num2 = 1;

				}
				else
				{
					num1--;
				}
				if ((this.Label1[num1].Text.Length > 0) && (text1 == this.Label1[num1].Text.Substring(0, 1)))
				{
					return;
				}
				this.Label1[num1].Text = "";
				this.Label1[num1].Tag = "";
				Label1[num1 + 1].Text = "";
				Label1[num1 + 1].Tag = "";
				Label1[num1 + 2].Text = "";
				Label1[num1 + 2].Tag = "";
				num1 = Index + 1;
				if ((((text1 == "E") || (text1 == "I")) || ((text1 == "N") || (text1 == "!"))) || (text1 == "s"))
				{
					num1 -= num2;

				}
			}
			else if ((num1 % 3) == 0)
			{
				// The row's first cell is cleared when it is empty or holds a row-taking letter;
				// the empty test comes first, so Substring never runs on an empty text.
				if ((((this.Label1[num1 - 3].Text == "") || (Label1[num1 - 3].Text.Substring(0, 1) == "E")) || ((Label1[num1 - 3].Text.Substring(0, 1) == "C") || (Label1[num1 - 3].Text.Substring(0, 1) == "I"))) || (((Label1[num1 - 3].Text.Substring(0, 1) == "N") || (Label1[num1 - 3].Text.Substring(0, 1) == "m")) || ((Label1[num1 - 3].Text.Substring(0, 1) == "!") || (Label1[num1 - 3].Text.Substring(0, 1) == "s"))))
				{
					Label1[num1 - 3].Text = "";
					Label1[num1 - 3].Tag = "";
				}
			}
			else if ((num1 % 3) == 2)
			{
				if ((((this.Label1[num1 - 2].Text == "") || (Label1[num1 - 2].Text.Substring(0, 1) == "E")) || ((Label1[num1 - 2].Text.Substring(0, 1) == "C") || (Label1[num1 - 2].Text.Substring(0, 1) == "I"))) || (((Label1[num1 - 2].Text.Substring(0, 1) == "N") || (Label1[num1 - 2].Text.Substring(0, 1) == "m")) || ((Label1[num1 - 2].Text.Substring(0, 1) == "!") || (Label1[num1 - 2].Text.Substring(0, 1) == "s"))))
				{
					Label1[num1 - 2].Text = "";
					Label1[num1 - 2].Tag = "";
				}
			}
			else if ((((Label1[num1 - 1].Text == "") || (Label1[num1 - 1].Text.Substring(0, 1) == "E")) || ((Label1[num1 - 1].Text.Substring(0, 1) == "C") || (Label1[num1 - 1].Text.Substring(0, 1) == "I"))) || (((Label1[num1 - 1].Text.Substring(0, 1) == "N") || (Label1[num1 - 1].Text.Substring(0, 1) == "m")) || ((Label1[num1 - 1].Text.Substring(0, 1) == "!") || (Label1[num1 - 1].Text.Substring(0, 1) == "s"))))
			{
				Label1[num1 - 1].Text = "";
				Label1[num1 - 1].Tag = "";
			}
			// Resetting the border removes the outline drawn by Label1_DragOver.
			if (op == 1)
			{
				Label1[num1 - 1].Text = etique.Text;
				Label1[num1 - 1].Tag = "1";
                Label1[num1 - 1].BorderStyle = BorderStyle.None;
				Label1[Index2].Text = "";
				Label1[Index2].Tag = "";
			}
			else
			{
				Label1[num1 - 1].Text = etique.Text;
				Label1[num1 - 1].Tag = "1";
                Label1[num1 - 1].BorderStyle = BorderStyle.None;
			}
		}

		/// <summary>
		/// Reads pasar back from the drag data. A Tag starting with "L" means a field from a list,
		/// checked for duplicates before copying; otherwise the Tag is the source cell index, and
		/// the field moves unless it lands on its own cell or the source is empty.
		/// </summary>
		private void Label1_DragDrop(object sender, DragEventArgs e)
		{  
			Label label1 = (Label) sender;
			Label label2 = (Label) e.Data.GetData("System.Windows.Forms.Label");
			int num2 = indice(label1.Name);
			string text1;
			if (label2.Tag.ToString().Substring(0, 1) == "L")
			{
				text1 = label2.Text.Substring(0, 1);
				if (!this.buscar_campo(text1))
				{
					this.colocar_label(label2, 0, num2, 0);
				}
				else
				{
					// On a refused drop the outline is removed here, since colocar_label does not
					// run.
					label1.BorderStyle = BorderStyle.None;
					MessageBox.Show(Global.M_Error[101 , Global.idioma].ToString());
				}
			}
			else
			{
				int num1 = Convert.ToInt16(label2.Tag);
				if ((num2 != num1) && (label2.Text != ""))
				{
					this.colocar_label(label2, 1, num2, num1);
				}
			}
		}
	}
}
