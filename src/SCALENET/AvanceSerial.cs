/*
 * Sends the lines of ejecuta.txt out through an MSComm serial control and logs each reply, or,
 * when built with no arguments, only collects what the device already has buffered. The
 * four-argument constructor calls enviar, which opens the port with conectar, positions the shared
 * reader srRead and starts timer3. timer3_Tick gathers input into ComBuffer until a CR arrives and
 * hands it to Recibir_COM, which logs it, rewinds on a reply containing "Error", and restarts
 * timer1 so timer1_Tick sends the next line. The static num_posicion holds the count of sent lines
 * across forms and is cleared only when the end of the file is reached.
 */
using System;
using System.Threading;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using MSCommLib;

namespace SCALENET
{
    public partial class AvanceSerial : System.Windows.Forms.Form
    {
           /// <summary>
           /// Sends ejecuta.txt to the scale one line at a time. timer3 polls the port for a reply,
           /// and a reply ending in CR restarts timer1, which sends the next line, so lines go out
           /// strictly one per reply. A line too short to send restarts timer1 for the next one.
           /// </summary>
           private System.Windows.Forms.ComboBox ComPort;
        private AxMSCommLib.AxMSComm Comm1;
        private System.Windows.Forms.ProgressBar Bar2;
        private System.Windows.Forms.Label txtStatus;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.RichTextBox txtMensaje;
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// Number of lines of ejecuta.txt sent so far. Because it is static it outlives the form,
        /// so a later enviar skips that many lines and resumes; timer1_Tick sets it to zero at end
        /// of file, and Recibir_COM lowers it after an error reply.
        /// </summary>
        public static long num_posicion;
        DateTime tiempoa, tiempob;
        /// <summary>
        /// Last character read from srRead, kept between calls: zero means nothing is pending, 10
        /// (LF) ends a line, and 13 (CR) is dropped.
        /// </summary>
        int cc;
        char[] car;
        string G_frame;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label txtavance;
        private int tipo_envio;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.Label txt;
        private int tiempo;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button button3;
        /// <summary>
        /// Reply text joined across timer3 ticks until it holds a CR; Recibir_COM logs it and
        /// clears it.
        /// </summary>
        string ComBuffer;
        /// <summary>
        /// Indexed by Global.Buad; index 0 holds a non-numeric entry, so the numeric rates sit at
        /// indexes 1 through 4.
        /// </summary>
        string[] baud;
        string setting;
        int T_car;
        private System.Windows.Forms.Timer timer3;
        /// <summary>
        /// Counts reads that found data; the parameterless constructor shows an error only while it
        /// is still zero.
        /// </summary>
        int conec;

        /// <summary>
        /// Reader over ejecuta.txt shared by enviar, timer1_Tick and Recibir_COM; its position
        /// marks the next line to send.
        /// </summary>
        System.IO.StreamReader srRead = null;

        public AvanceSerial()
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
                // Global.Buad selects the rate: for example "2" selects "9600", which the connect
                // methods turn into the settings string "9600,n,8,1".
                setting = baud[Convert.ToInt16(Global.Buad)];
                // Opens the port with RThreshold 0, so no receive events fire, and sends "O"; the
                // reply is collected by the polling loop below.
                conectar_bascula();

