namespace TELMELIX
{
    partial class Frm_Contenedor
    {
        /// <summary>The reload button's icon: a round light of the given colour.</summary>
        private static System.Drawing.Bitmap _Mtd_Icono(System.Drawing.Color _P_Color)
        {
            System.Drawing.Bitmap _Bmp = new System.Drawing.Bitmap(16, 16);
            using (System.Drawing.Graphics _G = System.Drawing.Graphics.FromImage(_Bmp))
            using (System.Drawing.SolidBrush _Brocha = new System.Drawing.SolidBrush(_P_Color))
            {
                _G.FillEllipse(_Brocha, 2, 2, 12, 12);
            }
            return _Bmp;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._Tm_Tiempo = new System.Windows.Forms.Timer(this.components);
            this._LstImg_Main = new System.Windows.Forms.ImageList(this.components);
            this._TtipNotificador = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this._Pnl_Contenedor = new System.Windows.Forms.Panel();
            this._Pnl_ContenedorF = new System.Windows.Forms.Panel();
            this._Lbl_AlertaVersion = new System.Windows.Forms.Label();
            this._Lbl_Comp = new System.Windows.Forms.Label();
            this._Bt_CambiarComp = new System.Windows.Forms.Button();
            this._Lbl_NotCon = new System.Windows.Forms.Label();
            this._Lbl_ActSis = new System.Windows.Forms.Label();
            this._Lbl_NotCorp = new System.Windows.Forms.Label();
            this._Pnl_NotCon = new System.Windows.Forms.Panel();
            this._Pnl_ActSis = new System.Windows.Forms.Panel();
            this._Pnl_NotCorp = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // _Tm_Tiempo
            // 
            this._Tm_Tiempo.Enabled = true;
            this._Tm_Tiempo.Interval = 1000;
            this._Tm_Tiempo.Tick += new System.EventHandler(this._Tm_Tiempo_Tick);
            // 
            // _LstImg_Main
            // 
            this._LstImg_Main.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this._LstImg_Main.ImageSize = new System.Drawing.Size(16, 16);
            this._LstImg_Main.Images.Add(_Mtd_Icono(System.Drawing.Color.Gray));
            this._LstImg_Main.Images.Add(_Mtd_Icono(System.Drawing.Color.Green));
            // 
            // panel7: compañía y aviso de versión
            // 
            this.panel7.Controls.Add(this._Lbl_Comp);
            this.panel7.Controls.Add(this._Bt_CambiarComp);
            this.panel7.Controls.Add(this._Lbl_AlertaVersion);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1000, 56);
            // 
            // _Lbl_Comp
            // 
            this._Lbl_Comp.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Lbl_Comp.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this._Lbl_Comp.ForeColor = System.Drawing.Color.Navy;
            this._Lbl_Comp.Name = "_Lbl_Comp";
            this._Lbl_Comp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _Bt_CambiarComp
            // 
            this._Bt_CambiarComp.Dock = System.Windows.Forms.DockStyle.Right;
            this._Bt_CambiarComp.Name = "_Bt_CambiarComp";
            this._Bt_CambiarComp.Size = new System.Drawing.Size(150, 32);
            this._Bt_CambiarComp.Text = "Cambiar compañía";
            this._TtipNotificador.SetToolTip(this._Bt_CambiarComp, "Cambia la compañía con la que se trabaja");
            this._Bt_CambiarComp.Click += new System.EventHandler(this._Bt_CambiarComp_Click);
            // 
            // _Lbl_AlertaVersion
            // 
            this._Lbl_AlertaVersion.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._Lbl_AlertaVersion.ForeColor = System.Drawing.Color.Red;
            this._Lbl_AlertaVersion.Name = "_Lbl_AlertaVersion";
            this._Lbl_AlertaVersion.Size = new System.Drawing.Size(1000, 20);
            this._Lbl_AlertaVersion.Visible = false;
            // 
            // panel1: avisos de trabajo pendiente
            // 
            this.panel1.Controls.Add(this._Pnl_Contenedor);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(330, 600);
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.button1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(330, 30);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Navy;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Name = "label1";
            this.label1.Text = "Pendientes";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button1
            // 
            this.button1.Dock = System.Windows.Forms.DockStyle.Right;
            this.button1.ImageList = this._LstImg_Main;
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 30);
            this.button1.Text = "Recargar";
            this._TtipNotificador.SetToolTip(this.button1, "Vuelve a cargar los avisos");
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // _Pnl_Contenedor
            // 
            this._Pnl_Contenedor.AutoScroll = true;
            this._Pnl_Contenedor.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Pnl_Contenedor.Name = "_Pnl_Contenedor";
            // 
            // panel4: cambio referencial, actualizaciones y noticias
            // 
            this.panel4.Controls.Add(this.panel8);
            this.panel4.Controls.Add(this.panel6);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(300, 600);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this._Pnl_NotCon);
            this.panel5.Controls.Add(this._Lbl_NotCon);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(300, 200);
            // 
            // _Lbl_NotCon
            // 
            this._Lbl_NotCon.BackColor = System.Drawing.Color.Navy;
            this._Lbl_NotCon.Dock = System.Windows.Forms.DockStyle.Top;
            this._Lbl_NotCon.ForeColor = System.Drawing.Color.White;
            this._Lbl_NotCon.Name = "_Lbl_NotCon";
            this._Lbl_NotCon.Size = new System.Drawing.Size(300, 20);
            this._Lbl_NotCon.Text = "Cambio referencial";
            this._Lbl_NotCon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Pnl_NotCon
            // 
            this._Pnl_NotCon.AutoScroll = true;
            this._Pnl_NotCon.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Pnl_NotCon.Name = "_Pnl_NotCon";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this._Pnl_ActSis);
            this.panel6.Controls.Add(this._Lbl_ActSis);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(300, 200);
            // 
            // _Lbl_ActSis
            // 
            this._Lbl_ActSis.BackColor = System.Drawing.Color.Navy;
            this._Lbl_ActSis.Dock = System.Windows.Forms.DockStyle.Top;
            this._Lbl_ActSis.ForeColor = System.Drawing.Color.White;
            this._Lbl_ActSis.Name = "_Lbl_ActSis";
            this._Lbl_ActSis.Size = new System.Drawing.Size(300, 20);
            this._Lbl_ActSis.Text = "Actualizaciones del sistema";
            this._Lbl_ActSis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Pnl_ActSis
            // 
            this._Pnl_ActSis.AutoScroll = true;
            this._Pnl_ActSis.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Pnl_ActSis.Name = "_Pnl_ActSis";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this._Pnl_NotCorp);
            this.panel8.Controls.Add(this._Lbl_NotCorp);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Name = "panel8";
            // 
            // _Lbl_NotCorp
            // 
            this._Lbl_NotCorp.BackColor = System.Drawing.Color.Navy;
            this._Lbl_NotCorp.Dock = System.Windows.Forms.DockStyle.Top;
            this._Lbl_NotCorp.ForeColor = System.Drawing.Color.White;
            this._Lbl_NotCorp.Name = "_Lbl_NotCorp";
            this._Lbl_NotCorp.Size = new System.Drawing.Size(300, 20);
            this._Lbl_NotCorp.Text = "Noticias corporativas";
            this._Lbl_NotCorp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Pnl_NotCorp
            // 
            this._Pnl_NotCorp.AutoScroll = true;
            this._Pnl_NotCorp.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Pnl_NotCorp.Name = "_Pnl_NotCorp";
            // 
            // panel2: favoritos
            // 
            this.panel2.Controls.Add(this._Pnl_ContenedorF);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Name = "panel2";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(370, 30);
            this.label2.Text = "Favoritos";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Pnl_ContenedorF
            // 
            this._Pnl_ContenedorF.AutoScroll = true;
            this._Pnl_ContenedorF.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Pnl_ContenedorF.Name = "_Pnl_ContenedorF";
            // 
            // Frm_Contenedor
            // 
            this.ClientSize = new System.Drawing.Size(1000, 656);
            this.ControlBox = false;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm_Contenedor";
            this.Text = "Inicio";
            this.Activated += new System.EventHandler(this.Frm_Contenedor_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Contenedor_FormClosing);
            this.Load += new System.EventHandler(this.Frm_Contenedor_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
