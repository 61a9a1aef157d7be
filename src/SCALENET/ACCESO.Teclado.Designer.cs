namespace SCALENET
{
    partial class Acceso
    {
        #region Component Designer generated code
        /// <summary>
        /// The scale's keyboard: six rows of 13 keys (the 13th of each row, button13, 26, ... 78,
        /// is not a direct-access key), the picture of a hidden key, and Label3, kept behind the
        /// keys, which carries a key's item while it is dragged.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.button16 = new System.Windows.Forms.Button();
            this.button17 = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.button19 = new System.Windows.Forms.Button();
            this.button20 = new System.Windows.Forms.Button();
            this.button21 = new System.Windows.Forms.Button();
            this.button22 = new System.Windows.Forms.Button();
            this.button23 = new System.Windows.Forms.Button();
            this.button24 = new System.Windows.Forms.Button();
            this.button25 = new System.Windows.Forms.Button();
            this.button26 = new System.Windows.Forms.Button();
            this.button27 = new System.Windows.Forms.Button();
            this.button28 = new System.Windows.Forms.Button();
            this.button29 = new System.Windows.Forms.Button();
            this.button30 = new System.Windows.Forms.Button();
            this.button31 = new System.Windows.Forms.Button();
            this.button32 = new System.Windows.Forms.Button();
            this.button33 = new System.Windows.Forms.Button();
            this.button34 = new System.Windows.Forms.Button();
            this.button35 = new System.Windows.Forms.Button();
            this.button36 = new System.Windows.Forms.Button();
            this.button37 = new System.Windows.Forms.Button();
            this.button38 = new System.Windows.Forms.Button();
            this.button39 = new System.Windows.Forms.Button();
            this.button40 = new System.Windows.Forms.Button();
            this.button41 = new System.Windows.Forms.Button();
            this.button42 = new System.Windows.Forms.Button();
            this.button43 = new System.Windows.Forms.Button();
            this.button44 = new System.Windows.Forms.Button();
            this.button45 = new System.Windows.Forms.Button();
            this.button46 = new System.Windows.Forms.Button();
            this.button47 = new System.Windows.Forms.Button();
            this.button48 = new System.Windows.Forms.Button();
            this.button49 = new System.Windows.Forms.Button();
            this.button50 = new System.Windows.Forms.Button();
            this.button51 = new System.Windows.Forms.Button();
            this.button52 = new System.Windows.Forms.Button();
            this.button53 = new System.Windows.Forms.Button();
            this.button54 = new System.Windows.Forms.Button();
            this.button55 = new System.Windows.Forms.Button();
            this.button56 = new System.Windows.Forms.Button();
            this.button57 = new System.Windows.Forms.Button();
            this.button58 = new System.Windows.Forms.Button();
            this.button59 = new System.Windows.Forms.Button();
            this.button60 = new System.Windows.Forms.Button();
            this.button61 = new System.Windows.Forms.Button();
            this.button62 = new System.Windows.Forms.Button();
            this.button63 = new System.Windows.Forms.Button();
            this.button64 = new System.Windows.Forms.Button();
            this.button65 = new System.Windows.Forms.Button();
            this.button66 = new System.Windows.Forms.Button();
            this.button67 = new System.Windows.Forms.Button();
            this.button68 = new System.Windows.Forms.Button();
            this.button69 = new System.Windows.Forms.Button();
            this.button70 = new System.Windows.Forms.Button();
            this.button71 = new System.Windows.Forms.Button();
            this.button72 = new System.Windows.Forms.Button();
            this.button73 = new System.Windows.Forms.Button();
            this.button74 = new System.Windows.Forms.Button();
            this.button75 = new System.Windows.Forms.Button();
            this.button76 = new System.Windows.Forms.Button();
            this.button77 = new System.Windows.Forms.Button();
            this.button78 = new System.Windows.Forms.Button();
            this.Image1 = new System.Windows.Forms.PictureBox();
            this.Label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Image1)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(4, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(42, 30);
            this.button1.TabIndex = 0;
            this.button1.Tag = "";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(48, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(42, 30);
            this.button2.TabIndex = 1;
            this.button2.Tag = "";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(92, 4);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(42, 30);
            this.button3.TabIndex = 2;
            this.button3.Tag = "";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(136, 4);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(42, 30);
            this.button4.TabIndex = 3;
            this.button4.Tag = "";
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(180, 4);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(42, 30);
            this.button5.TabIndex = 4;
            this.button5.Tag = "";
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(224, 4);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(42, 30);
            this.button6.TabIndex = 5;
            this.button6.Tag = "";
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(268, 4);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(42, 30);
            this.button7.TabIndex = 6;
            this.button7.Tag = "";
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(312, 4);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(42, 30);
            this.button8.TabIndex = 7;
            this.button8.Tag = "";
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(356, 4);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(42, 30);
            this.button9.TabIndex = 8;
            this.button9.Tag = "";
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(400, 4);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(42, 30);
            this.button10.TabIndex = 9;
            this.button10.Tag = "";
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(444, 4);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(42, 30);
            this.button11.TabIndex = 10;
            this.button11.Tag = "";
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(488, 4);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(42, 30);
            this.button12.TabIndex = 11;
            this.button12.Tag = "";
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(532, 4);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(42, 30);
            this.button13.TabIndex = 12;
            this.button13.Enabled = false;
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(4, 36);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(42, 30);
            this.button14.TabIndex = 13;
            this.button14.Tag = "";
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(48, 36);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(42, 30);
            this.button15.TabIndex = 14;
            this.button15.Tag = "";
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(92, 36);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(42, 30);
            this.button16.TabIndex = 15;
            this.button16.Tag = "";
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(136, 36);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(42, 30);
            this.button17.TabIndex = 16;
            this.button17.Tag = "";
            // 
            // button18
            // 
            this.button18.Location = new System.Drawing.Point(180, 36);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(42, 30);
            this.button18.TabIndex = 17;
            this.button18.Tag = "";
            // 
            // button19
            // 
            this.button19.Location = new System.Drawing.Point(224, 36);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(42, 30);
            this.button19.TabIndex = 18;
            this.button19.Tag = "";
            // 
            // button20
            // 
            this.button20.Location = new System.Drawing.Point(268, 36);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(42, 30);
            this.button20.TabIndex = 19;
            this.button20.Tag = "";
            // 
            // button21
            // 
            this.button21.Location = new System.Drawing.Point(312, 36);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(42, 30);
            this.button21.TabIndex = 20;
            this.button21.Tag = "";
            // 
            // button22
            // 
            this.button22.Location = new System.Drawing.Point(356, 36);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(42, 30);
            this.button22.TabIndex = 21;
            this.button22.Tag = "";
            // 
            // button23
            // 
            this.button23.Location = new System.Drawing.Point(400, 36);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(42, 30);
            this.button23.TabIndex = 22;
            this.button23.Tag = "";
            // 
            // button24
            // 
            this.button24.Location = new System.Drawing.Point(444, 36);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(42, 30);
            this.button24.TabIndex = 23;
            this.button24.Tag = "";
            // 
            // button25
            // 
            this.button25.Location = new System.Drawing.Point(488, 36);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(42, 30);
            this.button25.TabIndex = 24;
            this.button25.Tag = "";
            // 
            // button26
            // 
            this.button26.Location = new System.Drawing.Point(532, 36);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(42, 30);
            this.button26.TabIndex = 25;
            this.button26.Enabled = false;
            // 
            // button27
            // 
            this.button27.Location = new System.Drawing.Point(4, 68);
            this.button27.Name = "button27";
            this.button27.Size = new System.Drawing.Size(42, 30);
            this.button27.TabIndex = 26;
            this.button27.Tag = "";
            // 
            // button28
            // 
            this.button28.Location = new System.Drawing.Point(48, 68);
            this.button28.Name = "button28";
            this.button28.Size = new System.Drawing.Size(42, 30);
            this.button28.TabIndex = 27;
            this.button28.Tag = "";
            // 
            // button29
            // 
            this.button29.Location = new System.Drawing.Point(92, 68);
            this.button29.Name = "button29";
            this.button29.Size = new System.Drawing.Size(42, 30);
            this.button29.TabIndex = 28;
            this.button29.Tag = "";
            // 
            // button30
            // 
            this.button30.Location = new System.Drawing.Point(136, 68);
            this.button30.Name = "button30";
            this.button30.Size = new System.Drawing.Size(42, 30);
            this.button30.TabIndex = 29;
            this.button30.Tag = "";
            // 
            // button31
            // 
            this.button31.Location = new System.Drawing.Point(180, 68);
            this.button31.Name = "button31";
            this.button31.Size = new System.Drawing.Size(42, 30);
            this.button31.TabIndex = 30;
            this.button31.Tag = "";
            // 
            // button32
            // 
            this.button32.Location = new System.Drawing.Point(224, 68);
            this.button32.Name = "button32";
            this.button32.Size = new System.Drawing.Size(42, 30);
            this.button32.TabIndex = 31;
            this.button32.Tag = "";
            // 
            // button33
            // 
            this.button33.Location = new System.Drawing.Point(268, 68);
            this.button33.Name = "button33";
            this.button33.Size = new System.Drawing.Size(42, 30);
            this.button33.TabIndex = 32;
            this.button33.Tag = "";
            // 
            // button34
            // 
            this.button34.Location = new System.Drawing.Point(312, 68);
            this.button34.Name = "button34";
            this.button34.Size = new System.Drawing.Size(42, 30);
            this.button34.TabIndex = 33;
            this.button34.Tag = "";
            // 
            // button35
            // 
            this.button35.Location = new System.Drawing.Point(356, 68);
            this.button35.Name = "button35";
            this.button35.Size = new System.Drawing.Size(42, 30);
            this.button35.TabIndex = 34;
            this.button35.Tag = "";
            // 
            // button36
            // 
            this.button36.Location = new System.Drawing.Point(400, 68);
            this.button36.Name = "button36";
            this.button36.Size = new System.Drawing.Size(42, 30);
            this.button36.TabIndex = 35;
            this.button36.Tag = "";
            // 
            // button37
            // 
            this.button37.Location = new System.Drawing.Point(444, 68);
            this.button37.Name = "button37";
            this.button37.Size = new System.Drawing.Size(42, 30);
            this.button37.TabIndex = 36;
            this.button37.Tag = "";
            // 
            // button38
            // 
            this.button38.Location = new System.Drawing.Point(488, 68);
            this.button38.Name = "button38";
            this.button38.Size = new System.Drawing.Size(42, 30);
            this.button38.TabIndex = 37;
            this.button38.Tag = "";
            // 
            // button39
            // 
            this.button39.Location = new System.Drawing.Point(532, 68);
            this.button39.Name = "button39";
            this.button39.Size = new System.Drawing.Size(42, 30);
            this.button39.TabIndex = 38;
            this.button39.Enabled = false;
            // 
            // button40
            // 
            this.button40.Location = new System.Drawing.Point(4, 100);
            this.button40.Name = "button40";
            this.button40.Size = new System.Drawing.Size(42, 30);
            this.button40.TabIndex = 39;
            this.button40.Tag = "";
            // 
            // button41
            // 
            this.button41.Location = new System.Drawing.Point(48, 100);
            this.button41.Name = "button41";
            this.button41.Size = new System.Drawing.Size(42, 30);
            this.button41.TabIndex = 40;
            this.button41.Tag = "";
            // 
            // button42
            // 
            this.button42.Location = new System.Drawing.Point(92, 100);
            this.button42.Name = "button42";
            this.button42.Size = new System.Drawing.Size(42, 30);
            this.button42.TabIndex = 41;
            this.button42.Tag = "";
            // 
            // button43
            // 
            this.button43.Location = new System.Drawing.Point(136, 100);
            this.button43.Name = "button43";
            this.button43.Size = new System.Drawing.Size(42, 30);
            this.button43.TabIndex = 42;
            this.button43.Tag = "";
            // 
            // button44
            // 
            this.button44.Location = new System.Drawing.Point(180, 100);
            this.button44.Name = "button44";
            this.button44.Size = new System.Drawing.Size(42, 30);
            this.button44.TabIndex = 43;
            this.button44.Tag = "";
            // 
            // button45
            // 
            this.button45.Location = new System.Drawing.Point(224, 100);
            this.button45.Name = "button45";
            this.button45.Size = new System.Drawing.Size(42, 30);
            this.button45.TabIndex = 44;
            this.button45.Tag = "";
            // 
            // button46
            // 
            this.button46.Location = new System.Drawing.Point(268, 100);
            this.button46.Name = "button46";
            this.button46.Size = new System.Drawing.Size(42, 30);
            this.button46.TabIndex = 45;
            this.button46.Tag = "";
            // 
            // button47
            // 
            this.button47.Location = new System.Drawing.Point(312, 100);
            this.button47.Name = "button47";
            this.button47.Size = new System.Drawing.Size(42, 30);
            this.button47.TabIndex = 46;
            this.button47.Tag = "";
            // 
            // button48
            // 
            this.button48.Location = new System.Drawing.Point(356, 100);
            this.button48.Name = "button48";
            this.button48.Size = new System.Drawing.Size(42, 30);
            this.button48.TabIndex = 47;
            this.button48.Tag = "";
            // 
            // button49
            // 
            this.button49.Location = new System.Drawing.Point(400, 100);
            this.button49.Name = "button49";
            this.button49.Size = new System.Drawing.Size(42, 30);
            this.button49.TabIndex = 48;
            this.button49.Tag = "";
            // 
            // button50
            // 
            this.button50.Location = new System.Drawing.Point(444, 100);
            this.button50.Name = "button50";
            this.button50.Size = new System.Drawing.Size(42, 30);
            this.button50.TabIndex = 49;
            this.button50.Tag = "";
            // 
            // button51
            // 
            this.button51.Location = new System.Drawing.Point(488, 100);
            this.button51.Name = "button51";
            this.button51.Size = new System.Drawing.Size(42, 30);
            this.button51.TabIndex = 50;
            this.button51.Tag = "";
            // 
            // button52
            // 
            this.button52.Location = new System.Drawing.Point(532, 100);
            this.button52.Name = "button52";
            this.button52.Size = new System.Drawing.Size(42, 30);
            this.button52.TabIndex = 51;
            this.button52.Enabled = false;
            // 
            // button53
            // 
            this.button53.Location = new System.Drawing.Point(4, 132);
            this.button53.Name = "button53";
            this.button53.Size = new System.Drawing.Size(42, 30);
            this.button53.TabIndex = 52;
            this.button53.Tag = "";
            // 
            // button54
            // 
            this.button54.Location = new System.Drawing.Point(48, 132);
            this.button54.Name = "button54";
            this.button54.Size = new System.Drawing.Size(42, 30);
            this.button54.TabIndex = 53;
            this.button54.Tag = "";
            // 
            // button55
            // 
            this.button55.Location = new System.Drawing.Point(92, 132);
            this.button55.Name = "button55";
            this.button55.Size = new System.Drawing.Size(42, 30);
            this.button55.TabIndex = 54;
            this.button55.Tag = "";
            // 
            // button56
            // 
            this.button56.Location = new System.Drawing.Point(136, 132);
            this.button56.Name = "button56";
            this.button56.Size = new System.Drawing.Size(42, 30);
            this.button56.TabIndex = 55;
            this.button56.Tag = "";
            // 
            // button57
            // 
            this.button57.Location = new System.Drawing.Point(180, 132);
            this.button57.Name = "button57";
            this.button57.Size = new System.Drawing.Size(42, 30);
            this.button57.TabIndex = 56;
            this.button57.Tag = "";
            // 
            // button58
            // 
            this.button58.Location = new System.Drawing.Point(224, 132);
            this.button58.Name = "button58";
            this.button58.Size = new System.Drawing.Size(42, 30);
            this.button58.TabIndex = 57;
            this.button58.Tag = "";
            // 
            // button59
            // 
            this.button59.Location = new System.Drawing.Point(268, 132);
            this.button59.Name = "button59";
            this.button59.Size = new System.Drawing.Size(42, 30);
            this.button59.TabIndex = 58;
            this.button59.Tag = "";
            // 
            // button60
            // 
            this.button60.Location = new System.Drawing.Point(312, 132);
            this.button60.Name = "button60";
            this.button60.Size = new System.Drawing.Size(42, 30);
            this.button60.TabIndex = 59;
            this.button60.Tag = "";
            // 
            // button61
            // 
            this.button61.Location = new System.Drawing.Point(356, 132);
            this.button61.Name = "button61";
            this.button61.Size = new System.Drawing.Size(42, 30);
            this.button61.TabIndex = 60;
            this.button61.Tag = "";
            // 
            // button62
            // 
            this.button62.Location = new System.Drawing.Point(400, 132);
            this.button62.Name = "button62";
            this.button62.Size = new System.Drawing.Size(42, 30);
            this.button62.TabIndex = 61;
            this.button62.Tag = "";
            // 
            // button63
            // 
            this.button63.Location = new System.Drawing.Point(444, 132);
            this.button63.Name = "button63";
            this.button63.Size = new System.Drawing.Size(42, 30);
            this.button63.TabIndex = 62;
            this.button63.Tag = "";
            // 
            // button64
            // 
            this.button64.Location = new System.Drawing.Point(488, 132);
            this.button64.Name = "button64";
            this.button64.Size = new System.Drawing.Size(42, 30);
            this.button64.TabIndex = 63;
            this.button64.Tag = "";
            // 
            // button65
            // 
            this.button65.Location = new System.Drawing.Point(532, 132);
            this.button65.Name = "button65";
            this.button65.Size = new System.Drawing.Size(42, 30);
            this.button65.TabIndex = 64;
            this.button65.Enabled = false;
            // 
            // button66
            // 
            this.button66.Location = new System.Drawing.Point(4, 164);
            this.button66.Name = "button66";
            this.button66.Size = new System.Drawing.Size(42, 30);
            this.button66.TabIndex = 65;
            this.button66.Tag = "";
            // 
            // button67
            // 
            this.button67.Location = new System.Drawing.Point(48, 164);
            this.button67.Name = "button67";
            this.button67.Size = new System.Drawing.Size(42, 30);
            this.button67.TabIndex = 66;
            this.button67.Tag = "";
            // 
            // button68
            // 
            this.button68.Location = new System.Drawing.Point(92, 164);
            this.button68.Name = "button68";
            this.button68.Size = new System.Drawing.Size(42, 30);
            this.button68.TabIndex = 67;
            this.button68.Tag = "";
            // 
            // button69
            // 
            this.button69.Location = new System.Drawing.Point(136, 164);
            this.button69.Name = "button69";
            this.button69.Size = new System.Drawing.Size(42, 30);
            this.button69.TabIndex = 68;
            this.button69.Tag = "";
            // 
            // button70
            // 
            this.button70.Location = new System.Drawing.Point(180, 164);
            this.button70.Name = "button70";
            this.button70.Size = new System.Drawing.Size(42, 30);
            this.button70.TabIndex = 69;
            this.button70.Tag = "";
            // 
            // button71
            // 
            this.button71.Location = new System.Drawing.Point(224, 164);
            this.button71.Name = "button71";
            this.button71.Size = new System.Drawing.Size(42, 30);
            this.button71.TabIndex = 70;
            this.button71.Tag = "";
            // 
            // button72
            // 
            this.button72.Location = new System.Drawing.Point(268, 164);
            this.button72.Name = "button72";
            this.button72.Size = new System.Drawing.Size(42, 30);
            this.button72.TabIndex = 71;
            this.button72.Tag = "";
            // 
            // button73
            // 
            this.button73.Location = new System.Drawing.Point(312, 164);
            this.button73.Name = "button73";
            this.button73.Size = new System.Drawing.Size(42, 30);
            this.button73.TabIndex = 72;
            this.button73.Tag = "";
            // 
            // button74
            // 
            this.button74.Location = new System.Drawing.Point(356, 164);
            this.button74.Name = "button74";
            this.button74.Size = new System.Drawing.Size(42, 30);
            this.button74.TabIndex = 73;
            this.button74.Tag = "";
            // 
            // button75
            // 
            this.button75.Location = new System.Drawing.Point(400, 164);
            this.button75.Name = "button75";
            this.button75.Size = new System.Drawing.Size(42, 30);
            this.button75.TabIndex = 74;
            this.button75.Tag = "";
            // 
            // button76
            // 
            this.button76.Location = new System.Drawing.Point(444, 164);
            this.button76.Name = "button76";
            this.button76.Size = new System.Drawing.Size(42, 30);
            this.button76.TabIndex = 75;
            this.button76.Tag = "";
            // 
            // button77
            // 
            this.button77.Location = new System.Drawing.Point(488, 164);
            this.button77.Name = "button77";
            this.button77.Size = new System.Drawing.Size(42, 30);
            this.button77.TabIndex = 76;
            this.button77.Tag = "";
            // 
            // button78
            // 
            this.button78.Location = new System.Drawing.Point(532, 164);
            this.button78.Name = "button78";
            this.button78.Size = new System.Drawing.Size(42, 30);
            this.button78.TabIndex = 77;
            this.button78.Enabled = false;
            // 
            // Image1
            // 
            this.Image1.Location = new System.Drawing.Point(4, 198);
            this.Image1.Name = "Image1";
            this.Image1.Size = new System.Drawing.Size(32, 32);
            this.Image1.TabIndex = 78;
            this.Image1.TabStop = false;
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(4, 4);
            this.Label3.Name = "Label3";
            this.Label3.TabIndex = 79;
            // 
            // Acceso
            // 
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.button10);
            this.Controls.Add(this.button11);
            this.Controls.Add(this.button12);
            this.Controls.Add(this.button13);
            this.Controls.Add(this.button14);
            this.Controls.Add(this.button15);
            this.Controls.Add(this.button16);
            this.Controls.Add(this.button17);
            this.Controls.Add(this.button18);
            this.Controls.Add(this.button19);
            this.Controls.Add(this.button20);
            this.Controls.Add(this.button21);
            this.Controls.Add(this.button22);
            this.Controls.Add(this.button23);
            this.Controls.Add(this.button24);
            this.Controls.Add(this.button25);
            this.Controls.Add(this.button26);
            this.Controls.Add(this.button27);
            this.Controls.Add(this.button28);
            this.Controls.Add(this.button29);
            this.Controls.Add(this.button30);
            this.Controls.Add(this.button31);
            this.Controls.Add(this.button32);
            this.Controls.Add(this.button33);
            this.Controls.Add(this.button34);
            this.Controls.Add(this.button35);
            this.Controls.Add(this.button36);
            this.Controls.Add(this.button37);
            this.Controls.Add(this.button38);
            this.Controls.Add(this.button39);
            this.Controls.Add(this.button40);
            this.Controls.Add(this.button41);
            this.Controls.Add(this.button42);
            this.Controls.Add(this.button43);
            this.Controls.Add(this.button44);
            this.Controls.Add(this.button45);
            this.Controls.Add(this.button46);
            this.Controls.Add(this.button47);
            this.Controls.Add(this.button48);
            this.Controls.Add(this.button49);
            this.Controls.Add(this.button50);
            this.Controls.Add(this.button51);
            this.Controls.Add(this.button52);
            this.Controls.Add(this.button53);
            this.Controls.Add(this.button54);
            this.Controls.Add(this.button55);
            this.Controls.Add(this.button56);
            this.Controls.Add(this.button57);
            this.Controls.Add(this.button58);
            this.Controls.Add(this.button59);
            this.Controls.Add(this.button60);
            this.Controls.Add(this.button61);
            this.Controls.Add(this.button62);
            this.Controls.Add(this.button63);
            this.Controls.Add(this.button64);
            this.Controls.Add(this.button65);
            this.Controls.Add(this.button66);
            this.Controls.Add(this.button67);
            this.Controls.Add(this.button68);
            this.Controls.Add(this.button69);
            this.Controls.Add(this.button70);
            this.Controls.Add(this.button71);
            this.Controls.Add(this.button72);
            this.Controls.Add(this.button73);
            this.Controls.Add(this.button74);
            this.Controls.Add(this.button75);
            this.Controls.Add(this.button76);
            this.Controls.Add(this.button77);
            this.Controls.Add(this.button78);
            this.Controls.Add(this.Image1);
            this.Controls.Add(this.Label3);
            this.Name = "Acceso";
            this.Size = new System.Drawing.Size(578, 234);
            ((System.ComponentModel.ISupportInitialize)(this.Image1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
