/*
 * Sends the lines of ejecuta.txt through an MSComm serial control under one timer, waiting for an
 * "END" reply between lines, or, when built with no arguments, only collects what the device
 * already has buffered. The four-argument constructor starts a transfer only when op is 2, through
 * enviar2, which opens the port and reader and starts timer2. While continuar is true, a timer2
 * tick reads and sends one line. After that, ticks call Recibir_COM, which reads the ComBuffer
 * filled by Comm1_OnComm and sets continuar true again on "END". An "Error" reply empties
 * recibe.txt and restarts the transfer from the first line.
 */
using System;
using System.Drawing;
using System.Threading;
using System.IO;
using System.Windows.Forms;
using MSCommLib;

namespace SCALENET
{
    public partial class AvanceSerialCorte : System.Windows.Forms.Form
    {

        private System.Windows.Forms.ComboBox ComPort;
        private AxMSCommLib.AxMSComm Comm1;
        private System.Windows.Forms.ProgressBar Bar2;
        private System.Windows.Forms.Label txtStatus;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.RichTextBox txtMensaje;
        private System.Windows.Forms.Button button1;
        public static long num_posicion;
        DateTime tiempoa, tiempob;
        int cc;
        char[] car;
        string G_frame;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label txtavance;
        private int tipo_envio;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.Label txt;

        int tiempo;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Button button3;
        /// <summary>
        /// Filled by Comm1_OnComm and emptied each time Recibir_COM runs.
        /// </summary>
        string ComBuffer;
        string[] baud;
        string setting;
        /// <summary>
        /// Switch between sending and waiting: when true, the next timer2 tick sends a line; when
        /// false, the tick looks for a reply. conectar and Recibir_COM set it to true; sending a
        /// line, the disconnect reply and the finish set it to false.
        /// </summary>
        private bool continuar = true;
        int T_car;
        /// <summary>
        /// Counts receive reads that brought data; timer2_Tick abandons the transfer while this is
        /// still zero.
        /// </summary>
        int conec;
        System.IO.StreamReader srRead = null;
        /// <summary>
        /// One-character buffer reused by every read of srRead.
        /// </summary>
        char[] buffer = new char[1];

