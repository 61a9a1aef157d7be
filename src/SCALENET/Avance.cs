/*
 * Sends the lines of ejecuta.txt one by one to a remote device and logs each reply, while this
 * form shows progress. The constructor shows the form and calls iniciar, which resets the reader,
 * counters and progress bar, then calls conectar. conectar sends the TCP port number to the device
 * in a UDP message on port 1545, listens on that port, and passes the accepted connection to
 * Recibir2 or Recibir3. Those loops write each reply to recibe.txt and call enviar, which takes
 * the next line from the shared reader srRead, sends it, logs it to enviar.txt and advances the
 * bar. Errors and timeouts rewind srRead and make conectar call itself on the next port, all on
 * the UI thread, with Refresh calls repainting the form between blocking socket calls.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Diagnostics;	
	
namespace SCALENET
{
    /// <summary>
    /// Descripción breve de Avance.
    /// </summary>
    public class Avance : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shows socket and I/O error text; enviar and desconectar switch its colour to blue.
        /// </summary>
        public System.Windows.Forms.Label txtStatus;
        /// <summary>
        /// Listening TCP socket bound to the port sent to the device; conectar and conectar_bascula
        /// each create a new one and close it when they end.
        /// </summary>
        private Socket Winsock=null;
        private System.ComponentModel.IContainer components;
        public RichTextBox txtMensaje;
        /// <summary>
        /// Local address found in the constructor; the socket code calls GetIP again instead of
        /// reading this field.
        /// </summary>
        private string txtLocalIP;
        /// <summary>
        /// Start time, set in the constructor; enviar shows it next to tiempob when the file runs
        /// out.
        /// </summary>
        DateTime tiempoa;
        DateTime tiempob;
        /// <summary>
        /// Local UDP endpoint on port 1095, recorded by conectar_bascula; desconectar sends the
        /// disconnect message to it.
        /// </summary>
        IPEndPoint ipe2;
        /// <summary>
        /// Device address with port 0, recorded by conectar_bascula; Recibir2's connection-reset
        /// handler sends the disconnect message to it.
        /// </summary>
        IPEndPoint ipScale2;
        /// <summary>
        /// Reader over ejecuta.txt shared by iniciar, conectar, Recibir2, Recibir3 and enviar. Its
        /// position marks the next line to send, so any rewind of an open reader must also discard
        /// its buffered data.
        /// </summary>
        private StreamReader srRead = null;
        /// <summary>
        /// Transfer type from the caller: 2 selects Recibir2 and any other value selects Recibir3.
        /// </summary>
        int tipo_tras;
        /// <summary>
        /// Static, so every Avance instance shares it; enviar counts sent frames here and sets it
        /// back to 0 at end of file.
        /// </summary>
        private static int num_posicion = 0;
        /// <summary>
        /// Holds the line being read, without CR and LF. A line too short to send stays here and is
        /// joined to the next one, and after a rewind it holds the last skipped line, whose length
        /// sets the progress correction.
        /// </summary>
        string G_frame = "";
        /// <summary>
        /// One-character buffer for every line reader in the class; its char code is compared with
        /// 10 (LF) and 13 (CR).
        /// </summary>
        private char[] buffer = new char[1];
        /// <summary>
        /// Frames sent, shown in label1.
        /// </summary>
        int conta = 0;
        /// <summary>
        /// Reconnection attempts. conectar rewinds the file only while this is below 1, and asks
        /// the user only when it is above 10 and no device has answered.
        /// </summary>
        int n_intentos = 0;
        /// <summary>
        /// Replies received and logged, shown in label3.
        /// </summary>
        int conta3 = 0;
        /// <summary>
        /// Cleared by each conectar call and set by the first reply that passes the NORTETRA test.
        /// A second such reply triggers the reset branch in Recibir2 or the resend branch in
        /// Recibir3.
        /// </summary>
        bool paso = false;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.ToolTip toolTip1;
        private Socket clientsock;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label txtavance;
        private System.Windows.Forms.Label label6;
        private System.Threading.ManualResetEvent allDone = new System.Threading.ManualResetEvent(false);
        private System.Windows.Forms.ProgressBar Bar2;
        /// <summary>
        /// Last frame sent; enviar writes it through its ref parameter and each conectar call
        /// clears it.
        /// </summary>
        string Ult_G_frame = "";
        public System.Windows.Forms.Label txt;
        /// <summary>
        /// Device address from the constructor, used again by button3_Click to restart.
        /// </summary>
        private string ipremota;
        /// <summary>
        /// Frames sent in the current pass over the file. A rewind subtracts 3 (conectar) or 2
        /// (Recibir3), never going below zero, and then skips that many lines.
        /// </summary>
        private int num_reg;

        /// <summary>
        /// Designer constructor: builds the controls and starts no transfer.
        /// </summary>
        public Avance()
        {
            //
            // Necesario para admitir el Diseñador de Windows Forms
            //
            InitializeComponent();
        }
        /// <summary>
        /// Starts the transfer at once. The form is shown and activated before iniciar so its
        /// labels can repaint during the blocking socket work inside this constructor, and on its
        /// normal path conectar closes and disposes the form before the constructor returns.
        /// </summary>
        public Avance(string ip, int tipo, string serie)
        {
            //
            // Necesario para admitir el Diseñador de Windows Forms
            //
            InitializeComponent();
            ipremota = ip;
            tipo_tras = tipo;
            // Message 169 from the global table followed by the serial passed in.
            txt.Text = Global.M_Error[169, Global.idioma].ToString() + serie;
            this.TransparencyKey = System.Drawing.Color.Empty;
            // Both times start at now; enviar overwrites tiempob at end of file, so label4 can
            // show the start and finish.
            tiempoa = System.DateTime.Now;
            tiempob = System.DateTime.Now;
            txtLocalIP = GetIP();
            this.Show();
            this.Activate();
            this.Focus();
            iniciar(ipremota, tipo_tras);
        }

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms
        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Avance));
            this.txtStatus = new System.Windows.Forms.Label();
            this.txtMensaje = new System.Windows.Forms.RichTextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Bar2 = new System.Windows.Forms.ProgressBar();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtavance = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.txt = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtStatus
            // 
            resources.ApplyResources(this.txtStatus, "txtStatus");
            this.txtStatus.ForeColor = System.Drawing.Color.Red;
            this.txtStatus.Name = "txtStatus";
            this.toolTip1.SetToolTip(this.txtStatus, resources.GetString("txtStatus.ToolTip"));
            // 
            // txtMensaje
            // 
            resources.ApplyResources(this.txtMensaje, "txtMensaje");
            this.txtMensaje.BackColor = System.Drawing.Color.Black;
            this.txtMensaje.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.txtMensaje.ForeColor = System.Drawing.Color.Yellow;
            this.txtMensaje.Name = "txtMensaje";
            this.txtMensaje.ReadOnly = true;
            this.toolTip1.SetToolTip(this.txtMensaje, resources.GetString("txtMensaje.ToolTip"));
            // 
            // button4
            // 
            resources.ApplyResources(this.button4, "button4");
            this.button4.Cursor = System.Windows.Forms.Cursors.Default;
            this.button4.Name = "button4";
            this.toolTip1.SetToolTip(this.button4, resources.GetString("button4.ToolTip"));
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 100;
            this.toolTip1.ReshowDelay = 10;
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox1, resources.GetString("groupBox1.ToolTip"));
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            this.toolTip1.SetToolTip(this.label9, resources.GetString("label9.ToolTip"));
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            this.toolTip1.SetToolTip(this.label7, resources.GetString("label7.ToolTip"));
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Name = "label4";
            this.toolTip1.SetToolTip(this.label4, resources.GetString("label4.ToolTip"));
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Name = "label3";
            this.toolTip1.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Name = "label1";
            this.toolTip1.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // Bar2
            // 
            resources.ApplyResources(this.Bar2, "Bar2");
            this.Bar2.Name = "Bar2";
            this.toolTip1.SetToolTip(this.Bar2, resources.GetString("Bar2.ToolTip"));
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            this.toolTip1.SetToolTip(this.label5, resources.GetString("label5.ToolTip"));
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            this.toolTip1.SetToolTip(this.label6, resources.GetString("label6.ToolTip"));
            // 
            // txtavance
            // 
            resources.ApplyResources(this.txtavance, "txtavance");
            this.txtavance.Name = "txtavance";
            this.toolTip1.SetToolTip(this.txtavance, resources.GetString("txtavance.ToolTip"));
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.toolTip1.SetToolTip(this.button1, resources.GetString("button1.ToolTip"));
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txt
            // 
            resources.ApplyResources(this.txt, "txt");
            this.txt.Name = "txt";
            this.toolTip1.SetToolTip(this.txt, resources.GetString("txt.ToolTip"));
            // 
            // Avance
            // 
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.txt);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.txtavance);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Bar2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.txtMensaje);
            this.Controls.Add(this.txtStatus);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Avance";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Returns the first address that the DNS lookup gives for this host's name, or an empty
        /// string if there is none. An empty string makes IPAddress.Parse in conectar throw a
        /// FormatException, which conectar's general handler shows before closing the form.
        /// </summary>
        [STAThread]
        private string GetIP()
        {
            string hostname = Dns.GetHostName();
            IPHostEntry ipEntry = Dns.GetHostByName(hostname);
            string localIP = "";				
            foreach (IPAddress address in ipEntry.AddressList)
            {	
                localIP = address.ToString();	
                return (localIP);
            }
            return localIP;
        }
        /// <summary>
        /// Closes the form and then disposes it.
        /// </summary>
        private void Avance_Close(object sender, System.EventArgs e)
        {
            Close();
            Dispose();
        }
        /// <summary>
        /// Resets all per-transfer state and opens the first connection on port 8090. The bar's
        /// range is the file length in bytes, so progress is counted in characters: enviar adds
        /// each frame's length and the rewinds subtract it.
        /// </summary>
        private void iniciar(string ipremota, int tipo_tras)
        {	
            try
            {
                G_frame = "";
                txtMensaje.Text = "";
                // FileShare.ReadWrite lets other handles keep the file open. OpenOrCreate turns a
                // missing file into an empty one, so srRead.Peek returns -1 at once, conectar's
                // loop never runs, and the form closes.
                srRead = new StreamReader(File.Open(Global.appPath + @"\ejecuta.txt", 
                    FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite), Encoding.ASCII);
                Bar2.Minimum = 0;
                Bar2.Maximum = System.Convert.ToInt32(srRead.BaseStream.Length);
                Bar2.TabIndex = 0;
                Bar2.Value = 0;
                Bar2.Step = 1;
                srRead.BaseStream.Seek(0, SeekOrigin.Begin);
                srRead.BaseStream.Position = 0;
                num_posicion = 0;
                num_reg = 0;
                bool Codigo_Error = false;
                int port = 8090;
                n_intentos = 0;
                conta = 0;
                conta3 = 0;
                label1.Text = conta.ToString();
                label3.Text = conta3.ToString();
                // Cleared here and set by conectar when a device connects; after its loop,
                // conectar offers a restart only while this is still false.
                Global.envio_dato = false;
                conectar(ref Codigo_Error, port, tipo_tras, ipremota);
            }
            catch (SocketException ex)
            {
                // Socket errors that escape conectar go to the Windows event log, with the error
                // code and source as the entry's source name.
                EventLog.WriteEntry( ex.ErrorCode.ToString()+" "+ex.Source.ToString() , ex.Message, EventLogEntryType.Error);
            }
            catch (System.IO.IOException Ex)
            {
                // I/O errors, such as failing to open ejecuta.txt, are shown in txtStatus instead.
                txtStatus.Text = (Ex.InnerException != null ? Ex.InnerException.ToString() : "") + " " + Ex.Message.ToString();
            }
        }
        /// <summary>
        /// One-time exchange: sends the TCP port to the device over UDP, waits for it to connect,
        /// stores its first message in recibe.txt without sending any file data, answers with the
        /// disconnect message and closes. Each poll waits 10 000 microseconds (10 ms), so 51 empty
        /// polls, about half a second, end the wait.
        /// </summary>
        public void conectar_bascula(int port, string ipremota)
        {
            try
            {
                Global.envio_dato = false;
                Socket sock;
                sock = null;
                //UDP
                sock = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                IPAddress ipLocal = IPAddress.Parse(GetIP());
                IPAddress ipRemoto = IPAddress.Parse(ipremota);
                IPEndPoint remoto = new IPEndPoint(ipRemoto, 1545);
                ipScale2 = new IPEndPoint(ipRemoto, 0);
                ipe2 = new IPEndPoint(ipLocal, 1095);

                //Local
                sock.Bind(new IPEndPoint(ipLocal, 1095));

                //Mensaje de connect
                byte[] connectMsg;
                // The message is the fixed prefix followed by the port in decimal; port 8090 gives
                // 000000ECONNECTIN08090.
                connectMsg = System.Text.Encoding.UTF8.GetBytes("000000ECONNECTIN0" + port.ToString());
                sock.SendTo(connectMsg, remoto);
                // Connect on a UDP socket only sets the default remote endpoint and does no
                // handshake; the socket is closed right after.
                sock.Connect(remoto);
                //Cerramos el Socket UDP
                sock.Shutdown(SocketShutdown.Both);
                sock.Close();

                //TCP Cliente-Servidor
                //Creamos el socket TCP
                Winsock = null;
                Winsock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                Winsock.Blocking = true;
                //Ponemos el local del socket a la escucha
                Winsock.Bind(new IPEndPoint(ipLocal, port));
                // The device's connection back to this port is taken by Accept below.
                Winsock.Listen(-1);
                System.Threading.Thread.Sleep(200);
                int contador_intentos_bascula = 0;
                while (true)
                {
                    // On a listening socket, Poll with SelectRead becomes true when a connection
                    // is pending, so Accept does not block.
                    if (Winsock.Poll(10000, SelectMode.SelectRead))
                    {
                        clientsock = Winsock.Accept();
                        if (clientsock == null)
                        {
                            MessageBox.Show("Winsock error : " + System.Convert.ToString(Marshal.GetLastWin32Error()));
                            clientsock.Shutdown(SocketShutdown.Both);
                            clientsock.Close();
                            Winsock.Shutdown(SocketShutdown.Both);
                            Winsock.Close();
                            break;
                        }
                        else
                        {
                            IPAddress clientAdd = IPAddress.Parse(((IPEndPoint)clientsock.RemoteEndPoint).Address.ToString());
                            if (clientsock.Connected)
                            {
                                //Ahora recivimos
                                Socket sock2 = clientsock;
                                FileStream fs2 = new FileStream(Global.appPath + @"\recibe.txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
                                StreamWriter sw2 = new StreamWriter(fs2);
                                Byte[] bRecibe = new Byte[0x7fff];
                                int cursor;
                                EndPoint epRecibe = sock2.RemoteEndPoint;
                                string resultado = "";
                                do{
                                    // SocketFlags.Peek copies the waiting bytes without removing
                                    // them from the socket's queue; the loop repeats until at
                                    // least one byte is seen.
                                    cursor = sock2.ReceiveFrom(bRecibe, 0, bRecibe.Length, SocketFlags.Peek, ref epRecibe);
                                    resultado = System.Text.Encoding.ASCII.GetString(bRecibe, 0, cursor);
                                    resultado = resultado.Substring(0, cursor);
                                }while(cursor==0);
                                {
                                    sw2.WriteLine(resultado);
                                    sw2.Close();
                                    // Marks for other code that reads Global.envio_dato that the
                                    // device has answered.
                                    Global.envio_dato = true;
                                    System.Threading.Thread.Sleep(200);
                                    byte[] bDesconect;
                                    bDesconect = System.Text.Encoding.ASCII.GetBytes("000000EDISCONECTING");
                                    // On a connected TCP socket, SendTo ignores the endpoint
                                    // argument, so the message goes back over the accepted
                                    // connection.
                                    sock2.SendTo(bDesconect, bDesconect.Length, SocketFlags.DontRoute, epRecibe);
                                    sock2.Shutdown(SocketShutdown.Both);
                                    sock2.Close();
                                }
                            }
                            else
                                continue;
                        }
                        // A handled connection ends the polling loop, so each call stores at most
                        // one device message.
                        break;
                    }
                    else
                    {
                        contador_intentos_bascula++;
                        // 51 empty polls in a row end the wait and show message 50.
                        if (contador_intentos_bascula > 50)
                        {
                            MessageBox.Show(Global.M_Error[50, Global.idioma].ToString());
                            break;
                        }
                    }
                }
                Winsock.Close();
            }
            catch (SocketException Ex)
            {
                EventLog.WriteEntry(Ex.ErrorCode.ToString() + " " + Ex.Source.ToString(), Ex.Message, EventLogEntryType.Error);
                if (Winsock != null)
                    Winsock.Close();
            }
            catch (System.Exception Ex)
            {
                MessageBox.Show(Ex.Source + " " + Ex.Message);
            }
        }
        /// <summary>
        /// Sends the port number, listens, and serves device connections until the file is used up,
        /// an error is flagged, or 51 empty polls have been counted; a connection does not reset
        /// that count. On an error or timeout it rewinds and calls itself on the next port.
        /// Codigo_Error is shared by ref with the receive loops and the recursive calls, and it is
        /// what ends a session.
        /// </summary>
        private void conectar(ref bool Codigo_Error, int port, int tipo_tras, string ipremota)
        {
            Ult_G_frame = "";
            G_frame = "";
            // Becomes true only after the UDP step, so the 10048 handler moves to a new port only
            // when binding the TCP listener fails, not when the fixed UDP port 1095 is busy.
            bool udpListo = false;
            try
            {
                Socket sock;
                sock = null;
                //UDP
                sock = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                IPAddress ipLocal = IPAddress.Parse(GetIP());
                IPAddress ipRemoto = IPAddress.Parse(ipremota);
                // The UDP socket is always bound to local port 1095, so the device sees a fixed
                // source port.
                sock.Bind(new IPEndPoint(ipLocal, 1095));

                //Mensaje de connect
                byte[] bSend;
                bSend = System.Text.Encoding.UTF8.GetBytes("000000ECONNECTIN0" + port.ToString());
                sock.SendTo(bSend, new IPEndPoint(ipRemoto, 1545));
                sock.Connect(new IPEndPoint(ipRemoto, 1545));
                label4.Text = Global.M_Error[170,Global.idioma].ToString() + sock.RemoteEndPoint.ToString();
                //Cerramos el Socket UDP
                sock.Shutdown(SocketShutdown.Both);
                sock.Close();
                udpListo = true;
                //TCP Cliente-Servidor

                //Creamos el socket TCP
                Winsock = null;
                Winsock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                Winsock.Blocking = true;
                //Ponemos el local del socket a la escucha
                Winsock.Bind(new IPEndPoint(ipLocal, port));
                Winsock.Listen(-1);
                int contador_intentos_bascula = 0;
                // paso is cleared here, so the first NORTETRA-prefixed reply after each
                // reconnection is treated as the first again.
                paso = false;
                while (srRead.Peek() != -1 && Codigo_Error == false && contador_intentos_bascula <= 50)
                {
                    this.Activate();
                    this.Refresh();
                    try
                    {
                        // 2000 microseconds is 2 ms per poll; with the Refresh calls above, the
                        // form repaints between polls.
                        if (Winsock.Poll(2000, SelectMode.SelectRead))
                        {
                            label4.Text = Global.M_Error[171, Global.idioma].ToString();
                            label4.Refresh();
                            System.Threading.Thread.Sleep(500);
                            clientsock = Winsock.Accept();
                            IPAddress clientAdd = IPAddress.Parse(((IPEndPoint)clientsock.RemoteEndPoint).Address.ToString());
                            if (clientsock == null)
                            {
                                txtStatus.Text = "Winsock error : " + System.Convert.ToString(Marshal.GetLastWin32Error());
                                clientsock.Shutdown(SocketShutdown.Both);
                                clientsock.Close();
                                Winsock.Shutdown(SocketShutdown.Both);
                                Winsock.Close();
                                n_intentos = 0;
                                Codigo_Error = true;
                            }
                            if (clientsock.Connected)
                            {
                                label4.Text = Global.M_Error[172, Global.idioma].ToString();
                                label4.Refresh();
                                // Set as soon as a device connects, which stops the restart prompt
                                // after the loop.
                                Global.envio_dato = true;
                                if (tipo_tras == 2)
                                    Recibir2(clientsock, ref Codigo_Error);
                                else
                                    Recibir3(clientsock, ref Codigo_Error);
                            }
                        }
                        else
                        {
                            contador_intentos_bascula++;
                            label4.Text = Global.M_Error[173, Global.idioma].ToString();
                            label4.Refresh();
                        }
                    }
                    catch (SocketException Ex)
                    {
                        txtStatus.Text = "Winsock = " + Ex.ErrorCode.ToString() + " " + Ex.Message + " " + Ex.NativeErrorCode.ToString();
                        EventLog.WriteEntry(Ex.ErrorCode.ToString() + " " + Ex.Source.ToString(), Ex.Message, EventLogEntryType.Error);
                        // 10054 is the Winsock connection-reset error. The disconnect message is
                        // tried on whichever socket still reports Connected, and then that socket
                        // is closed.
                        if (Ex.ErrorCode == 10054) //cierra la conexión
                        {
                            if (Winsock.Connected)
                            {
                                EndPoint epRecibe = Winsock.RemoteEndPoint;
                                byte[] bDesconect;
                                bDesconect = System.Text.Encoding.ASCII.GetBytes("000000EDISCONECTING");
                                Winsock.SendTo(bDesconect, bDesconect.Length, SocketFlags.DontRoute, epRecibe);
                                Winsock.Shutdown(SocketShutdown.Both);
                                Winsock.Close();
                            }
                            if (clientsock.Connected)
                            {
                                EndPoint epRecibe = clientsock.RemoteEndPoint;
                                byte[] bDesconect;
                                bDesconect = System.Text.Encoding.ASCII.GetBytes("000000EDISCONECTING");
                                clientsock.SendTo(bDesconect, bDesconect.Length, SocketFlags.DontRoute, epRecibe);
                                clientsock.Shutdown(SocketShutdown.Both);
                                clientsock.Close();
                            }
                        }
                        // Any socket error ends the loop and, with n_intentos back at 0, leads to
                        // the rewind branch below.
                        n_intentos = 0;
                        Codigo_Error = true;
                    }
                    catch (System.Exception Ex)
                    {
                        // Other exceptions are only shown; the loop continues with the same state.
                        MessageBox.Show(Ex.Message);
                    }
                }
                // After more than 10 reconnection attempts with no device contact, the user
                // chooses whether to start again on port 8090 with the count cleared; answering No
                // falls through to closing the form.
                if (!Global.envio_dato && n_intentos > 10)
                {
                    DialogResult Res = MessageBox.Show(Global.M_Error[23, Global.idioma].ToString(), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (Res == DialogResult.Yes)
                    {
                        port = 8090;
                        n_intentos = 0;
                        txtMensaje.Text = "";
                        conectar(ref Codigo_Error, port, tipo_tras, ipremota);
                    }
                }
                else if (Codigo_Error == true || contador_intentos_bascula > 50)
                {
                    System.Threading.Thread.Sleep(1000);
                    if (Winsock.Connected)
                    {
                        EndPoint epRecibe = Winsock.RemoteEndPoint;
                        byte[] bDesconect;
                        bDesconect = System.Text.Encoding.ASCII.GetBytes("000000EDISCONECTING");
                        Winsock.SendTo(bDesconect, bDesconect.Length, SocketFlags.DontRoute, epRecibe);
                        Winsock.Shutdown(SocketShutdown.Both);
                        Winsock.Close();
                    }
                    if (clientsock != null)
                    {
                        if (clientsock.Connected)
                        {
                            EndPoint epRecibe = clientsock.RemoteEndPoint;
                            byte[] bDesconect;
                            bDesconect = System.Text.Encoding.ASCII.GetBytes("000000EDISCONECTING");
                            clientsock.SendTo(bDesconect, bDesconect.Length, SocketFlags.DontRoute, epRecibe);
                            clientsock.Shutdown(SocketShutdown.Both);
                            clientsock.Close();
                        }
                    }
                    // Cleared so that the recursive call can enter its loop.
                    Codigo_Error = false;
                    label4.Text = Global.M_Error[174, Global.idioma].ToString() + port.ToString() + " " + n_intentos.ToString();
                    // Only the first retry after the count was cleared rewinds the file. For
                    // example, num_reg 7 becomes 4, four lines are skipped, and the next frame
                    // sent is the fifth line, so the last three frames go out again. Later retries
                    // continue from the reader's current position.
                    if (n_intentos < 1)
                    {	//Volvemos a leer el archivo.
                        srRead.BaseStream.Seek(0, SeekOrigin.Begin);
                        srRead.DiscardBufferedData();
                        srRead.BaseStream.Position = 0;
                        int cuenta = 0;
                        num_reg -= 3;
                        if (num_reg < 0)
                            num_reg = 0;
                        while (cuenta < num_reg)
                        {
                            G_frame = "";
                            int c = 0;
                            // Same line reader as enviar: the first pass with c = 0 adds nothing,
                            // CR is dropped and LF ends the line, so G_frame ends up holding the
                            // last skipped line.
                            while (c != 10)
                            {
                                if (c > 0 && c != 13)
                                    G_frame = G_frame + System.Convert.ToChar(c);
                                srRead.ReadBlock(this.buffer, 0, 1);
                                c = buffer[0];
                            }
                            cuenta++;
                        }
                        // The bar moves back by the length of that last skipped line, and
                        // UpdateProgress then adds its usual step of 1.
                        UpdateProgress(-G_frame.Length);
                    }
                    // Each retry listens on the next port and counts one more attempt.
                    port++;
                    n_intentos++;
                    txtMensaje.Text = "";
                    conectar(ref Codigo_Error, port, tipo_tras, ipremota);
                }//cerramos if codigo_error = true
                // Reached when the loop ends with no error or timeout, after the user declines the
                // restart, or after a recursive call returns; it releases the file and the
                // listener and closes the form.
                srRead.Close();
                Winsock.Close();
                this.Close();
                this.Dispose();
            }
            catch (SocketException Ex)
            {
                EventLog.WriteEntry(Ex.ErrorCode.ToString() + " " + Ex.Source.ToString(), Ex.Message, EventLogEntryType.Error);
                // 10048 is the Winsock "address already in use" error from Bind. When the TCP port
                // is taken, the next port is tried with the retry count reset.
                if (Ex.ErrorCode == 10048 && udpListo)
                {
                    if (Winsock != null)
                    {
                        if (Winsock.Connected)
                        {
                            EndPoint epRecibe = Winsock.RemoteEndPoint;
                            byte[] bDesconect;
                            bDesconect = System.Text.Encoding.ASCII.GetBytes("000000EDISCONECTING");
                            Winsock.SendTo(bDesconect, bDesconect.Length, SocketFlags.DontRoute, epRecibe);
                            Winsock.Shutdown(SocketShutdown.Both);
                            Winsock.Close();
                        }
                        else
                            Winsock.Close();
                    }
                    port++;
                    n_intentos = 0;
                    txtMensaje.Text = "";
                    conectar(ref Codigo_Error, port, tipo_tras, ipremota);
                }
            }
            catch (System.Exception Ex)
            {
                // Any other failure, such as an address that cannot be parsed, is shown and closes
                // the form.
                MessageBox.Show(Ex.Source + " " + Ex.Message);
                this.Close();
                this.Dispose();
            }
        }
        /// <summary>
        /// Exchange for transfer type 2: each pass blocks for one reply, logs it and, when sending
        /// is armed, sends the next file line. Sending starts armed and is disarmed after each send
        /// or by the exact disconnect message. A reply containing END after its first character
        /// arms it again, so after the first reply a frame goes out only in answer to END.
        /// </summary>
        private void Recibir2(Socket sock, ref bool Codigo_Error)
        {	// recibe datos
            bool Btranmitir = true;
            while (sock != null && Codigo_Error != true)
            {
                try
                {
                    this.Activate();
                    this.Refresh();
                    // The log is reopened in append mode on every pass.
                    FileStream fs2 = new FileStream(Global.appPath + @"\recibe.txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
                    StreamWriter sw2 = new StreamWriter(fs2);
                    byte[] bRecibe = new byte[0x7fff];
                    int cursor;
                    EndPoint epRecibe = sock.RemoteEndPoint;
                    // Blocks until the device sends data or closes; a return of 0 bytes means it
                    // closed, and the else branch answers with the disconnect message.
                    cursor = sock.ReceiveFrom(bRecibe, 0, bRecibe.Length, SocketFlags.None, ref epRecibe);
                    string resultado = System.Text.Encoding.ASCII.GetString(bRecibe, 0, cursor);
                    resultado = resultado.Substring(0, cursor);
                    if (resultado.Length > 0)
                    {
                        txtMensaje.Text = resultado;
                        txtMensaje.Refresh();
                        // IndexOf > 0 requires END after the first character; a reply that starts
                        // with END does not arm sending.
                        if (txtMensaje.Text.IndexOf("END") > 0)
                            Btranmitir = true;
                        if (txtMensaje.Text == "000000EDISCONECTING")
                            Btranmitir = false;
                        // An Error reply throws away the transfer: recibe.txt is emptied,
                        // ejecuta.txt is reopened at the start, all counters and the bar are
                        // reset, and Codigo_Error ends this loop so conectar takes its retry
                        // branch with nothing to skip.
                        if (resultado.IndexOf("Error") >= 0)
                        {
                            resultado = "";
                            sw2.Close();
                            // FileMode.Create truncates recibe.txt to empty.
                            FileStream fs3 = new FileStream(Global.appPath + @"\recibe.txt", FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
                            StreamWriter sw3 = new StreamWriter(fs3);
                            sw3.Close();
                            fs3.Close();
                            srRead.Close();
                            srRead = new StreamReader(File.Open(Global.appPath + @"\ejecuta.txt",
                                FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite), Encoding.ASCII);
                            Bar2.Minimum = 0;
                            Bar2.Maximum = System.Convert.ToInt32(srRead.BaseStream.Length);
                            Bar2.TabIndex = 0;
                            Bar2.Value = 0;
                            Bar2.Step = 1;
                            srRead.BaseStream.Seek(0, SeekOrigin.Begin);
                            srRead.BaseStream.Position = 0;
                            num_posicion = 0;
                            num_reg = 0;
                            n_intentos = 0;
                            conta = 0;
                            conta3 = 0;
                            label1.Text = conta.ToString();
                            label3.Text = conta3.ToString();
                            Global.envio_dato = false;
                            Codigo_Error = true;
                            break;
                        }
                        // A match counts only when NORTETRA starts at index 0, 1 or 2.
                        if (resultado.IndexOf("NORTETRA") >= 0 && resultado.IndexOf("NORTETRA") < 3)
                        {
                            if (paso == false)
                                paso = true;
                            else
                            {
                                resultado = "";
                                Btranmitir = false;
                                sw2.Close();
                                FileStream fs3 = new FileStream(Global.appPath + @"\recibe.txt", FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
                                StreamWriter sw3 = new StreamWriter(fs3);
                                sw3.Close();
                                fs3.Close();
                                srRead.Close();
                                srRead = new StreamReader(File.Open(Global.appPath + @"\ejecuta.txt",
                                    FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite), Encoding.ASCII);
                                Bar2.Minimum = 0;
                                Bar2.Maximum = System.Convert.ToInt32(srRead.BaseStream.Length);
                                Bar2.TabIndex = 0;
                                Bar2.Value = 0;
                                Bar2.Step = 1;
                                srRead.BaseStream.Seek(0, SeekOrigin.Begin);
                                srRead.BaseStream.Position = 0;
                                num_posicion = 0;
                                num_reg = 0;
                                n_intentos = 0;
                                conta = 0;
                                conta3 = 0;
                                label1.Text = conta.ToString();
                                label3.Text = conta3.ToString();
                                Global.envio_dato = false;
                                Codigo_Error = true;
                                break;
                            }
                        }
                        // The logged text is the reply as shown in txtMensaje.
                        sw2.WriteLine(txtMensaje.Text);
                        sw2.Close();
                        conta3++;
                        label3.Text = conta3.ToString();
                        label3.Refresh();
                        if (Btranmitir == true)
                        {
                            // 300 ms pause before answering the device.
                            System.Threading.Thread.Sleep(300);
                            // False means ejecuta.txt is used up. The device gets the disconnect
                            // message and the loop ends with Codigo_Error still false, so
                            // conectar's loop sees Peek return -1 and finishes normally.
                            if (enviar(ref sock, ref Ult_G_frame) != true)
                            {
                                byte[] bDesconect;
                                bDesconect = System.Text.Encoding.ASCII.GetBytes("000000EDISCONECTING");
                                epRecibe = sock.RemoteEndPoint;
                                sock.SendTo(bDesconect, bDesconect.Length, SocketFlags.DontRoute, epRecibe);
                                sock.Shutdown(SocketShutdown.Both);
                                sock.Close();
                                break;
                            }
                            conta++;
                            label1.Text = conta.ToString();
                            label1.Refresh();
                            Btranmitir = false;
                        }
                    }
                    else 
                    {	// nos desconectamos al recibir un frame vacio
                        // An empty reply means the peer closed; it is answered with the disconnect
                        // message and the loop ends.
                        byte[] bDesconect;
                        bDesconect = System.Text.Encoding.ASCII.GetBytes("000000EDISCONECTING");
                        epRecibe = sock.RemoteEndPoint;
                        sock.SendTo(bDesconect, bDesconect.Length, SocketFlags.DontRoute, epRecibe);
                        sock.Shutdown(SocketShutdown.Both);
                        sock.Close();
                        sock = null;
                        break;
                    }
                }
                catch (SocketException Ex)
                {
                    EventLog.WriteEntry(Ex.ErrorCode.ToString() + " " + Ex.Source.ToString(), Ex.Message, EventLogEntryType.Error);
                    // On a connection reset the socket is closed and n_intentos set to 0, so
                    // conectar's retry branch rewinds; any other socket error only sets
                    // Codigo_Error.
                    if (Ex.ErrorCode == 10054) //cierra la conexión
                    {
                        if (sock.Connected)
                        {
                            EndPoint epRecibe = ipScale2;
                            byte[] bDesconect;
                            bDesconect = System.Text.Encoding.ASCII.GetBytes("000000EDISCONECTING");
                            sock.SendTo(bDesconect, bDesconect.Length, SocketFlags.DontRoute, epRecibe);
                        }
                        sock.Shutdown(SocketShutdown.Both);
                        sock.Close();
                        sock = null;
                        n_intentos = 0;
                        Codigo_Error = true;
                    }
                    else
                        Codigo_Error = true;
                }
            }
        }
        /// <summary>
        /// Exchange for transfer types other than 2: after a 200 ms pause it reads one reply, logs
        /// it, and answers every reply except the exact disconnect message with the next file line.
        /// An Error reply rewinds two frames and waits for the next reply without sending. A
        /// repeated NORTETRA-prefixed reply rewinds two frames and then sends; the fourth such
        /// repeat also sets Codigo_Error, so the loop ends after that send.
        /// </summary>
        private void Recibir3(Socket sock, ref bool Codigo_Error)
        {	// recibe datos
            // Counts NORTETRA-prefixed replies after the first within this call; only the
            // first-reply branch resets it.
            int cont_fallos = 0;
            while (sock != null && Codigo_Error != true)
            {
                try
                {
                    this.Activate();
                    this.Refresh();
                    FileStream fs2 = new FileStream(Global.appPath + @"\recibe.txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
                    StreamWriter sw2 = new StreamWriter(fs2);
                    Byte[] bRecibe = new Byte[0x7fff];
                    int cursor;
                    EndPoint epRecibe = sock.RemoteEndPoint;
                    string resultado = "";
                    //Esperemos un tiempo razonable de envio de la báscula
                    System.Threading.Thread.Sleep(200);
                    // Repeats only while a read returned 0 bytes and more data is already queued;
                    // any non-empty read is taken as the whole reply.
                    do
                    {
                        cursor = sock.ReceiveFrom(bRecibe, 0, bRecibe.Length, SocketFlags.None, ref epRecibe);
                        resultado = System.Text.Encoding.ASCII.GetString(bRecibe, 0, cursor);
                        resultado = resultado.Substring(0, cursor);
                    }
                    while (cursor == 0 && sock.Available > 0);
                    if (resultado.Length > 0)
                    {
                        if (resultado.IndexOf("Error") >= 0)
                        {
                            srRead.BaseStream.Seek(0, SeekOrigin.Begin);
                            srRead.DiscardBufferedData();
                            srRead.BaseStream.Position = 0;
                            int cuenta = 0;
                            // For example, num_reg 5 becomes 3, three lines are skipped, and the
                            // next send is the fourth line, so the last two frames go out again.
                            num_reg -= 2;
                            if (num_reg < 0)
                                num_reg = 0;
                            while (cuenta < num_reg)
                            {
                                G_frame = "";
                                int c = 0;
                                while (c != 10)
                                {
                                    if (c > 0 && c != 13)
                                        G_frame = G_frame + System.Convert.ToChar(c);
                                    srRead.ReadBlock(this.buffer, 0, 1);
                                    c = buffer[0];
                                }
                                cuenta++;
                            }
                            // The bar moves back by twice the length of the last skipped line,
                            // then UpdateProgress adds its step of 1.
                            UpdateProgress(-(G_frame.Length * 2));
                            G_frame = "";
                            // continue skips logging and sending, so the resend answers the
                            // device's next reply.
                            continue;
                        }
                        if (resultado.IndexOf("NORTETRA") >= 0 && resultado.IndexOf("NORTETRA") < 3)
                        {
                            // A repeat after the first match rewinds the same way as Error, but
                            // this pass still goes on to log and send.
                            if (paso == true)
                            {
                                //Leemos de nuevo el frame para mandarlo de nuevo
                                srRead.BaseStream.Seek(0, SeekOrigin.Begin);
                                srRead.DiscardBufferedData();
                                srRead.BaseStream.Position = 0;
                                int cuenta = 0;
                                num_reg -= 2;
                                if (num_reg < 0)
                                    num_reg = 0;
                                while (cuenta < num_reg)
                                {
                                    G_frame = "";
                                    int c = 0;
                                    while (c != 10)
                                    {
                                        if (c > 0 && c != 13)
                                            G_frame = G_frame + System.Convert.ToChar(c);
                                        srRead.ReadBlock(this.buffer, 0, 1);
                                        c = buffer[0];
                                    }
                                    cuenta++;
                                }
                                UpdateProgress(-(G_frame.Length * 2));
                                G_frame = "";
                                // The reply is cleared, so an empty line is shown and logged for
                                // it.
                                resultado = "";
                                cont_fallos++;
                                if (cont_fallos > 3)
                                    Codigo_Error = true;
                                else
                                    Codigo_Error = false;
                            }
                            else
                            {
                                // The first match in this conectar call only records it and clears
                                // the failure count.
                                paso = true;
                                cont_fallos = 0;
                                Codigo_Error = false;
                            }
                        }
                        txtMensaje.Text = resultado;
                        txtMensaje.Refresh();
                        sw2.WriteLine(txtMensaje.Text);
                        sw2.Close();
                        conta3++;
                        label3.Text = conta3.ToString();
                        label3.Refresh();
                        // Every reply except the exact disconnect message is answered, including
                        // one cleared by the NORTETRA branch.
                        if (txtMensaje.Text != "000000EDISCONECTING")
                        {
                            System.Threading.Thread.Sleep(200);
                            // At end of file the device gets the disconnect message, sock is
                            // dropped, and conectar's loop then finds nothing left to read.
                            if (enviar(ref sock, ref Ult_G_frame) != true)
                            {
                                byte[] bDesconect;
                                bDesconect = System.Text.Encoding.ASCII.GetBytes("000000EDISCONECTING");
                                epRecibe = sock.RemoteEndPoint;
                                sock.SendTo(bDesconect, bDesconect.Length, SocketFlags.DontRoute, epRecibe);
                                sock.Shutdown(SocketShutdown.Both);
                                sock.Close();
                                sock = null;
                                break;
                            }
                            conta++;
                            label1.Text = conta.ToString();
                            label1.Refresh();
                        }
                    }
                    else
                    {	// nos desconectamos al recibir un frame vacio
                        byte[] bDesconect;
                        bDesconect = System.Text.Encoding.ASCII.GetBytes("000000EDISCONECTING");
                        epRecibe = sock.RemoteEndPoint;
                        sock.SendTo(bDesconect, bDesconect.Length, SocketFlags.DontRoute, epRecibe);
                        sock.Shutdown(SocketShutdown.Both);
                        sock.Close();
                        sock = null;
                        break;
                    }
                }
                catch (SocketException Ex)
                {
                    EventLog.WriteEntry(Ex.ErrorCode.ToString() + " " + Ex.Source.ToString(), Ex.Message, EventLogEntryType.Error);
                    // Same handling as in Recibir2, except the disconnect message goes to the
                    // socket's own remote endpoint.
                    if (Ex.ErrorCode == 10054) //cierra la conexión
                    {
                        if (sock.Connected)
                        {
                            EndPoint epRecibe = sock.RemoteEndPoint;
                            byte[] bDesconect;
                            bDesconect = System.Text.Encoding.ASCII.GetBytes("000000EDISCONECTING");
                            sock.SendTo(bDesconect, bDesconect.Length, SocketFlags.DontRoute, epRecibe);
                        }
                        sock.Shutdown(SocketShutdown.Both);
                        sock.Close();
                        sock = null;
                        n_intentos = 0;
                        Codigo_Error = true;
                    }
                    else
                        Codigo_Error = true;
                }
            }
        }				
        /// <summary>
        /// Reads the next line of srRead into G_frame and sends it over sock as one ASCII frame. It
        /// returns false only at end of file, after showing the start and end times.
        /// </summary>
        private bool enviar(ref Socket sock, ref string Ult_G_frame)
        {
            FileStream fs;
            // Opened on each call; every frame sent is appended here with its num_reg.
            fs = new FileStream(Global.appPath + @"\enviar.txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
            StreamWriter sw = new StreamWriter(fs);
            int c = 0;
            // Peek returning -1 means nothing is left to send.
            if (srRead.Peek() != -1)
            {
                while (c != 10)
                {
                    if (c > 0 && c != 13)
                        G_frame = G_frame + System.Convert.ToChar(c);
                    // A read of 0 characters, such as a last line with no LF, also ends the line.
                    if (srRead.ReadBlock(this.buffer, 0, 1) == 0)
                        break;
                    c = buffer[0];
                }
                // A line of 11 characters or fewer is neither sent nor cleared from G_frame, so
                // its text becomes the start of the next frame. For example, "ABC" followed by
                // "0123456789" goes out as the single frame "ABC0123456789". The next line is
                // then read in the same call, so true means a frame was sent.
                if (G_frame.Length > 11)
                {
                    byte[] bSend;
                    bSend = System.Text.Encoding.ASCII.GetBytes(G_frame);
                    EndPoint epRecibe = sock.RemoteEndPoint;
                    // The frame goes out without its CR and LF.
                    sock.SendTo(bSend, bSend.Length, SocketFlags.DontRoute, epRecibe);
                    Ult_G_frame = G_frame;
                    // Logged before num_reg is incremented, so the first frame is logged as Reg =
                    // 0.
                    sw.WriteLine(G_frame + "Reg = " + num_reg.ToString());
                    sw.Close();
                    // The bar advances by the frame's character count, plus the step of 1 in
                    // UpdateProgress.
                    UpdateProgress(G_frame.Length);
                    label4.Text = Global.M_Error[175, Global.idioma].ToString() + epRecibe.ToString();
                    label4.Refresh();
                    num_reg++;
                    num_posicion = num_posicion + 1;
                    G_frame = "";
                    c = 0;
                }
                else
                {
                    sw.Close();
                    // The recursion keeps adding the following line to G_frame, one call level per
                    // short line; if it reaches end of file it returns false with the short text
                    // still held in G_frame.
                    return enviar(ref sock, ref Ult_G_frame);
                }
                return true;
            }
            else
            {
                // tiempob records the finish, and label4 shows message 25 with the start and end
                // times on separate lines.
                tiempob = System.DateTime.Now;
                txtStatus.ForeColor = Color.Blue;
                label4.Text = Global.M_Error[25, Global.idioma].ToString() + '\r' + tiempoa + '\r' + tiempob;
                label4.Refresh();
                // Reset so the static count starts at zero for the next transfer.
                num_posicion = 0;
                return false;
            }
        }
        /// <summary>
        /// If the listener reports Connected, sends the disconnect message to ipe2 through it,
        /// closes it and shows message 12; a socket error shows its text, stack trace and message
        /// 23 in red.
        /// </summary>
        private void desconectar()
        {
            // envia comando de desconexión
            try
            {
                if (Winsock.Connected)
                {
                    byte[] bDesconect;
                    bDesconect = System.Text.Encoding.ASCII.GetBytes("000000EDISCONECTING");
                    Winsock.SendTo(bDesconect, ipe2);
                    Winsock.Shutdown(SocketShutdown.Both);
                    Winsock.Close();
                    txtStatus.ForeColor = Color.Blue;
                    txtStatus.Text = Global.M_Error[12, Global.idioma];
                }//end if connected
            }//end try     
            catch (SocketException Ex)
            {
                txtStatus.ForeColor = Color.Red;
                txtStatus.Text = Ex.Message.ToString() + "   " + Ex.Source.ToString() + "  " + Ex.StackTrace + Global.M_Error[23, Global.idioma];
            }
        }
        /// <summary>
        /// Restarts the whole transfer with the original address and type, showing the wait cursor
        /// while the blocking transfer runs.
        /// </summary>
        private void button3_Click(object sender, System.EventArgs e) // vuelve a enviar
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            iniciar(ipremota, tipo_tras);
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
        /// <summary>
        /// Sends the disconnect command through desconectar.
        /// </summary>
        private void button2_Click(object sender, System.EventArgs e)
        {	//envia la instrucción de desconectar
            desconectar();
        }
        /// <summary>
        /// Closes the listener, shutting it down first if it reports Connected, then closes and
        /// disposes the form.
        /// </summary>
        private void button4_Click(object sender, System.EventArgs e)
        { //elimina el socket y cierra la aplicación
            if (Winsock != null)
            {
                if (Winsock.Connected)
                    Winsock.Shutdown(SocketShutdown.Both);
                Winsock.Close();
            }
            Close();
            Dispose();
        }
        /// <summary>
        /// Switches the form between 384 and 880 pixels wide; the button caption, &gt; or &lt;,
        /// shows which width is current.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            if (button1.Text == ">")
            {
                this.Size = new System.Drawing.Size(880, 240);
                button1.Text = "<";
            }
            else
            {
                this.Size = new System.Drawing.Size(384, 240);
                button1.Text = ">";
            }
        }
        /// <summary>
        /// Moves the bar by incremen and then one more step, and shows the result as a percentage
        /// of the file length. Example: Maximum 500, Value 100, incremen 20 gives 120, then 121
        /// after the step, shown as 24%. ProgressBar.Increment keeps the value between Minimum and
        /// Maximum, so a large negative correction stops at 0.
        /// </summary>
        private void UpdateProgress(int incremen)
        {	// actualiza valor en el progress bar
            try
            {
                Bar2.Increment(incremen);
                // When the value lands exactly on Maximum, the bar restarts at Minimum instead of
                // stepping, and the label then shows 0%.
                if (Bar2.Value == Bar2.Maximum)
                    Bar2.Value = Bar2.Minimum;
                else
                    Bar2.PerformStep();
                txtavance.Text = Bar2.Value.ToString();
                int posMin = Bar2.Minimum;
                int posMax = Bar2.Maximum / 1024;
                double valor = Bar2.Value;
                double max = Bar2.Maximum;
                double res = (valor / max) * 100;
                // The percentage is rounded to a whole number.
                txtavance.Text = ((Math.Round(res))).ToString() + "%";
            }
            catch (System.Exception Ex)
            {
                // Any failure here, such as a value outside the bar's range, is only shown in
                // txtStatus.
                txtStatus.Text = Ex.Message.ToString();
            }
        }

        /// <summary>
        /// Sets the hand cursor for the current mouse press; button2_MouseDown and
        /// button3_MouseDown below do the same.
        /// </summary>
        private void button1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Hand;
        }

        private void button2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Hand;
        }

        private void button3_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Hand;
        }
    }
}
