namespace SCALENET
{
    partial class AvanceSerialCorte
    {
        #region Windows Form Designer generated code
        /// <summary>
        /// The progress window of a serial transfer: the scale's name, the bar and its percent,
        /// the status, and (opened with ">") the last reply with the connect and disconnect
        /// buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Comm1 = new AxMSCommLib.AxMSComm(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.txt = new System.Windows.Forms.Label();
            this.Bar2 = new System.Windows.Forms.ProgressBar();
            this.txtavance = new System.Windows.Forms.Label();
            this.txtStatus = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.txtMensaje = new System.Windows.Forms.RichTextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Comm1
            // 
            this.Comm1.OnComm += new System.EventHandler(this.Comm1_OnComm);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // txt
            // 
            this.txt.Location = new System.Drawing.Point(8, 8);
            this.txt.Name = "txt";
            this.txt.Size = new System.Drawing.Size(280, 16);
            this.txt.TabIndex = 0;
            this.txt.Text = "";
            // 
            // Bar2
            // 
            this.Bar2.Location = new System.Drawing.Point(8, 28);
            this.Bar2.Name = "Bar2";
            this.Bar2.Size = new System.Drawing.Size(236, 16);
            this.Bar2.TabIndex = 1;
            // 
            // txtavance
            // 
            this.txtavance.Location = new System.Drawing.Point(248, 28);
            this.txtavance.Name = "txtavance";
            this.txtavance.Size = new System.Drawing.Size(40, 16);
            this.txtavance.TabIndex = 2;
            this.txtavance.Text = "0%";
            // 
            // txtStatus
            // 
            this.txtStatus.ForeColor = System.Drawing.Color.Red;
            this.txtStatus.Location = new System.Drawing.Point(8, 50);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Size = new System.Drawing.Size(196, 42);
            this.txtStatus.TabIndex = 3;
            this.txtStatus.Text = "";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(208, 50);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(52, 24);
            this.button4.TabIndex = 4;
            this.button4.Text = "Cancelar";
            this.toolTip1.SetToolTip(this.button4, "Desconecta la báscula y cierra la ventana");
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(264, 50);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(24, 24);
            this.button1.TabIndex = 5;
            this.button1.Text = ">";
            this.toolTip1.SetToolTip(this.button1, "Muestra u oculta la respuesta de la báscula");
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtMensaje
            // 
            this.txtMensaje.BackColor = System.Drawing.Color.Black;
            this.txtMensaje.ForeColor = System.Drawing.Color.Yellow;
            this.txtMensaje.ReadOnly = true;
            this.txtMensaje.Location = new System.Drawing.Point(300, 8);
            this.txtMensaje.Name = "txtMensaje";
            this.txtMensaje.Size = new System.Drawing.Size(240, 56);
            this.txtMensaje.TabIndex = 6;
            this.txtMensaje.Text = "";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(300, 68);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(116, 24);
            this.button3.TabIndex = 7;
            this.button3.Text = "Conectar";
            this.toolTip1.SetToolTip(this.button3, "Abre de nuevo el puerto y llama a la báscula");
            this.button3.Click += new System.EventHandler(this.button3_Click_1);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(424, 68);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(116, 24);
            this.button2.TabIndex = 8;
            this.button2.Text = "Desconectar";
            this.toolTip1.SetToolTip(this.button2, "Envía a la báscula la orden de desconexión");
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // AvanceSerialCorte
            // 
            this.ControlBox = false;
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.txtMensaje);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.txtStatus);
            this.Controls.Add(this.txtavance);
            this.Controls.Add(this.Bar2);
            this.Controls.Add(this.txt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "AvanceSerialCorte";
            this.Size = new System.Drawing.Size(304, 128);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Corte de caja por puerto serie";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
