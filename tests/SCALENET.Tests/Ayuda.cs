using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using SCALENET;

namespace SCALENET.Tests
{
	/// <summary>
	/// Lo que las pruebas usan para manejar las ventanas del programa: metodos y campos
	/// privados y la barra de herramientas.
	/// </summary>
	public static class Ayuda
	{
		/// <summary>
		/// Llama a un metodo privado de un objeto del programa (un manejador de eventos).
		/// </summary>
		public static object Llamar(object o, string metodo, params object[] args)
		{
			MethodInfo m = null;
			for (Type t = o.GetType(); m == null; t = t.BaseType)
				m = t.GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
			try
			{
				return m.Invoke(o, args);
			}
			catch (TargetInvocationException ex)
			{
				ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
				return null;
			}
		}

		public static T Campo<T>(object o, string nombre)
		{
			for (Type t = o.GetType(); ; t = t.BaseType)
			{
				FieldInfo f = t.GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
				if (f != null)
					return (T)f.GetValue(o);
			}
		}

		/// <summary>Un clic en el boton i de la barra toolBar1, con el manejador de la ventana.</summary>
		public static void Boton(Form f, int i)
		{
			ToolBar b = Campo<ToolBar>(f, "toolBar1");
			Llamar(f, "toolBar1_ButtonClick", b, new ToolBarButtonClickEventArgs(b.Buttons[i]));
		}
	}

	/// <summary>
	/// Contesta los dialogos que el programa abre durante una prueba, con el bucle de mensajes
	/// del propio dialogo: guarda el texto de cada MessageBox y lo cierra con Si (o Aceptar), y
	/// llena el dialogo Rango con desde y hasta y el de guardar archivo con archivo.
	/// </summary>
	public class Mensajes : IDisposable
	{
		public List<string> textos = new List<string>();
		public int desde, hasta;
		public string archivo;
		private System.Windows.Forms.Timer reloj = new System.Windows.Forms.Timer();

		public Mensajes()
		{
			reloj.Interval = 100;
			reloj.Tick += Cerrar;
			reloj.Start();
		}

		private void Cerrar(object sender, EventArgs e)
		{
			List<Form> abiertas = new List<Form>();
			foreach (Form f in Application.OpenForms)
				abiertas.Add(f);
			foreach (Form f in abiertas)
			{
				Rango r = f as Rango;
				if (r != null && r.Visible)
				{
					r.desde.Text = desde.ToString();
					r.hasta.Text = hasta.ToString();
					r.aceptar.PerformClick();
				}
				if (f.GetType().Name == "DialogForm" && f.Visible)
				{
					FileDialog d = Ayuda.Campo<CommonDialog>(f, "owner") as FileDialog;
					Ayuda.Campo<ComboBox>(d, "fileNameComboBox").Text = archivo;
					Ayuda.Llamar(d, "OnClickOpenSaveButton", null, EventArgs.Empty);
				}
				if (f.GetType().Name != "MessageBoxForm")
					continue;
				textos.Add(Ayuda.Campo<string>(f, "msgbox_text"));
				MessageBoxButtons b = Ayuda.Campo<MessageBoxButtons>(f, "msgbox_buttons");
				f.DialogResult = b == MessageBoxButtons.YesNo || b == MessageBoxButtons.YesNoCancel ? DialogResult.Yes : DialogResult.OK;
			}
		}

		public void Dispose()
		{
			reloj.Stop();
			reloj.Dispose();
		}
	}
}