                // Gives the device one second to answer before the receive buffer is drained.
                Thread.Sleep(1000);
                // With InputLen 0 each Input read takes the whole receive buffer; the loop repeats
                // while more has arrived, so a reply split across reads is joined in ComBuffer.
                do
                {
                    if (Comm1.InBufferCount >0)
                    {
                        ComBuffer += (string)Comm1.Input;
                        conec++;
                    }
                } while (Comm1.InBufferCount > 0);
                if (ComBuffer.Length >0)
                {

                    // Whatever came back is appended to recibe.txt, and Global.envio_dato is set
                    // to mark that data was received.
                    FileStream fs = new FileStream(Global.appPath + "\\recibe.txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
                    StreamWriter m_streamWriter = new StreamWriter(fs);
                    m_streamWriter.Write(ComBuffer);
                    m_streamWriter.Close();
                    Global.envio_dato = true;
                    ComBuffer = "";
                }
                else
                {
                    if (conec ==0)
                     MessageBox.Show(Global.M_Error[26,Global.idioma].ToString());
                }
                // Each Enviar_COM call checks PortOpen itself, so if opening failed none of the
                // three "o" characters are written.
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

        public AvanceSerial(string IP, int op,int  tie,string serie)
        {

            //
            // Required for Windows Form Designer support
            //

            InitializeComponent();
            TransparencyKey = Color.Empty;
            ComPort = new ComboBox();
            baud = new string[] { "Ninguno", "4800", "9600", "19200", "38400" };
            txt.Text= Global.M_Error[169, Global.idioma].ToString() + serie;
            ComBuffer = "";
            setting = baud[Convert.ToInt16(Global.Buad)];
            
            
            tiempoa = DateTime.Today; tiempob = DateTime.Today;
            // tie is used as timer3's Interval in milliseconds, the gap between checks for a
            // reply.
            tiempo = tie;
            tipo_envio = op;
            try
            {
                FileStream fs = new FileStream(Global.appPath + "\\recibe.txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
                StreamWriter m_streamWriter = new StreamWriter(fs);
                Comm1.RThreshold = 1;    //Se produce un evento de recepción por cada caracter recibido
                conec = 0;
                enviar(tiempo);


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
        /// Reopens the port for a transfer. An open port is closed first so the new CommPort and
        /// Settings apply, then it is opened with RThreshold 1, no handshaking and text input, and
        /// "S" is sent. A COMException only reaches the console, so a failed open leaves the port
        /// closed and later Enviar_COM calls show message 26 instead of sending.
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

                Comm1.RThreshold =1;
                Comm1.Settings = setting + ",n,8,1";
                Comm1.Handshaking = HandshakeConstants.comNone;
                Comm1.InputMode = InputModeConstants.comInputModeText;
                Comm1.InputLen = 0;
                Comm1.NullDiscard = false;
                if (!Comm1.PortOpen)
                {
                    Comm1.PortOpen = true;
                }
                txtStatus.Text = Global.M_Error[24,Global.idioma] + Global.P_COMM;
                Comm1.Output = "S";


            }

            catch (System.Runtime.InteropServices.COMException ex)

            {

                System.Console.WriteLine(ex.Message.ToString());
            }
        }
        /// <summary>
        /// Same port setup as conectar, but with RThreshold 0, no status text, and "O" as the
        /// character sent.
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

                Comm1.RThreshold =0;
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
        /// Sends one line per tick. The timer is stopped first so nothing else goes out until
        /// Recibir_COM restarts it after a reply; after a line too short to send it restarts at once.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            try
            {
                timer1.Stop();
                timer1.Enabled = false;
                // Every line that is sent is also appended to enviar.txt.
                FileStream fs = new FileStream(Global.appPath + "\\enviar.txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
                StreamWriter m_streamWriter = new StreamWriter(fs);
                // Peek returns -1 at end of file, which takes the finishing branch.
                if (srRead.Peek() != -1)
                {
                   
                    char[] buffer = new char[1];
                    // A character read on one pass is appended on the next, so the starting zero
                    // and every CR are skipped and the closing LF ends the loop without being
                    // appended. For "ABC\r\n" the passes read A, B, C, CR and LF, and G_frame ends
                    // as "ABC".
                    while (cc != 10)////lee hasta leer el caracter de salto de
                    {
                        if (cc > 0 && cc != 13)
                        {
                            G_frame += (char)cc;
                        }
                        // ReadBlock returns 0 at end of file, which ends a last line that has no
                        // LF.
                        if (srRead.ReadBlock(buffer, 0, 1) == 0)
                            break;
                        cc = buffer[0];
                    }
                    // Lines of 11 characters or fewer, blank lines included, are dropped; longer
                    // lines are sent with a CR appended.
                    if (G_frame.Length > 11)
                    {
                        Enviar_COM(G_frame + '\r');
                        m_streamWriter.WriteLine(G_frame);
                        m_streamWriter.Close();
                        // Advances by the line's character count against Bar2.Maximum, which
                        // enviar sets to the file's byte length.
                        UpdateProgress(G_frame.Length);
                        num_posicion++;
                        G_frame = "";
                        cc = 0;
                        timer3.Enabled = true;
                        timer3.Start();
                    }
                    else
                    {
                        G_frame = "";
                        cc = 0;
                        timer1.Enabled = true;
                        timer1.Start();
                    }
                }
                else
                {
                    // End of file: tiempoa and the finish time are shown, the disconnect string is
                    // sent, the reader, timer3 and port are closed, and num_posicion is cleared so
                    // the next transfer starts at the first line.
                    tiempob = System.DateTime.Now;

                    txtStatus.ForeColor = System.Drawing.Color.Blue;
                    txtStatus.Text = Global.M_Error[25,Global.idioma] + '\r' + tiempoa + '\r' + tiempob;
                    Enviar_COM("000000EDISCONECTING" + '\r');
                    srRead.Close();
                    txtMensaje.Text = "";
                    timer3.Stop();
                    timer3.Enabled = false;
                    num_posicion = 0;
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
        /// Starts or resumes a transfer. It reopens the port, opens ejecuta.txt as ASCII (creating
        /// the file empty if it is missing), moves past the lines already sent, and starts timer3.
        /// button3_Click calls it again, which replaces srRead with a new reader.
        /// </summary>
        public void enviar(int tiempo)
        {
            try
            {
                conectar();
                G_frame = "";
                txtMensaje.Text = "";
                // cc must be zero so that no stale character is put in front of the first line.
                cc = 0;

                //el archivo se abre de lectura/escritura y tiene que permitir compatibilidad con lectura
                srRead = new System.IO.StreamReader(System.IO.File.Open(Global.appPath + "\\ejecuta.txt", FileMode.OpenOrCreate,
                FileAccess.ReadWrite, FileShare.ReadWrite), System.Text.Encoding.ASCII);
                //hasta donde se envio
                if (num_posicion != 0)
                {
                    //Indico la nueva posición.
                    srRead.BaseStream.Seek(0, SeekOrigin.Begin);
                    srRead.BaseStream.Position = 0;
                    // Resume: the same character loop as timer1_Tick skips num_posicion whole
                    // lines while txtStatus counts down. The loop leaves G_frame holding the last
                    // skipped line and cc at 10, so the first timer1 tick sends that line again if
                    // it is longer than 11 characters. The progress bar keeps its earlier values
                    // in this branch.
                    long contador = num_posicion;
                    while (contador != 0)
                    {
                        G_frame = "";
                        cc = 0;
                        char[] buffer = new char[1];
                        while (cc != 10)//lee hasta leer el caracter de salto de
                        {
                            if (cc > 0 && cc != 13)
                            {
                                G_frame += (char)cc;
                            }
                            srRead.ReadBlock(buffer, 0, 1);
                            cc = buffer[0];
                        }

                        contador--;
                        txtStatus.Text = contador.ToString();
                    }
                }
                //Tamaño en %
                else
                {



                    // Progress is measured in bytes: Bar2 runs from zero to the length of
                    // ejecuta.txt.
                    Bar2.Minimum = 0;
                    Bar2.Maximum = Convert.ToInt32(srRead.BaseStream.Length);
                    Bar2.TabIndex = 0;
                    Bar2.Value = 0;
                    Bar2.Step = 1;

                    //Indico la nueva posición.
                    srRead.BaseStream.Seek(0, SeekOrigin.Begin);
                    srRead.BaseStream.Position = 0;

                }
                // timer3 starts first, so the first line waits until the reply to the "S" sent by
                // conectar arrives with a CR and Recibir_COM starts timer1, which then fires 200
                // ms later.
                timer1.Interval = 200;
                timer3.Interval = tiempo;
                timer3.Enabled = true;
                timer3.Start();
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
        /// PerformStep adds one more. With Maximum 100 and Value 90, a 10-character line reaches
        /// 100 and wraps to 0, while a 5-character line gives 95, then 96, shown as "96%".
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
        /// Runs enviar again, which reopens the port and the file and resumes after num_posicion
        /// lines.
        /// </summary>
        private void button3_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            enviar(tiempo);
        }

        /// <summary>
        /// Sends only the disconnect string; the port, timers and reader stay as they are.
        /// </summary>
        private void button2_Click(object sender, System.EventArgs e)
        {
            Enviar_COM("000000EDISCONECTING"+ '\r');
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
        /// Stops and closes everything but leaves num_posicion as it is, so a later transfer
        /// resumes after the lines already sent.
        /// </summary>
        private void button4_Click(object sender, System.EventArgs e)
        {
            Enviar_COM("000000EDISCONECTING" + '\r');
            Comm1.PortOpen = false;
            Comm1.Dispose();
            timer1.Stop();
            timer1.Enabled = false;
            timer3.Stop();
            timer3.Enabled = false;
            this.Close();
        }

        private void button3_Click_1(object sender, System.EventArgs e)
        {
            conectar();
        }


        /// <summary>
        /// Handles one complete reply from timer3_Tick: it shows the reply, appends it to
        /// recibe.txt, clears ComBuffer and restarts timer1, whether or not the reply held an
        /// error.
        /// </summary>
        private void Recibir_COM()
        {

            txtMensaje.Text = "";

            try
            {

                FileStream fs = new FileStream(Global.appPath + "\\recibe.txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
                StreamWriter m_streamWriter = new StreamWriter(fs);

              
                txtMensaje.Text = ComBuffer;

                // On a reply containing "Error" the reader goes back to the start.
                // DiscardBufferedData is needed because the StreamReader reads ahead, so a Seek
                // alone would keep returning old buffered characters. Then num_posicion minus 2
                // lines, but never fewer than zero, are skipped.
                if (txtMensaje.Text.IndexOf("Error") >= 0)
                {
                    srRead.BaseStream.Seek(0, SeekOrigin.Begin);
                    srRead.DiscardBufferedData();
                    srRead.BaseStream.Position = 0;
                    int i = 0;
                    long temp = num_posicion -2;
                    if (temp < 0 )
                    {
                        temp = 0;
                    }
                    while (i < temp)
                    {
                        G_frame = "";
                        cc = 0;
                        char[] buffer = new char[1];
                        while (cc != 10)//lee hasta leer el caracter de salto de
                        {
                            if (cc > 0 && cc != 13)
                            {
                                G_frame += (char)cc;
                            }
                            srRead.ReadBlock(buffer, 0, 1);
                            cc = buffer[0];
                        }
                        i++;
                    }
                    num_posicion = i;
                }
                    m_streamWriter.Write(txtMensaje.Text);
                m_streamWriter.Close();
                ComBuffer = "";
                timer1.Start();
                timer1.Enabled = true;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }



        /// <summary>
        /// Writes dato one character per Output assignment, spinning between characters and after
        /// the last one. SpinWait counts iterations, so the length of the pause depends on the
        /// processor. If the port is closed, the status shows message 26 and the remaining
        /// characters are not sent.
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

                    if (Comm1.PortOpen )
                    {
                        Comm1.Output = Convert.ToString(car[T_car]);
                        Thread.SpinWait(500);
                        T_car++;
                    }
                    else
                    {
                        txtStatus.Text = Global.M_Error[26,Global.idioma];
                        break;
                    }
                   
                }
                Thread.SpinWait(800);


            }
            catch (System.Runtime.InteropServices.COMException e)
            {

                System.Console.WriteLine(e.Message.ToString());
                txtStatus.Text = Global.M_Error[26,Global.idioma];
            }
        }

        /// <summary>
        /// Polls instead of using receive events, appending whatever is buffered on each tick.
        /// Replies split over several ticks are joined; only when ComBuffer holds a CR is the timer
        /// stopped and Recibir_COM called, and any characters after that CR in the same read are
        /// cleared with the rest.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            if (Comm1.InBufferCount > 0)
            {
                object O;
                O = Comm1.Input;
                ComBuffer += Convert.ToString(O);
                conec++;
                if (ComBuffer.IndexOf(  '\r') >=0 )
                {
                    timer3.Stop();
                    timer3.Enabled = false;
                  Recibir_COM();
                }
            }

        }

       
    }
}
