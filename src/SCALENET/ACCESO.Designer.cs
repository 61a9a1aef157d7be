namespace SCALENET
{
    partial class Acceso
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        public System.Windows.Forms.Button button1;
        public System.Windows.Forms.Button button2;
        public System.Windows.Forms.Button button3;
        public System.Windows.Forms.Button button4;
        public System.Windows.Forms.Button button5;
        public System.Windows.Forms.Button button6;
        public System.Windows.Forms.Button button7;
        public System.Windows.Forms.Button button8;
        public System.Windows.Forms.Button button9;
        public System.Windows.Forms.Button button10;
        public System.Windows.Forms.Button button11;
        public System.Windows.Forms.Button button12;
        public System.Windows.Forms.Button button13;
        public System.Windows.Forms.Button button20;
        public System.Windows.Forms.Button button33;
        public System.Windows.Forms.Button button46;
        public System.Windows.Forms.Button button59;
        public System.Windows.Forms.Button button72;
        public System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.PictureBox Image1;
        private System.ComponentModel.IContainer components;

        public System.Windows.Forms.Button[] acceso;
        public System.Windows.Forms.Button button26;
        public System.Windows.Forms.Button button25;
        public System.Windows.Forms.Button button24;
        public System.Windows.Forms.Button button23;
        public System.Windows.Forms.Button button22;
        public System.Windows.Forms.Button button21;
        public System.Windows.Forms.Button button19;
        public System.Windows.Forms.Button button18;
        public System.Windows.Forms.Button button17;
        public System.Windows.Forms.Button button16;
        public System.Windows.Forms.Button button15;
        public System.Windows.Forms.Button button14;
        public System.Windows.Forms.Button button39;
        public System.Windows.Forms.Button button27;
        public System.Windows.Forms.Button button38;
        public System.Windows.Forms.Button button37;
        public System.Windows.Forms.Button button36;
        public System.Windows.Forms.Button button35;
        public System.Windows.Forms.Button button34;
        public System.Windows.Forms.Button button32;
        public System.Windows.Forms.Button button31;
        public System.Windows.Forms.Button button30;
        public System.Windows.Forms.Button button29;
        public System.Windows.Forms.Button button28;
        public System.Windows.Forms.Button button52;
        public System.Windows.Forms.Button button51;
        public System.Windows.Forms.Button button50;
        public System.Windows.Forms.Button button49;
        public System.Windows.Forms.Button button48;
        public System.Windows.Forms.Button button47;
        public System.Windows.Forms.Button button45;
        public System.Windows.Forms.Button button44;
        public System.Windows.Forms.Button button43;
        public System.Windows.Forms.Button button42;
        public System.Windows.Forms.Button button41;
        public System.Windows.Forms.Button button40;
        public System.Windows.Forms.Button button65;
        public System.Windows.Forms.Button button64;
        public System.Windows.Forms.Button button63;
        public System.Windows.Forms.Button button62;
        public System.Windows.Forms.Button button61;
        public System.Windows.Forms.Button button60;
        public System.Windows.Forms.Button button58;
        public System.Windows.Forms.Button button57;
        public System.Windows.Forms.Button button56;
        public System.Windows.Forms.Button button55;
        public System.Windows.Forms.Button button54;
        public System.Windows.Forms.Button button53;
        public System.Windows.Forms.Button button78;
        public System.Windows.Forms.Button button77;
        public System.Windows.Forms.Button button76;
        public System.Windows.Forms.Button button75;
        public System.Windows.Forms.Button button74;
        public System.Windows.Forms.Button button73;
        public System.Windows.Forms.Button button71;
        public System.Windows.Forms.Button button70;
        public System.Windows.Forms.Button button69;
        public System.Windows.Forms.Button button68;
        public System.Windows.Forms.Button button67;
        public System.Windows.Forms.Button button66;
        private System.Windows.Forms.Label Label3;
   
    }
}