        public AvanceSerialCorte()
        {

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            TransparencyKey = Color.Empty;
            baud = new string[] { "Ninguno", "4800", "9600", "19200", "38400" };

            try
            {

                conec = 0;
                ComBuffer = "";
                // Global.Buad indexes baud: "1" selects "4800", which gives "4800,n,8,1".
                setting = baud[Convert.ToInt16(Global.Buad)];
                // RThreshold is 0 here, so the reply is picked up by the polling loop below.
                conectar_bascula();

                // After a one-second wait the receive buffer is drained until empty, appended to
                // recibe.txt and flagged in Global.envio_dato; three "o" characters are then sent
                // and the port is closed.
                Thread.Sleep(1000);
                do
                {
                    if (Comm1.InBufferCount > 0)
                    {
                        ComBuffer += (string)Comm1.Input;
                        conec++;
                    }
                } while (Comm1.InBufferCount > 0);
                if (ComBuffer.Length > 0)
                {

                    FileStream fs = new FileStream(Global.appPath + "\\recibe.txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
                    StreamWriter m_streamWriter = new StreamWriter(fs);
                    m_streamWriter.Write(ComBuffer);
                    m_streamWriter.Close();
                    Global.envio_dato = true;
                    ComBuffer = "";
                }
                else
                {
                    if (conec == 0)
                        MessageBox.Show(Global.M_Error[26, Global.idioma].ToString());
                }
                Enviar_COM("o"); Enviar_COM("o"); Enviar_COM("o");
                Comm1.PortOpen = false;
            }
            catch (System.Runtime.InteropServices.COMException ex)

            {

                System.Console.WriteLine(ex.Message.ToString());
            }
            catch (System.IO.IOException ex)
            {
                System.Console.WriteLine(ex.InnerException + " " + ex.Message.ToString());

            }


        }

        public AvanceSerialCorte(string IP, int op, int tie, string serie)
        {

            //
            // Required for Windows Form Designer support
            //

            InitializeComponent();
            TransparencyKey = Color.Empty;
            ComPort = new ComboBox();
            baud = new string[] { "Ninguno", "4800", "9600", "19200", "38400" };

            txt.Text = Global.M_Error[169, Global.idioma].ToString()+serie;
            ComBuffer = "";
            setting = baud[Convert.ToInt16(Global.Buad)];

            tiempoa = DateTime.Today; tiempob = DateTime.Today;
            tiempo = tie;
            tipo_envio = op;
            try
            {
                FileStream fs = new FileStream(Global.appPath+"\\recibe.txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
                StreamWriter m_streamWriter = new StreamWriter(fs);
                Comm1.RThreshold = 1;    //Se produce un evento de recepción por cada caracter recibido
                conec = 0;
                // Only op 2 starts a transfer. For any other value the form opens idle, and
                // button3_Click does not start one.
                if (tipo_envio == 2)
                {
                    enviar2(tiempo);
                }
                
            }


            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null)
                {
                    components.Dispose();
                }
            base.Dispose(disposing);
        }

        [STAThread]
        private void Avance_Close(object sender, System.EventArgs e)

        {
            this.Close();
        }

        /// <summary>
        /// Reopens the port with RThreshold 1, shows the port in the status, and sends "S". Setting
        /// continuar to true means the first tick sends a line at once, without waiting for a reply
        /// to "S". A COMException only reaches the console.
        /// </summary>
        private void conectar()
        {

            try
            {

                Comm1.CommPort = Convert.ToInt16(Global.P_COMM);
                if (Comm1.PortOpen)
                {
                    Comm1.PortOpen = false;
                }

                Comm1.RThreshold = 1;    //Se produce un evento de recepción por
                Comm1.Settings = setting + ",n,8,1";
                Comm1.Handshaking = HandshakeConstants.comNone;
                Comm1.InputMode = InputModeConstants.comInputModeText;
                Comm1.InputLen = 0;
                Comm1.NullDiscard = false;
                if (!Comm1.PortOpen)
                {
                    Comm1.PortOpen = true;
                }
                txtStatus.Text = Global.M_Error[24, Global.idioma] + Global.P_COMM;
                continuar = true;
                Comm1.Output = "S";


            }

            catch (System.Runtime.InteropServices.COMException ex)

            {

                System.Console.WriteLine(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Same port setup as conectar, but with RThreshold 0, no status or continuar change, and
        /// "O" as the character sent.
        /// </summary>
        private void conectar_bascula()
        {

            try
            {

                Comm1.CommPort = Convert.ToInt16(Global.P_COMM);
                if (Comm1.PortOpen)
                {
                    Comm1.PortOpen = false;
                }

                Comm1.RThreshold = 0;
                Comm1.Settings = setting + ",n,8,1";
                Comm1.Handshaking = HandshakeConstants.comNone;
                Comm1.InputMode = InputModeConstants.comInputModeText;
                Comm1.InputLen = 0;
                Comm1.NullDiscard = false;
                if (!Comm1.PortOpen)
                {
                    Comm1.PortOpen = true;
                }

                Comm1.Output = "O";


            }

            catch (System.Runtime.InteropServices.COMException ex)

            {

                System.Console.WriteLine(ex.Message.ToString());
            }
        }



        /// <summary>
        /// Each tick does one step of the transfer and sends at most one line. timer2 keeps running
        /// while a reply is awaited.
        /// </summary>
        private void timer2_Tick(object sender, System.EventArgs e)
        {
            try
            {
                FileStream fs = new FileStream(Global.appPath + "\\enviar.txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
                StreamWriter m_streamWriter = new StreamWriter(fs);
                if (continuar == true)
                {
                    // Reads up to the end of the line or the file. cc carries over between ticks,
                    // and a character read on one pass is appended on the next, so CR and the
                    // starting zero never reach G_frame.
                    while (srRead.Peek() != -1 && cc != 10)
                    {
                        if (cc > 0 & cc != 13)
                        {
                            G_frame += (char)cc;
                        }
                        srRead.ReadBlock(buffer, 0, 1);
                        cc = buffer[0];
                    }
                    // At end of file the last character read has not been appended yet, because
                    // that happens at the top of the next pass; for a file ending in "XYZ" with no
                    // newline, Z is added here.
                    if (srRead.Peek() == -1 && cc > 0 && cc != 10 && cc != 13)
                    {
                        G_frame += (char)cc;
                        cc = 0;
                    }
                    // Lines over 11 characters are sent with a CR, and continuar goes false first
                    // so that later ticks only look for the reply. Recibir_COM runs right after
                    // sending and takes whatever has already arrived. The return skips the conec
                    // check below.
                    if (G_frame.Length > 11)
                    {
                        continuar = false;
                        Enviar_COM(G_frame + '\r');
                        Recibir_COM();
                        m_streamWriter.WriteLine(G_frame);
                        m_streamWriter.Close();
                        UpdateProgress(G_frame.Length);
                        G_frame = "";
                        cc = 0;
                        return;
                    }
                    else if (srRead.Peek() == -1)
                    {

                        // End of file with no line long enough left: the status shows tiempoa and
                        // the finish time, the disconnect string is sent, and the reader, timer,
                        // port and form are closed.
                        tiempob = System.DateTime.Now;

                        txtStatus.Text = Global.M_Error[25, Global.idioma] + '\r' + tiempoa + '\r' + tiempob;
                        Enviar_COM("000000EDISCONECTING" + '\r');
                        srRead.Close();
                        UpdateProgress(G_frame.Length);

                        continuar = false;
                        timer2.Enabled = false;
                        Comm1.PortOpen = false;
                        Close();
                    }
                    else
                    {
                        // A short line is dropped, and the next tick reads the following one.
                        G_frame = "";
                        cc = 0;
                    }

                }
                else
                {
                    // While waiting, the transfer ends once the reader is at end of file or the
                    // last reply was exactly the disconnect string. When the last line sent ended
                    // the file, Peek already returns -1, so the next tick closes without waiting
                    // for its reply.
                    if (srRead.Peek() == -1 || txtMensaje.Text == "000000EDISCONECTING")
                    {
                            Enviar_COM("000000EDISCONECTING" + '\r');
                            srRead.Close();
                            UpdateProgress(G_frame.Length);
                            timer2.Enabled = false;
                            continuar = false;
                            Comm1.PortOpen = false;
                            Close();
                    }
                    else
                    {
                        // Otherwise the reply received so far is processed; an "END" in it lets
                        // the next tick send.
                        Recibir_COM();
                    }
                }
                // Runs after every tick that did not send a line: if no receive read has delivered
                // data yet, timer2 stops, message 26 is shown and the form closes.
                if (conec == 0)
                {
                    timer2.Stop();
                    MessageBox.Show(Global.M_Error[26, Global.idioma].ToString());

                    timer2.Enabled = false;
                    Comm1.PortOpen = false;
                    Close();
                }
               
            }
            catch (System.Runtime.InteropServices.COMException t)
            {

                System.Console.WriteLine(t.Message.ToString());
            }
            catch (System.Exception t)
            {

                System.Console.WriteLine(t.Message.ToString());
            }
        }
        /// <summary>
        /// Always starts from the first line of ejecuta.txt, creating the file empty if it is
        /// missing. Bar2 spans the file's byte length, and timer2 ticks every tiempo milliseconds.
        /// </summary>
        public void enviar2(int tiempo)
        {
            try
            {
                conectar();
                G_frame = "";
                txtMensaje.Text = "";
                cc = 0;

                //el archivo se abre de lectura/escritura y tiene que permitir compatibilidad con lectura
                srRead = new System.IO.StreamReader(System.IO.File.Open(Global.appPath + "\\ejecuta.txt", FileMode.OpenOrCreate,
                FileAccess.ReadWrite, FileShare.ReadWrite), System.Text.Encoding.ASCII);

                srRead.BaseStream.Seek(0, SeekOrigin.Begin);
                srRead.BaseStream.Position = 0;
                Bar2.Minimum = 0;
                Bar2.Maximum = Convert.ToInt32(srRead.BaseStream.Length);
                Bar2.TabIndex = 0;
                Bar2.Value = 0;
                Bar2.Step = 1;
                timer2.Interval = tiempo;
                timer2.Enabled = true;
                timer2.Start();

            }
            catch (System.Runtime.InteropServices.COMException ex)

            {

                System.Console.WriteLine(ex.Message.ToString());
            }
            catch (System.IO.IOException ex)
            {
                System.Console.WriteLine(ex.InnerException + " " + ex.Message.ToString());

            }

        }

        /// <summary>
        /// Increment stops at Maximum, and reaching it wraps the bar back to Minimum; otherwise
        /// PerformStep adds one. With Maximum 400 and Value 300, a 19-character line gives 319,
        /// then 320, shown as "80%".
        /// </summary>
        private void UpdateProgress(int incremen)
        {
            Bar2.Increment(incremen);

            if (Bar2.Value == Bar2.Maximum)
            {
                Bar2.Value = Bar2.Minimum;
            }
            else
            {
                Bar2.PerformStep();

            }
            txtavance.Text = Bar2.Value.ToString();

            // The rounded percentage of Value over Maximum replaces the raw value written just
            // before.
            txtavance.Text = ((Math.Round((Convert.ToDouble(Bar2.Value) / Convert.ToDouble(Bar2.Maximum)* 100)))).ToString() + "%";
        }
        /// <summary>
        /// Only changes the cursor; no transfer is started here.
        /// </summary>
        private void button3_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
        }

        /// <summary>
        /// Sends only the disconnect string; the port, timer and reader stay as they are.
        /// </summary>
        private void button2_Click(object sender, System.EventArgs e)
        {
            Enviar_COM("000000EDISCONECTING" + '\r');
        }

        /// <summary>
        /// Switches between a 304-pixel and a 560-pixel wide form, using the button text as the
        /// state.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            if (button1.Text == ">")
            {
                this.Size = new Size(560, 128);
                button1.Text = "<";
            }
            else
            {
                this.Size = new Size(304, 128);
                button1.Text = ">";
            }
        }

        /// <summary>
        /// Sends the disconnect string, then closes and disposes the port, stops timer2 and closes
        /// the form.
        /// </summary>
        private void button4_Click(object sender, System.EventArgs e)
        {
            Enviar_COM("000000EDISCONECTING" + '\r');
            Comm1.PortOpen = false;
            Comm1.Dispose();
            timer2.Stop();
            timer2.Enabled = false;
            this.Close();
        }
        

      
        /// <summary>
        /// Appends everything buffered to ComBuffer and counts the read in conec. timer2 code reads
        /// replies only from ComBuffer and checks conec, so both depend on this handler running.
        /// </summary>
        private void Comm1_OnComm(object sender, EventArgs e)
        {
            object O;
            if (Comm1.InBufferCount > 0)
            {
                O = Comm1.Input;
                ComBuffer += O;//lectura
                conec++;

            }

        }

        /// <summary>
        /// Reopens the port, sets continuar to true and sends "S", without touching the reader or
        /// timer.
        /// </summary>
        private void button3_Click_1(object sender, System.EventArgs e)
        {
            conectar();
        }

        /// <summary>
        /// Takes whatever ComBuffer holds at this moment, which may be only part of a reply, and
        /// clears it on every path that does not throw. The checks run in order, so a reply holding
        /// both "END" and "Error" ends in the error restart.
        /// </summary>
        private void Recibir_COM()
        {
            
            txtMensaje.Text = "";

            
            try
            {
                FileStream fs = new FileStream(Global.appPath + "\\recibe.txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
                StreamWriter m_streamWriter = new StreamWriter(fs);
                
                txtMensaje.Text = ComBuffer;
              
                    // "END" anywhere in the text lets the next tick send.
                    if (txtMensaje.Text.IndexOf("END") >= 0)
                {
                    continuar = true;
                }
                // This is an exact match, so the same text followed by a CR or any other character
                // does not match.
                if (txtMensaje.Text == "000000EDISCONECTING")
                {
                    txtStatus.ForeColor = Color.Blue;
                    txtStatus.Text = Global.M_Error[12, Global.idioma];
                    continuar = false;
                }

                // On "Error" the timer stops, FileMode.Create empties recibe.txt, and a new reader
                // at the start of ejecuta.txt replaces srRead. The bar resets and timer2 restarts,
                // so the whole file is sent again from its first line; the error reply itself is
                // not written to the log.
                if (txtMensaje.Text.IndexOf("Error") >= 0)
                {
                    fs.Close();
                    m_streamWriter.Close();
                    timer2.Enabled = false;
                    timer2.Stop();
                    FileStream fs1 = new FileStream(Global.appPath + "\\recibe.txt", FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
                    StreamWriter m_streamWriter1 = new StreamWriter(fs1);
                    m_streamWriter1.Close();
                    fs1.Close();
                    srRead = new System.IO.StreamReader(System.IO.File.Open(Global.appPath + "\\ejecuta.txt", FileMode.OpenOrCreate,
                    FileAccess.ReadWrite, FileShare.ReadWrite), System.Text.Encoding.ASCII);

               
                        //Indico la nueva posición.
                        srRead.BaseStream.Seek(0, SeekOrigin.Begin);
                    srRead.BaseStream.Position = 0;
                    Bar2.Minimum = 0;
                    Bar2.Maximum = Convert.ToInt32(srRead.BaseStream.Length);
                    Bar2.TabIndex = 0;
                    Bar2.Value = 0;
                    Bar2.Step = 1;
                    continuar = true;
                    timer2.Interval = tiempo;
                    timer2.Enabled = true;
                    timer2.Start();
                }
                else
                {
                
                    // Replies without "Error" are appended to recibe.txt as they were received.
                    m_streamWriter.Write(txtMensaje.Text);
                    m_streamWriter.Close();
                }
                ComBuffer = "";

            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine(ex.Message.ToString());
            }
        }
        /// <summary>
        /// Writes dato one character per Output assignment, spinning 100 iterations after each
        /// character and 200 after the string. If the port is closed, the status shows message 26
        /// and the send stops.
        /// </summary>
        private void Enviar_COM(String dato)
        {
           

            car = new char[dato.Length];
            car = dato.ToCharArray();
            T_car = 0;
            try
            {


                while (T_car < car.Length)
                {

                    if (Comm1.PortOpen)
                    {
                        Comm1.Output = Convert.ToString(car[T_car]);
                        Thread.SpinWait(100);
                        T_car++;
                    }
                    else
                    {
                        txtStatus.Text = Global.M_Error[26,Global.idioma];
                        break;
                    }
                }
                Thread.SpinWait(200);

            }
            catch (System.Runtime.InteropServices.COMException e)
            {

                System.Console.WriteLine(e.Message.ToString());
                txtStatus.Text = Global.M_Error[26,Global.idioma];
            }
        }

    }
}
