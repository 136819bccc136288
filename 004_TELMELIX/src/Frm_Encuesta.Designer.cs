using System;
using System.Drawing;
using System.Windows.Forms;
namespace TELMELIX
{
    partial class Frm_Encuesta
    {
        private System.Windows.Forms.Panel _Pnl_Encuesta;
        private System.Windows.Forms.Panel _Pnl_E;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.CheckBox _Chbox_71;
        private System.Windows.Forms.CheckBox _Chbox_70;
        private System.Windows.Forms.CheckBox _Chbox_75;
        private System.Windows.Forms.CheckBox _Chbox_74;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.CheckBox _Chbox_73;
        private System.Windows.Forms.CheckBox _Chbox_72;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.CheckBox _Chbox_69;
        private System.Windows.Forms.CheckBox _Chbox_68;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.CheckBox _Chbox_67;
        private System.Windows.Forms.CheckBox _Chbox_66;
        private System.Windows.Forms.CheckBox _Chbox_65;
        private System.Windows.Forms.CheckBox _Chbox_64;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.CheckBox _Chbox_63;
        private System.Windows.Forms.CheckBox _Chbox_62;
        private System.Windows.Forms.CheckBox _Chbox_61;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.CheckBox _Chbox_60;
        private System.Windows.Forms.CheckBox _Chbox_59;
        private System.Windows.Forms.CheckBox _Chbox_58;
        private System.Windows.Forms.CheckBox _Chbox_57;
        private System.Windows.Forms.CheckBox _Chbox_56;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.CheckBox _Chbox_55;
        private System.Windows.Forms.CheckBox _Chbox_54;
        private System.Windows.Forms.CheckBox _Chbox_53;
        private System.Windows.Forms.CheckBox _Chbox_52;
        private System.Windows.Forms.CheckBox _Chbox_51;
        private System.Windows.Forms.CheckBox _Chbox_50;
        private System.Windows.Forms.CheckBox _Chbox_49;
        private System.Windows.Forms.CheckBox _Chbox_48;
        private System.Windows.Forms.CheckBox _Chbox_47;
        private System.Windows.Forms.CheckBox _Chbox_46;
        private System.Windows.Forms.CheckBox _Chbox_45;
        private System.Windows.Forms.CheckBox _Chbox_44;
        private System.Windows.Forms.CheckBox _Chbox_43;
        private System.Windows.Forms.CheckBox _Chbox_42;
        private System.Windows.Forms.CheckBox _Chbox_41;
        private System.Windows.Forms.CheckBox _Chbox_40;
        private System.Windows.Forms.CheckBox _Chbox_39;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.CheckBox _Chbox_38;
        private System.Windows.Forms.CheckBox _Chbox_37;
        private System.Windows.Forms.CheckBox _Chbox_36;
        private System.Windows.Forms.CheckBox _Chbox_35;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.CheckBox _Chbox_34;
        private System.Windows.Forms.CheckBox _Chbox_33;
        private System.Windows.Forms.CheckBox _Chbox_32;
        private System.Windows.Forms.CheckBox _Chbox_31;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.CheckBox _Chbox_30;
        private System.Windows.Forms.CheckBox _Chbox_29;
        private System.Windows.Forms.CheckBox _Chbox_28;
        private System.Windows.Forms.CheckBox _Chbox_27;
        private System.Windows.Forms.CheckBox _Chbox_26;
        private System.Windows.Forms.CheckBox _Chbox_25;
        private System.Windows.Forms.CheckBox _Chbox_24;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.CheckBox _Chbox_23;
        private System.Windows.Forms.CheckBox _Chbox_22;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.CheckBox _Chbox_21;
        private System.Windows.Forms.CheckBox _Chbox_20;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.CheckBox _Chbox_19;
        private System.Windows.Forms.CheckBox _Chbox_18;
        private System.Windows.Forms.CheckBox _Chbox_17;
        private System.Windows.Forms.CheckBox _Chbox_16;
        private System.Windows.Forms.CheckBox _Chbox_15;
        private System.Windows.Forms.CheckBox _Chbox_14;
        private System.Windows.Forms.CheckBox _Chbox_13;
        private System.Windows.Forms.CheckBox _Chbox_12;
        private System.Windows.Forms.CheckBox _Chbox_11;
        private System.Windows.Forms.CheckBox _Chbox_10;
        private System.Windows.Forms.CheckBox _Chbox_9;
        private System.Windows.Forms.CheckBox _Chbox_8;
        private System.Windows.Forms.CheckBox _Chbox_7;
        private System.Windows.Forms.CheckBox _Chbox_6;
        private System.Windows.Forms.CheckBox _Chbox_5;
        private System.Windows.Forms.CheckBox _Chbox_4;
        private System.Windows.Forms.CheckBox _Chbox_3;
        private System.Windows.Forms.CheckBox _Chbox_2;
        private System.Windows.Forms.CheckBox _Chbox_1;
        private System.Windows.Forms.Label label38;

        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this._Pnl_Encuesta = new System.Windows.Forms.Panel();
            this._Pnl_E = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this._Chbox_71 = new System.Windows.Forms.CheckBox();
            this._Chbox_70 = new System.Windows.Forms.CheckBox();
            this._Chbox_75 = new System.Windows.Forms.CheckBox();
            this._Chbox_74 = new System.Windows.Forms.CheckBox();
            this.label115 = new System.Windows.Forms.Label();
            this._Chbox_73 = new System.Windows.Forms.CheckBox();
            this._Chbox_72 = new System.Windows.Forms.CheckBox();
            this.label116 = new System.Windows.Forms.Label();
            this._Chbox_69 = new System.Windows.Forms.CheckBox();
            this._Chbox_68 = new System.Windows.Forms.CheckBox();
            this.label117 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this._Chbox_67 = new System.Windows.Forms.CheckBox();
            this._Chbox_66 = new System.Windows.Forms.CheckBox();
            this._Chbox_65 = new System.Windows.Forms.CheckBox();
            this._Chbox_64 = new System.Windows.Forms.CheckBox();
            this.label114 = new System.Windows.Forms.Label();
            this._Chbox_63 = new System.Windows.Forms.CheckBox();
            this._Chbox_62 = new System.Windows.Forms.CheckBox();
            this._Chbox_61 = new System.Windows.Forms.CheckBox();
            this.label113 = new System.Windows.Forms.Label();
            this._Chbox_60 = new System.Windows.Forms.CheckBox();
            this._Chbox_59 = new System.Windows.Forms.CheckBox();
            this._Chbox_58 = new System.Windows.Forms.CheckBox();
            this._Chbox_57 = new System.Windows.Forms.CheckBox();
            this._Chbox_56 = new System.Windows.Forms.CheckBox();
            this.label112 = new System.Windows.Forms.Label();
            this.panel20 = new System.Windows.Forms.Panel();
            this._Chbox_55 = new System.Windows.Forms.CheckBox();
            this._Chbox_54 = new System.Windows.Forms.CheckBox();
            this._Chbox_53 = new System.Windows.Forms.CheckBox();
            this._Chbox_52 = new System.Windows.Forms.CheckBox();
            this._Chbox_51 = new System.Windows.Forms.CheckBox();
            this._Chbox_50 = new System.Windows.Forms.CheckBox();
            this._Chbox_49 = new System.Windows.Forms.CheckBox();
            this._Chbox_48 = new System.Windows.Forms.CheckBox();
            this._Chbox_47 = new System.Windows.Forms.CheckBox();
            this._Chbox_46 = new System.Windows.Forms.CheckBox();
            this._Chbox_45 = new System.Windows.Forms.CheckBox();
            this._Chbox_44 = new System.Windows.Forms.CheckBox();
            this._Chbox_43 = new System.Windows.Forms.CheckBox();
            this._Chbox_42 = new System.Windows.Forms.CheckBox();
            this._Chbox_41 = new System.Windows.Forms.CheckBox();
            this._Chbox_40 = new System.Windows.Forms.CheckBox();
            this._Chbox_39 = new System.Windows.Forms.CheckBox();
            this.label42 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel19 = new System.Windows.Forms.Panel();
            this._Chbox_38 = new System.Windows.Forms.CheckBox();
            this._Chbox_37 = new System.Windows.Forms.CheckBox();
            this._Chbox_36 = new System.Windows.Forms.CheckBox();
            this._Chbox_35 = new System.Windows.Forms.CheckBox();
            this.label110 = new System.Windows.Forms.Label();
            this._Chbox_34 = new System.Windows.Forms.CheckBox();
            this._Chbox_33 = new System.Windows.Forms.CheckBox();
            this._Chbox_32 = new System.Windows.Forms.CheckBox();
            this._Chbox_31 = new System.Windows.Forms.CheckBox();
            this.label109 = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this._Chbox_30 = new System.Windows.Forms.CheckBox();
            this._Chbox_29 = new System.Windows.Forms.CheckBox();
            this._Chbox_28 = new System.Windows.Forms.CheckBox();
            this._Chbox_27 = new System.Windows.Forms.CheckBox();
            this._Chbox_26 = new System.Windows.Forms.CheckBox();
            this._Chbox_25 = new System.Windows.Forms.CheckBox();
            this._Chbox_24 = new System.Windows.Forms.CheckBox();
            this.label106 = new System.Windows.Forms.Label();
            this._Chbox_23 = new System.Windows.Forms.CheckBox();
            this._Chbox_22 = new System.Windows.Forms.CheckBox();
            this.label104 = new System.Windows.Forms.Label();
            this._Chbox_21 = new System.Windows.Forms.CheckBox();
            this._Chbox_20 = new System.Windows.Forms.CheckBox();
            this.label105 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this._Chbox_19 = new System.Windows.Forms.CheckBox();
            this._Chbox_18 = new System.Windows.Forms.CheckBox();
            this._Chbox_17 = new System.Windows.Forms.CheckBox();
            this._Chbox_16 = new System.Windows.Forms.CheckBox();
            this._Chbox_15 = new System.Windows.Forms.CheckBox();
            this._Chbox_14 = new System.Windows.Forms.CheckBox();
            this._Chbox_13 = new System.Windows.Forms.CheckBox();
            this._Chbox_12 = new System.Windows.Forms.CheckBox();
            this._Chbox_11 = new System.Windows.Forms.CheckBox();
            this._Chbox_10 = new System.Windows.Forms.CheckBox();
            this._Chbox_9 = new System.Windows.Forms.CheckBox();
            this._Chbox_8 = new System.Windows.Forms.CheckBox();
            this._Chbox_7 = new System.Windows.Forms.CheckBox();
            this._Chbox_6 = new System.Windows.Forms.CheckBox();
            this._Chbox_5 = new System.Windows.Forms.CheckBox();
            this._Chbox_4 = new System.Windows.Forms.CheckBox();
            this._Chbox_3 = new System.Windows.Forms.CheckBox();
            this._Chbox_2 = new System.Windows.Forms.CheckBox();
            this._Chbox_1 = new System.Windows.Forms.CheckBox();
            this.label38 = new System.Windows.Forms.Label();
            this._Pnl_Encuesta.SuspendLayout();
            this._Pnl_E.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // _Pnl_Encuesta
            // 
            this._Pnl_Encuesta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._Pnl_Encuesta.Controls.Add(this._Pnl_E);
            this._Pnl_Encuesta.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Pnl_Encuesta.Location = new System.Drawing.Point(0, 0);
            this._Pnl_Encuesta.Name = "_Pnl_Encuesta";
            this._Pnl_Encuesta.Size = new System.Drawing.Size(529, 398);
            this._Pnl_Encuesta.TabIndex = 76;
            // 
            // _Pnl_E
            // 
            this._Pnl_E.AutoScroll = true;
            this._Pnl_E.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._Pnl_E.Controls.Add(this.panel7);
            this._Pnl_E.Controls.Add(this.label42);
            this._Pnl_E.Controls.Add(this.panel6);
            this._Pnl_E.Controls.Add(this.label41);
            this._Pnl_E.Controls.Add(this.panel5);
            this._Pnl_E.Controls.Add(this.label38);
            this._Pnl_E.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Pnl_E.Location = new System.Drawing.Point(0, 0);
            this._Pnl_E.Name = "_Pnl_E";
            this._Pnl_E.Size = new System.Drawing.Size(527, 396);
            this._Pnl_E.TabIndex = 74;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this._Chbox_71);
            this.panel7.Controls.Add(this._Chbox_70);
            this.panel7.Controls.Add(this._Chbox_75);
            this.panel7.Controls.Add(this._Chbox_74);
            this.panel7.Controls.Add(this.label115);
            this.panel7.Controls.Add(this._Chbox_73);
            this.panel7.Controls.Add(this._Chbox_72);
            this.panel7.Controls.Add(this.label116);
            this.panel7.Controls.Add(this._Chbox_69);
            this.panel7.Controls.Add(this._Chbox_68);
            this.panel7.Controls.Add(this.label117);
            this.panel7.Controls.Add(this.panel8);
            this.panel7.Controls.Add(this._Chbox_67);
            this.panel7.Controls.Add(this._Chbox_66);
            this.panel7.Controls.Add(this._Chbox_65);
            this.panel7.Controls.Add(this._Chbox_64);
            this.panel7.Controls.Add(this.label114);
            this.panel7.Controls.Add(this._Chbox_63);
            this.panel7.Controls.Add(this._Chbox_62);
            this.panel7.Controls.Add(this._Chbox_61);
            this.panel7.Controls.Add(this.label113);
            this.panel7.Controls.Add(this._Chbox_60);
            this.panel7.Controls.Add(this._Chbox_59);
            this.panel7.Controls.Add(this._Chbox_58);
            this.panel7.Controls.Add(this._Chbox_57);
            this.panel7.Controls.Add(this._Chbox_56);
            this.panel7.Controls.Add(this.label112);
            this.panel7.Controls.Add(this.panel20);
            this.panel7.Controls.Add(this._Chbox_55);
            this.panel7.Controls.Add(this._Chbox_54);
            this.panel7.Controls.Add(this._Chbox_53);
            this.panel7.Controls.Add(this._Chbox_52);
            this.panel7.Controls.Add(this._Chbox_51);
            this.panel7.Controls.Add(this._Chbox_50);
            this.panel7.Controls.Add(this._Chbox_49);
            this.panel7.Controls.Add(this._Chbox_48);
            this.panel7.Controls.Add(this._Chbox_47);
            this.panel7.Controls.Add(this._Chbox_46);
            this.panel7.Controls.Add(this._Chbox_45);
            this.panel7.Controls.Add(this._Chbox_44);
            this.panel7.Controls.Add(this._Chbox_43);
            this.panel7.Controls.Add(this._Chbox_42);
            this.panel7.Controls.Add(this._Chbox_41);
            this.panel7.Controls.Add(this._Chbox_40);
            this.panel7.Controls.Add(this._Chbox_39);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 289);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(509, 314);
            this.panel7.TabIndex = 84;
            // 
            // _Chbox_71
            // 
            this._Chbox_71.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_71.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_71.Location = new System.Drawing.Point(3, 294);
            this._Chbox_71.Name = "_Chbox_71";
            this._Chbox_71.Size = new System.Drawing.Size(80, 16);
            this._Chbox_71.TabIndex = 130;
            this._Chbox_71.Tag = "68";
            this._Chbox_71.Text = "10 o mas";
            // 
            // _Chbox_70
            // 
            this._Chbox_70.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_70.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_70.Location = new System.Drawing.Point(3, 278);
            this._Chbox_70.Name = "_Chbox_70";
            this._Chbox_70.Size = new System.Drawing.Size(80, 16);
            this._Chbox_70.TabIndex = 129;
            this._Chbox_70.Tag = "67";
            this._Chbox_70.Text = "De 6 a 9";
            // 
            // _Chbox_75
            // 
            this._Chbox_75.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_75.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_75.Location = new System.Drawing.Point(259, 262);
            this._Chbox_75.Name = "_Chbox_75";
            this._Chbox_75.Size = new System.Drawing.Size(128, 16);
            this._Chbox_75.TabIndex = 128;
            this._Chbox_75.Text = "No";
            // 
            // _Chbox_74
            // 
            this._Chbox_74.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_74.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_74.Location = new System.Drawing.Point(259, 246);
            this._Chbox_74.Name = "_Chbox_74";
            this._Chbox_74.Size = new System.Drawing.Size(128, 16);
            this._Chbox_74.TabIndex = 127;
            this._Chbox_74.Text = "Si";
            // 
            // label115
            // 
            this.label115.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label115.Location = new System.Drawing.Point(257, 212);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(120, 32);
            this.label115.TabIndex = 126;
            this.label115.Text = "Posee Estacionamiento:";
            // 
            // _Chbox_73
            // 
            this._Chbox_73.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_73.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_73.Location = new System.Drawing.Point(129, 262);
            this._Chbox_73.Name = "_Chbox_73";
            this._Chbox_73.Size = new System.Drawing.Size(128, 16);
            this._Chbox_73.TabIndex = 125;
            this._Chbox_73.Text = "No";
            // 
            // _Chbox_72
            // 
            this._Chbox_72.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_72.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_72.Location = new System.Drawing.Point(129, 246);
            this._Chbox_72.Name = "_Chbox_72";
            this._Chbox_72.Size = new System.Drawing.Size(128, 16);
            this._Chbox_72.TabIndex = 124;
            this._Chbox_72.Text = "Si";
            // 
            // label116
            // 
            this.label116.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label116.Location = new System.Drawing.Point(127, 211);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(122, 40);
            this.label116.TabIndex = 123;
            this.label116.Text = "Posee Puntos de ventas electrónicos (P.O.S)";
            // 
            // _Chbox_69
            // 
            this._Chbox_69.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_69.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_69.Location = new System.Drawing.Point(3, 262);
            this._Chbox_69.Name = "_Chbox_69";
            this._Chbox_69.Size = new System.Drawing.Size(80, 16);
            this._Chbox_69.TabIndex = 122;
            this._Chbox_69.Tag = "66";
            this._Chbox_69.Text = "De 3 a 5";
            // 
            // _Chbox_68
            // 
            this._Chbox_68.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_68.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_68.Location = new System.Drawing.Point(3, 246);
            this._Chbox_68.Name = "_Chbox_68";
            this._Chbox_68.Size = new System.Drawing.Size(80, 16);
            this._Chbox_68.TabIndex = 121;
            this._Chbox_68.Tag = "65";
            this._Chbox_68.Text = "De 1 a 2";
            // 
            // label117
            // 
            this.label117.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label117.Location = new System.Drawing.Point(3, 211);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(120, 32);
            this.label117.TabIndex = 120;
            this.label117.Text = "¿Cuantas Cajas registradoras posee?";
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel8.Location = new System.Drawing.Point(3, 205);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(504, 4);
            this.panel8.TabIndex = 105;
            // 
            // _Chbox_67
            // 
            this._Chbox_67.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_67.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_67.Location = new System.Drawing.Point(259, 169);
            this._Chbox_67.Name = "_Chbox_67";
            this._Chbox_67.Size = new System.Drawing.Size(128, 16);
            this._Chbox_67.TabIndex = 119;
            this._Chbox_67.Tag = "64";
            this._Chbox_67.Text = "Nunca";
            // 
            // _Chbox_66
            // 
            this._Chbox_66.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_66.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_66.Location = new System.Drawing.Point(259, 153);
            this._Chbox_66.Name = "_Chbox_66";
            this._Chbox_66.Size = new System.Drawing.Size(128, 16);
            this._Chbox_66.TabIndex = 118;
            this._Chbox_66.Tag = "63";
            this._Chbox_66.Text = "Casi Nuca";
            // 
            // _Chbox_65
            // 
            this._Chbox_65.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_65.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_65.Location = new System.Drawing.Point(259, 137);
            this._Chbox_65.Name = "_Chbox_65";
            this._Chbox_65.Size = new System.Drawing.Size(128, 16);
            this._Chbox_65.TabIndex = 117;
            this._Chbox_65.Tag = "62";
            this._Chbox_65.Text = "Ocasionalmente";
            // 
            // _Chbox_64
            // 
            this._Chbox_64.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_64.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_64.Location = new System.Drawing.Point(259, 121);
            this._Chbox_64.Name = "_Chbox_64";
            this._Chbox_64.Size = new System.Drawing.Size(128, 16);
            this._Chbox_64.TabIndex = 116;
            this._Chbox_64.Tag = "61";
            this._Chbox_64.Text = "Frecuentemente";
            // 
            // label114
            // 
            this.label114.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label114.Location = new System.Drawing.Point(257, 93);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(144, 32);
            this.label114.TabIndex = 115;
            this.label114.Text = "¿Que frecuencia de ofertas de precios ofrece?";
            // 
            // _Chbox_63
            // 
            this._Chbox_63.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_63.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_63.Location = new System.Drawing.Point(129, 153);
            this._Chbox_63.Name = "_Chbox_63";
            this._Chbox_63.Size = new System.Drawing.Size(128, 16);
            this._Chbox_63.TabIndex = 114;
            this._Chbox_63.Tag = "60";
            this._Chbox_63.Text = "Grandes";
            // 
            // _Chbox_62
            // 
            this._Chbox_62.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_62.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_62.Location = new System.Drawing.Point(129, 137);
            this._Chbox_62.Name = "_Chbox_62";
            this._Chbox_62.Size = new System.Drawing.Size(128, 16);
            this._Chbox_62.TabIndex = 113;
            this._Chbox_62.Tag = "59";
            this._Chbox_62.Text = "Medianas";
            // 
            // _Chbox_61
            // 
            this._Chbox_61.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_61.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_61.Location = new System.Drawing.Point(129, 121);
            this._Chbox_61.Name = "_Chbox_61";
            this._Chbox_61.Size = new System.Drawing.Size(128, 16);
            this._Chbox_61.TabIndex = 112;
            this._Chbox_61.Tag = "58";
            this._Chbox_61.Text = "Pequeñas";
            // 
            // label113
            // 
            this.label113.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label113.Location = new System.Drawing.Point(129, 93);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(120, 32);
            this.label113.TabIndex = 111;
            this.label113.Text = "¿Presentaciona de productos Manejadas?";
            // 
            // _Chbox_60
            // 
            this._Chbox_60.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_60.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_60.Location = new System.Drawing.Point(3, 185);
            this._Chbox_60.Name = "_Chbox_60";
            this._Chbox_60.Size = new System.Drawing.Size(80, 16);
            this._Chbox_60.TabIndex = 110;
            this._Chbox_60.Tag = "57";
            this._Chbox_60.Text = "Mas de 100";
            // 
            // _Chbox_59
            // 
            this._Chbox_59.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_59.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_59.Location = new System.Drawing.Point(3, 169);
            this._Chbox_59.Name = "_Chbox_59";
            this._Chbox_59.Size = new System.Drawing.Size(80, 16);
            this._Chbox_59.TabIndex = 109;
            this._Chbox_59.Tag = "56";
            this._Chbox_59.Text = "De 71 a 90";
            // 
            // _Chbox_58
            // 
            this._Chbox_58.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_58.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_58.Location = new System.Drawing.Point(3, 153);
            this._Chbox_58.Name = "_Chbox_58";
            this._Chbox_58.Size = new System.Drawing.Size(80, 16);
            this._Chbox_58.TabIndex = 108;
            this._Chbox_58.Tag = "55";
            this._Chbox_58.Text = "De 51 a 70";
            // 
            // _Chbox_57
            // 
            this._Chbox_57.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_57.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_57.Location = new System.Drawing.Point(3, 137);
            this._Chbox_57.Name = "_Chbox_57";
            this._Chbox_57.Size = new System.Drawing.Size(80, 16);
            this._Chbox_57.TabIndex = 107;
            this._Chbox_57.Tag = "54";
            this._Chbox_57.Text = "De 21 a 50";
            // 
            // _Chbox_56
            // 
            this._Chbox_56.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_56.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_56.Location = new System.Drawing.Point(3, 121);
            this._Chbox_56.Name = "_Chbox_56";
            this._Chbox_56.Size = new System.Drawing.Size(80, 16);
            this._Chbox_56.TabIndex = 106;
            this._Chbox_56.Tag = "53";
            this._Chbox_56.Text = "De 1 a 20";
            // 
            // label112
            // 
            this.label112.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label112.Location = new System.Drawing.Point(3, 93);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(112, 32);
            this.label112.TabIndex = 105;
            this.label112.Text = "¿Cuantas Categorias maneja?";
            // 
            // panel20
            // 
            this.panel20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel20.Location = new System.Drawing.Point(3, 86);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(504, 4);
            this.panel20.TabIndex = 104;
            // 
            // _Chbox_55
            // 
            this._Chbox_55.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_55.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_55.Location = new System.Drawing.Point(370, 54);
            this._Chbox_55.Name = "_Chbox_55";
            this._Chbox_55.Size = new System.Drawing.Size(128, 16);
            this._Chbox_55.TabIndex = 91;
            this._Chbox_55.Tag = "52";
            this._Chbox_55.Text = "Novartis";
            // 
            // _Chbox_54
            // 
            this._Chbox_54.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_54.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_54.Location = new System.Drawing.Point(370, 38);
            this._Chbox_54.Name = "_Chbox_54";
            this._Chbox_54.Size = new System.Drawing.Size(128, 16);
            this._Chbox_54.TabIndex = 90;
            this._Chbox_54.Tag = "51";
            this._Chbox_54.Text = "Nestle";
            // 
            // _Chbox_53
            // 
            this._Chbox_53.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_53.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_53.Location = new System.Drawing.Point(370, 22);
            this._Chbox_53.Name = "_Chbox_53";
            this._Chbox_53.Size = new System.Drawing.Size(128, 16);
            this._Chbox_53.TabIndex = 89;
            this._Chbox_53.Tag = "50";
            this._Chbox_53.Text = "Kraft";
            // 
            // _Chbox_52
            // 
            this._Chbox_52.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_52.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_52.Location = new System.Drawing.Point(370, 6);
            this._Chbox_52.Name = "_Chbox_52";
            this._Chbox_52.Size = new System.Drawing.Size(128, 16);
            this._Chbox_52.TabIndex = 88;
            this._Chbox_52.Tag = "49";
            this._Chbox_52.Text = "Kimberly Clark";
            // 
            // _Chbox_51
            // 
            this._Chbox_51.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_51.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_51.Location = new System.Drawing.Point(259, 54);
            this._Chbox_51.Name = "_Chbox_51";
            this._Chbox_51.Size = new System.Drawing.Size(128, 16);
            this._Chbox_51.TabIndex = 87;
            this._Chbox_51.Tag = "48";
            this._Chbox_51.Text = "Kellogg\'s";
            // 
            // _Chbox_50
            // 
            this._Chbox_50.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_50.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_50.Location = new System.Drawing.Point(259, 38);
            this._Chbox_50.Name = "_Chbox_50";
            this._Chbox_50.Size = new System.Drawing.Size(128, 16);
            this._Chbox_50.TabIndex = 86;
            this._Chbox_50.Tag = "47";
            this._Chbox_50.Text = "Jhonson & Jhonson";
            // 
            // _Chbox_49
            // 
            this._Chbox_49.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_49.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_49.Location = new System.Drawing.Point(259, 22);
            this._Chbox_49.Name = "_Chbox_49";
            this._Chbox_49.Size = new System.Drawing.Size(128, 16);
            this._Chbox_49.TabIndex = 85;
            this._Chbox_49.Tag = "46";
            this._Chbox_49.Text = "Grupo Nibra";
            // 
            // _Chbox_48
            // 
            this._Chbox_48.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_48.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_48.Location = new System.Drawing.Point(259, 6);
            this._Chbox_48.Name = "_Chbox_48";
            this._Chbox_48.Size = new System.Drawing.Size(128, 16);
            this._Chbox_48.TabIndex = 84;
            this._Chbox_48.Tag = "45";
            this._Chbox_48.Text = "Escoberia La Mejor";
            // 
            // _Chbox_47
            // 
            this._Chbox_47.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_47.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_47.Location = new System.Drawing.Point(129, 51);
            this._Chbox_47.Name = "_Chbox_47";
            this._Chbox_47.Size = new System.Drawing.Size(152, 16);
            this._Chbox_47.TabIndex = 83;
            this._Chbox_47.Tag = "44";
            this._Chbox_47.Text = "Velas virgen del Tindari";
            // 
            // _Chbox_46
            // 
            this._Chbox_46.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_46.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_46.Location = new System.Drawing.Point(129, 35);
            this._Chbox_46.Name = "_Chbox_46";
            this._Chbox_46.Size = new System.Drawing.Size(128, 16);
            this._Chbox_46.TabIndex = 82;
            this._Chbox_46.Tag = "43";
            this._Chbox_46.Text = "SC Jhonson";
            // 
            // _Chbox_45
            // 
            this._Chbox_45.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_45.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_45.Location = new System.Drawing.Point(129, 19);
            this._Chbox_45.Name = "_Chbox_45";
            this._Chbox_45.Size = new System.Drawing.Size(128, 16);
            this._Chbox_45.TabIndex = 81;
            this._Chbox_45.Tag = "42";
            this._Chbox_45.Text = "Prodalic";
            // 
            // _Chbox_44
            // 
            this._Chbox_44.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_44.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_44.Location = new System.Drawing.Point(129, 3);
            this._Chbox_44.Name = "_Chbox_44";
            this._Chbox_44.Size = new System.Drawing.Size(128, 16);
            this._Chbox_44.TabIndex = 80;
            this._Chbox_44.Tag = "41";
            this._Chbox_44.Text = "Pfizer";
            // 
            // _Chbox_43
            // 
            this._Chbox_43.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_43.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_43.Location = new System.Drawing.Point(3, 67);
            this._Chbox_43.Name = "_Chbox_43";
            this._Chbox_43.Size = new System.Drawing.Size(128, 16);
            this._Chbox_43.TabIndex = 79;
            this._Chbox_43.Tag = "76";
            this._Chbox_43.Text = "Otras (Especificar)";
            // 
            // _Chbox_42
            // 
            this._Chbox_42.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_42.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_42.Location = new System.Drawing.Point(3, 51);
            this._Chbox_42.Name = "_Chbox_42";
            this._Chbox_42.Size = new System.Drawing.Size(128, 16);
            this._Chbox_42.TabIndex = 78;
            this._Chbox_42.Tag = "40";
            this._Chbox_42.Text = "Energizer";
            // 
            // _Chbox_41
            // 
            this._Chbox_41.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_41.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_41.Location = new System.Drawing.Point(3, 35);
            this._Chbox_41.Name = "_Chbox_41";
            this._Chbox_41.Size = new System.Drawing.Size(128, 16);
            this._Chbox_41.TabIndex = 77;
            this._Chbox_41.Tag = "39";
            this._Chbox_41.Text = "Drocosca";
            // 
            // _Chbox_40
            // 
            this._Chbox_40.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_40.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_40.Location = new System.Drawing.Point(3, 19);
            this._Chbox_40.Name = "_Chbox_40";
            this._Chbox_40.Size = new System.Drawing.Size(128, 16);
            this._Chbox_40.TabIndex = 76;
            this._Chbox_40.Tag = "38";
            this._Chbox_40.Text = "Conservas Mency";
            // 
            // _Chbox_39
            // 
            this._Chbox_39.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_39.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_39.Location = new System.Drawing.Point(3, 3);
            this._Chbox_39.Name = "_Chbox_39";
            this._Chbox_39.Size = new System.Drawing.Size(128, 16);
            this._Chbox_39.TabIndex = 75;
            this._Chbox_39.Tag = "37";
            this._Chbox_39.Text = "Colgate Palmolive";
            // 
            // label42
            // 
            this.label42.BackColor = System.Drawing.SystemColors.ControlDark;
            this.label42.Dock = System.Windows.Forms.DockStyle.Top;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.ForeColor = System.Drawing.Color.Blue;
            this.label42.Location = new System.Drawing.Point(0, 271);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(509, 18);
            this.label42.TabIndex = 83;
            this.label42.Text = "Linea de producto que comercializa";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.panel19);
            this.panel6.Controls.Add(this._Chbox_38);
            this.panel6.Controls.Add(this._Chbox_37);
            this.panel6.Controls.Add(this._Chbox_36);
            this.panel6.Controls.Add(this._Chbox_35);
            this.panel6.Controls.Add(this.label110);
            this.panel6.Controls.Add(this._Chbox_34);
            this.panel6.Controls.Add(this._Chbox_33);
            this.panel6.Controls.Add(this._Chbox_32);
            this.panel6.Controls.Add(this._Chbox_31);
            this.panel6.Controls.Add(this.label109);
            this.panel6.Controls.Add(this.label108);
            this.panel6.Controls.Add(this._Chbox_30);
            this.panel6.Controls.Add(this._Chbox_29);
            this.panel6.Controls.Add(this._Chbox_28);
            this.panel6.Controls.Add(this._Chbox_27);
            this.panel6.Controls.Add(this._Chbox_26);
            this.panel6.Controls.Add(this._Chbox_25);
            this.panel6.Controls.Add(this._Chbox_24);
            this.panel6.Controls.Add(this.label106);
            this.panel6.Controls.Add(this._Chbox_23);
            this.panel6.Controls.Add(this._Chbox_22);
            this.panel6.Controls.Add(this.label104);
            this.panel6.Controls.Add(this._Chbox_21);
            this.panel6.Controls.Add(this._Chbox_20);
            this.panel6.Controls.Add(this.label105);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 127);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(509, 144);
            this.panel6.TabIndex = 82;
            // 
            // panel19
            // 
            this.panel19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel19.Location = new System.Drawing.Point(3, 77);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(504, 4);
            this.panel19.TabIndex = 128;
            // 
            // _Chbox_38
            // 
            this._Chbox_38.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_38.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_38.Location = new System.Drawing.Point(416, 120);
            this._Chbox_38.Name = "_Chbox_38";
            this._Chbox_38.Size = new System.Drawing.Size(69, 16);
            this._Chbox_38.TabIndex = 127;
            this._Chbox_38.Tag = "36";
            this._Chbox_38.Text = "Mas de 11";
            // 
            // _Chbox_37
            // 
            this._Chbox_37.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_37.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_37.Location = new System.Drawing.Point(416, 104);
            this._Chbox_37.Name = "_Chbox_37";
            this._Chbox_37.Size = new System.Drawing.Size(58, 16);
            this._Chbox_37.TabIndex = 126;
            this._Chbox_37.Tag = "35";
            this._Chbox_37.Text = "8 a 10";
            // 
            // _Chbox_36
            // 
            this._Chbox_36.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_36.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_36.Location = new System.Drawing.Point(371, 120);
            this._Chbox_36.Name = "_Chbox_36";
            this._Chbox_36.Size = new System.Drawing.Size(68, 16);
            this._Chbox_36.TabIndex = 125;
            this._Chbox_36.Tag = "34";
            this._Chbox_36.Text = "5 a 7";
            // 
            // _Chbox_35
            // 
            this._Chbox_35.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_35.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_35.Location = new System.Drawing.Point(371, 104);
            this._Chbox_35.Name = "_Chbox_35";
            this._Chbox_35.Size = new System.Drawing.Size(58, 16);
            this._Chbox_35.TabIndex = 124;
            this._Chbox_35.Tag = "33";
            this._Chbox_35.Text = "1 a 4";
            // 
            // label110
            // 
            this.label110.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label110.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label110.Location = new System.Drawing.Point(368, 83);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(131, 27);
            this.label110.TabIndex = 123;
            this.label110.Text = "¿Cuantos pasillo de ventas?";
            // 
            // _Chbox_34
            // 
            this._Chbox_34.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_34.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_34.Location = new System.Drawing.Point(259, 121);
            this._Chbox_34.Name = "_Chbox_34";
            this._Chbox_34.Size = new System.Drawing.Size(85, 16);
            this._Chbox_34.TabIndex = 122;
            this._Chbox_34.Tag = "32";
            this._Chbox_34.Text = "Mas de 601";
            // 
            // _Chbox_33
            // 
            this._Chbox_33.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_33.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_33.Location = new System.Drawing.Point(259, 105);
            this._Chbox_33.Name = "_Chbox_33";
            this._Chbox_33.Size = new System.Drawing.Size(85, 16);
            this._Chbox_33.TabIndex = 121;
            this._Chbox_33.Tag = "31";
            this._Chbox_33.Text = "Entre 301 y 600";
            // 
            // _Chbox_32
            // 
            this._Chbox_32.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_32.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_32.Location = new System.Drawing.Point(131, 121);
            this._Chbox_32.Name = "_Chbox_32";
            this._Chbox_32.Size = new System.Drawing.Size(103, 16);
            this._Chbox_32.TabIndex = 120;
            this._Chbox_32.Tag = "30";
            this._Chbox_32.Text = "Entre 101 y 300";
            // 
            // _Chbox_31
            // 
            this._Chbox_31.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_31.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_31.Location = new System.Drawing.Point(131, 105);
            this._Chbox_31.Name = "_Chbox_31";
            this._Chbox_31.Size = new System.Drawing.Size(103, 16);
            this._Chbox_31.TabIndex = 119;
            this._Chbox_31.Tag = "29";
            this._Chbox_31.Text = "Entre 1 y 100";
            // 
            // label109
            // 
            this.label109.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label109.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label109.Location = new System.Drawing.Point(129, 84);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(189, 32);
            this.label109.TabIndex = 118;
            this.label109.Text = "¿Cuantos Metros de Piso de ventas tiene?";
            // 
            // label108
            // 
            this.label108.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label108.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label108.Location = new System.Drawing.Point(3, 84);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(120, 23);
            this.label108.TabIndex = 117;
            this.label108.Text = "¿Posee AutoServicio?";
            // 
            // _Chbox_30
            // 
            this._Chbox_30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_30.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_30.Location = new System.Drawing.Point(3, 121);
            this._Chbox_30.Name = "_Chbox_30";
            this._Chbox_30.Size = new System.Drawing.Size(128, 16);
            this._Chbox_30.TabIndex = 116;
            this._Chbox_30.Tag = "28";
            this._Chbox_30.Text = "Total";
            // 
            // _Chbox_29
            // 
            this._Chbox_29.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_29.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_29.Location = new System.Drawing.Point(3, 105);
            this._Chbox_29.Name = "_Chbox_29";
            this._Chbox_29.Size = new System.Drawing.Size(128, 16);
            this._Chbox_29.TabIndex = 115;
            this._Chbox_29.Tag = "27";
            this._Chbox_29.Text = "Parcial";
            // 
            // _Chbox_28
            // 
            this._Chbox_28.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_28.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_28.Location = new System.Drawing.Point(371, 44);
            this._Chbox_28.Name = "_Chbox_28";
            this._Chbox_28.Size = new System.Drawing.Size(81, 16);
            this._Chbox_28.TabIndex = 114;
            this._Chbox_28.Tag = "26";
            this._Chbox_28.Text = "Mas de 101";
            // 
            // _Chbox_27
            // 
            this._Chbox_27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_27.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_27.Location = new System.Drawing.Point(371, 28);
            this._Chbox_27.Name = "_Chbox_27";
            this._Chbox_27.Size = new System.Drawing.Size(81, 16);
            this._Chbox_27.TabIndex = 113;
            this._Chbox_27.Tag = "25";
            this._Chbox_27.Text = "Entre 91 y 100";
            // 
            // _Chbox_26
            // 
            this._Chbox_26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_26.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_26.Location = new System.Drawing.Point(259, 60);
            this._Chbox_26.Name = "_Chbox_26";
            this._Chbox_26.Size = new System.Drawing.Size(128, 16);
            this._Chbox_26.TabIndex = 112;
            this._Chbox_26.Tag = "24";
            this._Chbox_26.Text = "Entre 61 y 90";
            // 
            // _Chbox_25
            // 
            this._Chbox_25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_25.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_25.Location = new System.Drawing.Point(259, 44);
            this._Chbox_25.Name = "_Chbox_25";
            this._Chbox_25.Size = new System.Drawing.Size(128, 16);
            this._Chbox_25.TabIndex = 111;
            this._Chbox_25.Tag = "23";
            this._Chbox_25.Text = "Entre 31 y 60";
            // 
            // _Chbox_24
            // 
            this._Chbox_24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_24.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_24.Location = new System.Drawing.Point(259, 28);
            this._Chbox_24.Name = "_Chbox_24";
            this._Chbox_24.Size = new System.Drawing.Size(128, 16);
            this._Chbox_24.TabIndex = 110;
            this._Chbox_24.Tag = "22";
            this._Chbox_24.Text = "Entre 1 y 30";
            // 
            // label106
            // 
            this.label106.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label106.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label106.Location = new System.Drawing.Point(257, 4);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(162, 24);
            this.label106.TabIndex = 109;
            this.label106.Text = "¿Cuantos Metros dispone para el area de cuidadopersonal (mts2)?:";
            // 
            // _Chbox_23
            // 
            this._Chbox_23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_23.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_23.Location = new System.Drawing.Point(131, 44);
            this._Chbox_23.Name = "_Chbox_23";
            this._Chbox_23.Size = new System.Drawing.Size(128, 16);
            this._Chbox_23.TabIndex = 107;
            this._Chbox_23.Tag = "21";
            this._Chbox_23.Text = "Poco Desarrollado";
            // 
            // _Chbox_22
            // 
            this._Chbox_22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_22.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_22.Location = new System.Drawing.Point(131, 28);
            this._Chbox_22.Name = "_Chbox_22";
            this._Chbox_22.Size = new System.Drawing.Size(128, 16);
            this._Chbox_22.TabIndex = 106;
            this._Chbox_22.Tag = "20";
            this._Chbox_22.Text = "Desarrollado";
            // 
            // label104
            // 
            this.label104.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label104.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label104.Location = new System.Drawing.Point(3, 4);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(100, 23);
            this.label104.TabIndex = 105;
            this.label104.Text = "Presta Servicio de:";
            // 
            // _Chbox_21
            // 
            this._Chbox_21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_21.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_21.Location = new System.Drawing.Point(3, 44);
            this._Chbox_21.Name = "_Chbox_21";
            this._Chbox_21.Size = new System.Drawing.Size(88, 16);
            this._Chbox_21.TabIndex = 104;
            this._Chbox_21.Tag = "19";
            this._Chbox_21.Text = "Charcuteria";
            // 
            // _Chbox_20
            // 
            this._Chbox_20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_20.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_20.Location = new System.Drawing.Point(3, 28);
            this._Chbox_20.Name = "_Chbox_20";
            this._Chbox_20.Size = new System.Drawing.Size(80, 16);
            this._Chbox_20.TabIndex = 103;
            this._Chbox_20.Tag = "18";
            this._Chbox_20.Text = "Carniceria";
            // 
            // label105
            // 
            this.label105.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label105.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label105.Location = new System.Drawing.Point(131, 4);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(128, 24);
            this.label105.TabIndex = 108;
            this.label105.Text = "¿Cuenta con espacio para el cuidado personal?:";
            // 
            // label41
            // 
            this.label41.BackColor = System.Drawing.SystemColors.ControlDark;
            this.label41.Dock = System.Windows.Forms.DockStyle.Top;
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.ForeColor = System.Drawing.Color.Blue;
            this.label41.Location = new System.Drawing.Point(0, 109);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(509, 18);
            this.label41.TabIndex = 81;
            this.label41.Text = "Datos del Establecimiento";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this._Chbox_19);
            this.panel5.Controls.Add(this._Chbox_18);
            this.panel5.Controls.Add(this._Chbox_17);
            this.panel5.Controls.Add(this._Chbox_16);
            this.panel5.Controls.Add(this._Chbox_15);
            this.panel5.Controls.Add(this._Chbox_14);
            this.panel5.Controls.Add(this._Chbox_13);
            this.panel5.Controls.Add(this._Chbox_12);
            this.panel5.Controls.Add(this._Chbox_11);
            this.panel5.Controls.Add(this._Chbox_10);
            this.panel5.Controls.Add(this._Chbox_9);
            this.panel5.Controls.Add(this._Chbox_8);
            this.panel5.Controls.Add(this._Chbox_7);
            this.panel5.Controls.Add(this._Chbox_6);
            this.panel5.Controls.Add(this._Chbox_5);
            this.panel5.Controls.Add(this._Chbox_4);
            this.panel5.Controls.Add(this._Chbox_3);
            this.panel5.Controls.Add(this._Chbox_2);
            this.panel5.Controls.Add(this._Chbox_1);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 18);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(509, 91);
            this.panel5.TabIndex = 79;
            // 
            // _Chbox_19
            // 
            this._Chbox_19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_19.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_19.Location = new System.Drawing.Point(371, 54);
            this._Chbox_19.Name = "_Chbox_19";
            this._Chbox_19.Size = new System.Drawing.Size(128, 16);
            this._Chbox_19.TabIndex = 47;
            this._Chbox_19.Tag = "17";
            this._Chbox_19.Text = "Velas";
            // 
            // _Chbox_18
            // 
            this._Chbox_18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_18.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_18.Location = new System.Drawing.Point(371, 38);
            this._Chbox_18.Name = "_Chbox_18";
            this._Chbox_18.Size = new System.Drawing.Size(128, 16);
            this._Chbox_18.TabIndex = 46;
            this._Chbox_18.Tag = "16";
            this._Chbox_18.Text = "Untables";
            // 
            // _Chbox_17
            // 
            this._Chbox_17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_17.Location = new System.Drawing.Point(371, 22);
            this._Chbox_17.Name = "_Chbox_17";
            this._Chbox_17.Size = new System.Drawing.Size(144, 16);
            this._Chbox_17.TabIndex = 45;
            this._Chbox_17.Tag = "15";
            this._Chbox_17.Text = "Productos medicinales";
            // 
            // _Chbox_16
            // 
            this._Chbox_16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_16.Location = new System.Drawing.Point(371, 6);
            this._Chbox_16.Name = "_Chbox_16";
            this._Chbox_16.Size = new System.Drawing.Size(128, 16);
            this._Chbox_16.TabIndex = 44;
            this._Chbox_16.Tag = "14";
            this._Chbox_16.Text = "Papel Toalet";
            // 
            // _Chbox_15
            // 
            this._Chbox_15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_15.Location = new System.Drawing.Point(259, 70);
            this._Chbox_15.Name = "_Chbox_15";
            this._Chbox_15.Size = new System.Drawing.Size(128, 16);
            this._Chbox_15.TabIndex = 43;
            this._Chbox_15.Tag = "77";
            this._Chbox_15.Text = "Otras(Especificar)";
            // 
            // _Chbox_14
            // 
            this._Chbox_14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_14.Location = new System.Drawing.Point(259, 54);
            this._Chbox_14.Name = "_Chbox_14";
            this._Chbox_14.Size = new System.Drawing.Size(128, 16);
            this._Chbox_14.TabIndex = 42;
            this._Chbox_14.Tag = "13";
            this._Chbox_14.Text = "Linea Blanca";
            // 
            // _Chbox_13
            // 
            this._Chbox_13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_13.Location = new System.Drawing.Point(259, 38);
            this._Chbox_13.Name = "_Chbox_13";
            this._Chbox_13.Size = new System.Drawing.Size(128, 16);
            this._Chbox_13.TabIndex = 41;
            this._Chbox_13.Tag = "12";
            this._Chbox_13.Text = "Juguetes";
            // 
            // _Chbox_12
            // 
            this._Chbox_12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_12.Location = new System.Drawing.Point(259, 22);
            this._Chbox_12.Name = "_Chbox_12";
            this._Chbox_12.Size = new System.Drawing.Size(128, 16);
            this._Chbox_12.TabIndex = 40;
            this._Chbox_12.Tag = "11";
            this._Chbox_12.Text = "Insecticidas";
            // 
            // _Chbox_11
            // 
            this._Chbox_11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_11.Location = new System.Drawing.Point(259, 6);
            this._Chbox_11.Name = "_Chbox_11";
            this._Chbox_11.Size = new System.Drawing.Size(128, 16);
            this._Chbox_11.TabIndex = 39;
            this._Chbox_11.Tag = "10";
            this._Chbox_11.Text = "Ferreteria";
            // 
            // _Chbox_10
            // 
            this._Chbox_10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_10.Location = new System.Drawing.Point(131, 70);
            this._Chbox_10.Name = "_Chbox_10";
            this._Chbox_10.Size = new System.Drawing.Size(128, 16);
            this._Chbox_10.TabIndex = 38;
            this._Chbox_10.Tag = "9";
            this._Chbox_10.Text = "Enlatados";
            // 
            // _Chbox_9
            // 
            this._Chbox_9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_9.Location = new System.Drawing.Point(131, 54);
            this._Chbox_9.Name = "_Chbox_9";
            this._Chbox_9.Size = new System.Drawing.Size(128, 16);
            this._Chbox_9.TabIndex = 37;
            this._Chbox_9.Tag = "8";
            this._Chbox_9.Text = "Detergentes";
            // 
            // _Chbox_8
            // 
            this._Chbox_8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_8.Location = new System.Drawing.Point(131, 38);
            this._Chbox_8.Name = "_Chbox_8";
            this._Chbox_8.Size = new System.Drawing.Size(128, 16);
            this._Chbox_8.TabIndex = 36;
            this._Chbox_8.Tag = "7";
            this._Chbox_8.Text = "Cuidado Personal";
            // 
            // _Chbox_7
            // 
            this._Chbox_7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_7.Location = new System.Drawing.Point(131, 22);
            this._Chbox_7.Name = "_Chbox_7";
            this._Chbox_7.Size = new System.Drawing.Size(128, 16);
            this._Chbox_7.TabIndex = 35;
            this._Chbox_7.Tag = "6";
            this._Chbox_7.Text = "Cuidado del Hogar";
            // 
            // _Chbox_6
            // 
            this._Chbox_6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_6.Location = new System.Drawing.Point(131, 6);
            this._Chbox_6.Name = "_Chbox_6";
            this._Chbox_6.Size = new System.Drawing.Size(128, 16);
            this._Chbox_6.TabIndex = 34;
            this._Chbox_6.Tag = "5";
            this._Chbox_6.Text = "Cuidado del Bebe";
            // 
            // _Chbox_5
            // 
            this._Chbox_5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_5.Location = new System.Drawing.Point(3, 70);
            this._Chbox_5.Name = "_Chbox_5";
            this._Chbox_5.Size = new System.Drawing.Size(128, 16);
            this._Chbox_5.TabIndex = 2;
            this._Chbox_5.Tag = "4";
            this._Chbox_5.Text = "Cosmeticos";
            // 
            // _Chbox_4
            // 
            this._Chbox_4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_4.Location = new System.Drawing.Point(3, 54);
            this._Chbox_4.Name = "_Chbox_4";
            this._Chbox_4.Size = new System.Drawing.Size(128, 16);
            this._Chbox_4.TabIndex = 1;
            this._Chbox_4.Tag = "3";
            this._Chbox_4.Text = "Colados";
            // 
            // _Chbox_3
            // 
            this._Chbox_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_3.Location = new System.Drawing.Point(3, 38);
            this._Chbox_3.Name = "_Chbox_3";
            this._Chbox_3.Size = new System.Drawing.Size(128, 16);
            this._Chbox_3.TabIndex = 0;
            this._Chbox_3.Tag = "2";
            this._Chbox_3.Text = "Cereales Infantiles";
            // 
            // _Chbox_2
            // 
            this._Chbox_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_2.Location = new System.Drawing.Point(3, 22);
            this._Chbox_2.Name = "_Chbox_2";
            this._Chbox_2.Size = new System.Drawing.Size(128, 16);
            this._Chbox_2.TabIndex = 30;
            this._Chbox_2.Tag = "1";
            this._Chbox_2.Text = "Bombillos";
            // 
            // _Chbox_1
            // 
            this._Chbox_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Chbox_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_1.Location = new System.Drawing.Point(3, 6);
            this._Chbox_1.Name = "_Chbox_1";
            this._Chbox_1.Size = new System.Drawing.Size(128, 16);
            this._Chbox_1.TabIndex = 29;
            this._Chbox_1.Tag = "0";
            this._Chbox_1.Text = "Bebidas Instantaneas";
            // 
            // label38
            // 
            this.label38.BackColor = System.Drawing.SystemColors.ControlDark;
            this.label38.Dock = System.Windows.Forms.DockStyle.Top;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColor = System.Drawing.Color.Blue;
            this.label38.Location = new System.Drawing.Point(0, 0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(509, 18);
            this.label38.TabIndex = 78;
            this.label38.Text = "Categorias Manejadas";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Frm_Encuesta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(529, 398);
            this.Controls.Add(this._Pnl_Encuesta);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Frm_Encuesta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Encuesta de Ventas";
            this.Load += new System.EventHandler(this.Frm_Encuesta_Load);
            this._Pnl_Encuesta.ResumeLayout(false);
            this._Pnl_E.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
