namespace ForeignCur
{
    partial class FrmDetail
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ribbonClientPanel1 = new DevComponents.DotNetBar.Ribbon.RibbonClientPanel();
            this.pal18 = new System.Windows.Forms.Panel();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this.label56 = new System.Windows.Forms.Label();
            this.tbxJ = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.chkJ = new System.Windows.Forms.CheckBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.tbxI = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.chkI = new System.Windows.Forms.CheckBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.tbxH3 = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.tbxH2 = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.tbxH1 = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.chkH = new System.Windows.Forms.CheckBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.tbxG3 = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.tbxG2 = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.tbxG1 = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.chkG = new System.Windows.Forms.CheckBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.tbxF3 = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.tbxF2 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.tbxF1 = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.chkF = new System.Windows.Forms.CheckBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.tbxE2 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tbxE1 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.chkE = new System.Windows.Forms.CheckBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.tbxD3 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.tbxD2 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.tbxD1 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.chkD = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.tbxC2 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cmbC = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.tbxC1 = new System.Windows.Forms.TextBox();
            this.chkC = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbB = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.label11 = new System.Windows.Forms.Label();
            this.tbxB = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.chkB = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tbxA3 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tbxA2 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbxA1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkA = new System.Windows.Forms.CheckBox();
            this.ribbonClientPanel1.SuspendLayout();
            this.pal18.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonClientPanel1
            // 
            this.ribbonClientPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.ribbonClientPanel1.Controls.Add(this.pal18);
            this.ribbonClientPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonClientPanel1.Location = new System.Drawing.Point(0, 0);
            this.ribbonClientPanel1.Name = "ribbonClientPanel1";
            this.ribbonClientPanel1.Size = new System.Drawing.Size(634, 900);
            this.ribbonClientPanel1.Style.Class = "RibbonClientPanel";
            this.ribbonClientPanel1.StyleMouseDown.Class = "";
            this.ribbonClientPanel1.StyleMouseOver.Class = "";
            this.ribbonClientPanel1.TabIndex = 0;
            this.ribbonClientPanel1.Text = "ribbonClientPanel1";
            // 
            // pal18
            // 
            this.pal18.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pal18.AutoScroll = true;
            this.pal18.BackColor = System.Drawing.Color.Transparent;
            this.pal18.Controls.Add(this.btnOk);
            this.pal18.Controls.Add(this.label56);
            this.pal18.Controls.Add(this.tbxJ);
            this.pal18.Controls.Add(this.label55);
            this.pal18.Controls.Add(this.chkJ);
            this.pal18.Controls.Add(this.label54);
            this.pal18.Controls.Add(this.label53);
            this.pal18.Controls.Add(this.label52);
            this.pal18.Controls.Add(this.label51);
            this.pal18.Controls.Add(this.label50);
            this.pal18.Controls.Add(this.tbxI);
            this.pal18.Controls.Add(this.label49);
            this.pal18.Controls.Add(this.chkI);
            this.pal18.Controls.Add(this.label48);
            this.pal18.Controls.Add(this.label47);
            this.pal18.Controls.Add(this.tbxH3);
            this.pal18.Controls.Add(this.label46);
            this.pal18.Controls.Add(this.tbxH2);
            this.pal18.Controls.Add(this.label45);
            this.pal18.Controls.Add(this.tbxH1);
            this.pal18.Controls.Add(this.label44);
            this.pal18.Controls.Add(this.chkH);
            this.pal18.Controls.Add(this.label43);
            this.pal18.Controls.Add(this.label42);
            this.pal18.Controls.Add(this.tbxG3);
            this.pal18.Controls.Add(this.label41);
            this.pal18.Controls.Add(this.tbxG2);
            this.pal18.Controls.Add(this.label40);
            this.pal18.Controls.Add(this.tbxG1);
            this.pal18.Controls.Add(this.label39);
            this.pal18.Controls.Add(this.chkG);
            this.pal18.Controls.Add(this.label38);
            this.pal18.Controls.Add(this.label37);
            this.pal18.Controls.Add(this.tbxF3);
            this.pal18.Controls.Add(this.label36);
            this.pal18.Controls.Add(this.label35);
            this.pal18.Controls.Add(this.tbxF2);
            this.pal18.Controls.Add(this.label34);
            this.pal18.Controls.Add(this.tbxF1);
            this.pal18.Controls.Add(this.label33);
            this.pal18.Controls.Add(this.chkF);
            this.pal18.Controls.Add(this.label32);
            this.pal18.Controls.Add(this.label31);
            this.pal18.Controls.Add(this.label30);
            this.pal18.Controls.Add(this.tbxE2);
            this.pal18.Controls.Add(this.label29);
            this.pal18.Controls.Add(this.tbxE1);
            this.pal18.Controls.Add(this.label28);
            this.pal18.Controls.Add(this.chkE);
            this.pal18.Controls.Add(this.label27);
            this.pal18.Controls.Add(this.label26);
            this.pal18.Controls.Add(this.label25);
            this.pal18.Controls.Add(this.tbxD3);
            this.pal18.Controls.Add(this.label24);
            this.pal18.Controls.Add(this.label23);
            this.pal18.Controls.Add(this.tbxD2);
            this.pal18.Controls.Add(this.label22);
            this.pal18.Controls.Add(this.label21);
            this.pal18.Controls.Add(this.tbxD1);
            this.pal18.Controls.Add(this.label20);
            this.pal18.Controls.Add(this.chkD);
            this.pal18.Controls.Add(this.label19);
            this.pal18.Controls.Add(this.label18);
            this.pal18.Controls.Add(this.tbxC2);
            this.pal18.Controls.Add(this.label17);
            this.pal18.Controls.Add(this.cmbC);
            this.pal18.Controls.Add(this.label16);
            this.pal18.Controls.Add(this.label15);
            this.pal18.Controls.Add(this.label14);
            this.pal18.Controls.Add(this.tbxC1);
            this.pal18.Controls.Add(this.chkC);
            this.pal18.Controls.Add(this.label13);
            this.pal18.Controls.Add(this.label12);
            this.pal18.Controls.Add(this.cmbB);
            this.pal18.Controls.Add(this.label11);
            this.pal18.Controls.Add(this.tbxB);
            this.pal18.Controls.Add(this.label10);
            this.pal18.Controls.Add(this.label9);
            this.pal18.Controls.Add(this.chkB);
            this.pal18.Controls.Add(this.label8);
            this.pal18.Controls.Add(this.label7);
            this.pal18.Controls.Add(this.label6);
            this.pal18.Controls.Add(this.label5);
            this.pal18.Controls.Add(this.tbxA3);
            this.pal18.Controls.Add(this.label4);
            this.pal18.Controls.Add(this.label3);
            this.pal18.Controls.Add(this.tbxA2);
            this.pal18.Controls.Add(this.label2);
            this.pal18.Controls.Add(this.tbxA1);
            this.pal18.Controls.Add(this.label1);
            this.pal18.Controls.Add(this.chkA);
            this.pal18.Location = new System.Drawing.Point(0, 0);
            this.pal18.Name = "pal18";
            this.pal18.Size = new System.Drawing.Size(634, 900);
            this.pal18.TabIndex = 2;
            // 
            // btnOk
            // 
            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.Location = new System.Drawing.Point(259, 865);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 92;
            this.btnOk.Text = "完成";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(43, 811);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(149, 12);
            this.label56.TabIndex = 91;
            this.label56.Text = "客户自由输入其他单据条款";
            // 
            // tbxJ
            // 
            this.tbxJ.Enabled = false;
            this.tbxJ.Location = new System.Drawing.Point(195, 785);
            this.tbxJ.MaxLength = 500;
            this.tbxJ.Multiline = true;
            this.tbxJ.Name = "tbxJ";
            this.tbxJ.Size = new System.Drawing.Size(392, 75);
            this.tbxJ.TabIndex = 90;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(45, 789);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(143, 12);
            this.label55.TabIndex = 89;
            this.label55.Text = "Other documents，if any";
            // 
            // chkJ
            // 
            this.chkJ.AutoSize = true;
            this.chkJ.Location = new System.Drawing.Point(9, 789);
            this.chkJ.Name = "chkJ";
            this.chkJ.Size = new System.Drawing.Size(42, 16);
            this.chkJ.TabIndex = 88;
            this.chkJ.Text = "J：";
            this.chkJ.UseVisualStyleBackColor = true;
            this.chkJ.CheckStateChanged += new System.EventHandler(this.chkJ_CheckStateChanged);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(45, 767);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(389, 12);
            this.label54.TabIndex = 87;
            this.label54.Text = "信用证号、船名、装运日以及货物的名称，货物的数量，重量和金额。）";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(45, 745);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(539, 12);
            this.label53.TabIndex = 86;
            this.label53.Text = "（收益人传真/电传方式通知申请人装船证明副本。该证明必须在装船后（输入）天内发出，并注明该";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(45, 723);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(161, 12);
            this.label52.TabIndex = 85;
            this.label52.Text = "weight and value of goods.";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(45, 701);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(557, 12);
            this.label51.TabIndex = 84;
            this.label51.Text = "after shipment advising L/C No.，name of vessel，date of shipment，name of goods，quantity，";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(556, 679);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(41, 12);
            this.label50.TabIndex = 83;
            this.label50.Text = "）days";
            // 
            // tbxI
            // 
            this.tbxI.Enabled = false;
            this.tbxI.Location = new System.Drawing.Point(520, 675);
            this.tbxI.MaxLength = 4;
            this.tbxI.Name = "tbxI";
            this.tbxI.Size = new System.Drawing.Size(34, 21);
            this.tbxI.TabIndex = 82;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(48, 679);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(467, 12);
            this.label49.TabIndex = 81;
            this.label49.Text = "Beneficiary’s Certified copy of fax/telex dispatched to the applicant with（";
            // 
            // chkI
            // 
            this.chkI.AutoSize = true;
            this.chkI.Location = new System.Drawing.Point(9, 678);
            this.chkI.Name = "chkI";
            this.chkI.Size = new System.Drawing.Size(42, 16);
            this.chkI.TabIndex = 80;
            this.chkI.Text = "I：";
            this.chkI.UseVisualStyleBackColor = true;
            this.chkI.CheckStateChanged += new System.EventHandler(this.chkI_CheckStateChanged);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(45, 657);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(329, 12);
            this.label48.TabIndex = 79;
            this.label48.Text = "（产地证正本（输入）份，副本（输入），由（输入）出具）";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(289, 639);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(17, 12);
            this.label47.TabIndex = 78;
            this.label47.Text = "）";
            // 
            // tbxH3
            // 
            this.tbxH3.Enabled = false;
            this.tbxH3.Location = new System.Drawing.Point(45, 633);
            this.tbxH3.MaxLength = 25;
            this.tbxH3.Name = "tbxH3";
            this.tbxH3.Size = new System.Drawing.Size(233, 21);
            this.tbxH3.TabIndex = 77;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(436, 610);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(125, 12);
            this.label46.TabIndex = 76;
            this.label46.Text = "）copies issued by（";
            // 
            // tbxH2
            // 
            this.tbxH2.Enabled = false;
            this.tbxH2.Location = new System.Drawing.Point(390, 607);
            this.tbxH2.MaxLength = 1;
            this.tbxH2.Name = "tbxH2";
            this.tbxH2.Size = new System.Drawing.Size(34, 21);
            this.tbxH2.TabIndex = 75;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(255, 610);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(131, 12);
            this.label45.TabIndex = 74;
            this.label45.Text = "）originals and in （";
            // 
            // tbxH1
            // 
            this.tbxH1.Enabled = false;
            this.tbxH1.Location = new System.Drawing.Point(212, 607);
            this.tbxH1.MaxLength = 1;
            this.tbxH1.Name = "tbxH1";
            this.tbxH1.Size = new System.Drawing.Size(34, 21);
            this.tbxH1.TabIndex = 73;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(48, 609);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(161, 12);
            this.label44.TabIndex = 72;
            this.label44.Text = "Certificate of Origin in（";
            // 
            // chkH
            // 
            this.chkH.AutoSize = true;
            this.chkH.Location = new System.Drawing.Point(9, 608);
            this.chkH.Name = "chkH";
            this.chkH.Size = new System.Drawing.Size(42, 16);
            this.chkH.TabIndex = 71;
            this.chkH.Text = "H：";
            this.chkH.UseVisualStyleBackColor = true;
            this.chkH.CheckStateChanged += new System.EventHandler(this.chkH_CheckStateChanged);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(45, 573);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(329, 12);
            this.label43.TabIndex = 70;
            this.label43.Text = "（品质证正本（输入）份，副本（输入），由（输入）出具）";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(287, 552);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(17, 12);
            this.label42.TabIndex = 69;
            this.label42.Text = "）";
            // 
            // tbxG3
            // 
            this.tbxG3.Enabled = false;
            this.tbxG3.Location = new System.Drawing.Point(45, 545);
            this.tbxG3.MaxLength = 25;
            this.tbxG3.Name = "tbxG3";
            this.tbxG3.Size = new System.Drawing.Size(233, 21);
            this.tbxG3.TabIndex = 68;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(433, 523);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(125, 12);
            this.label41.TabIndex = 67;
            this.label41.Text = "）copies issued by（";
            // 
            // tbxG2
            // 
            this.tbxG2.Enabled = false;
            this.tbxG2.Location = new System.Drawing.Point(393, 517);
            this.tbxG2.MaxLength = 1;
            this.tbxG2.Name = "tbxG2";
            this.tbxG2.Size = new System.Drawing.Size(34, 21);
            this.tbxG2.TabIndex = 66;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(260, 523);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(131, 12);
            this.label40.TabIndex = 65;
            this.label40.Text = "）originals and in （";
            // 
            // tbxG1
            // 
            this.tbxG1.Enabled = false;
            this.tbxG1.Location = new System.Drawing.Point(220, 520);
            this.tbxG1.MaxLength = 1;
            this.tbxG1.Name = "tbxG1";
            this.tbxG1.Size = new System.Drawing.Size(34, 21);
            this.tbxG1.TabIndex = 64;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(45, 523);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(173, 12);
            this.label39.TabIndex = 63;
            this.label39.Text = "Certificate of Quality in （";
            // 
            // chkG
            // 
            this.chkG.AutoSize = true;
            this.chkG.Location = new System.Drawing.Point(9, 519);
            this.chkG.Name = "chkG";
            this.chkG.Size = new System.Drawing.Size(42, 16);
            this.chkG.TabIndex = 62;
            this.chkG.Text = "G：";
            this.chkG.UseVisualStyleBackColor = true;
            this.chkG.CheckStateChanged += new System.EventHandler(this.chkG_CheckStateChanged);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(45, 494);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(371, 12);
            this.label38.TabIndex = 61;
            this.label38.Text = "（数量/重量证明正本（输入）份，副本（输入），由（输入）出具）";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(308, 471);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(17, 12);
            this.label37.TabIndex = 60;
            this.label37.Text = "）";
            // 
            // tbxF3
            // 
            this.tbxF3.Enabled = false;
            this.tbxF3.Location = new System.Drawing.Point(71, 468);
            this.tbxF3.MaxLength = 25;
            this.tbxF3.Name = "tbxF3";
            this.tbxF3.Size = new System.Drawing.Size(233, 21);
            this.tbxF3.TabIndex = 59;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(45, 472);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(29, 12);
            this.label36.TabIndex = 58;
            this.label36.Text = "by（";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(479, 443);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(101, 12);
            this.label35.TabIndex = 57;
            this.label35.Text = "）copies issued ";
            // 
            // tbxF2
            // 
            this.tbxF2.Enabled = false;
            this.tbxF2.Location = new System.Drawing.Point(438, 438);
            this.tbxF2.MaxLength = 1;
            this.tbxF2.Name = "tbxF2";
            this.tbxF2.Size = new System.Drawing.Size(34, 21);
            this.tbxF2.TabIndex = 56;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(308, 444);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(131, 12);
            this.label34.TabIndex = 55;
            this.label34.Text = "）originals and in （";
            // 
            // tbxF1
            // 
            this.tbxF1.Enabled = false;
            this.tbxF1.Location = new System.Drawing.Point(268, 440);
            this.tbxF1.MaxLength = 1;
            this.tbxF1.Name = "tbxF1";
            this.tbxF1.Size = new System.Drawing.Size(34, 21);
            this.tbxF1.TabIndex = 54;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(45, 444);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(221, 12);
            this.label33.TabIndex = 53;
            this.label33.Text = "Certificate of Quantity/Weight in （";
            // 
            // chkF
            // 
            this.chkF.AutoSize = true;
            this.chkF.Location = new System.Drawing.Point(9, 440);
            this.chkF.Name = "chkF";
            this.chkF.Size = new System.Drawing.Size(42, 16);
            this.chkF.TabIndex = 52;
            this.chkF.Text = "F：";
            this.chkF.UseVisualStyleBackColor = true;
            this.chkF.CheckStateChanged += new System.EventHandler(this.chkF_CheckStateChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(45, 414);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(491, 12);
            this.label32.TabIndex = 51;
            this.label32.Text = "（装箱单/重量证明正本（输入）份，副本（输入）份，注明每一包装的数量、毛重、净重）";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(45, 389);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(227, 12);
            this.label31.TabIndex = 50;
            this.label31.Text = "gross and net weight of each package.";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(430, 366);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(185, 12);
            this.label30.TabIndex = 49;
            this.label30.Text = "）copies indicating quantity，";
            // 
            // tbxE2
            // 
            this.tbxE2.Enabled = false;
            this.tbxE2.Location = new System.Drawing.Point(393, 362);
            this.tbxE2.MaxLength = 1;
            this.tbxE2.Name = "tbxE2";
            this.tbxE2.Size = new System.Drawing.Size(34, 21);
            this.tbxE2.TabIndex = 48;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(265, 366);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(125, 12);
            this.label29.TabIndex = 47;
            this.label29.Text = "）originals and in（";
            // 
            // tbxE1
            // 
            this.tbxE1.Enabled = false;
            this.tbxE1.Location = new System.Drawing.Point(227, 362);
            this.tbxE1.MaxLength = 1;
            this.tbxE1.Name = "tbxE1";
            this.tbxE1.Size = new System.Drawing.Size(34, 21);
            this.tbxE1.TabIndex = 46;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(45, 367);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(179, 12);
            this.label28.TabIndex = 45;
            this.label28.Text = "Packing List/Weight Memo in（";
            // 
            // chkE
            // 
            this.chkE.AutoSize = true;
            this.chkE.Location = new System.Drawing.Point(9, 364);
            this.chkE.Name = "chkE";
            this.chkE.Size = new System.Drawing.Size(42, 16);
            this.chkE.TabIndex = 44;
            this.chkE.Text = "E：";
            this.chkE.UseVisualStyleBackColor = true;
            this.chkE.CheckStateChanged += new System.EventHandler(this.chkE_CheckStateChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(45, 339);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(293, 12);
            this.label27.TabIndex = 43;
            this.label27.Text = "汇票同种货币支付，投保一切险，战争险和（输入））";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(45, 310);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(515, 12);
            this.label26.TabIndex = 42;
            this.label26.Text = "（全套保险单/保险凭证，按发票金额的（输入）％投保，空白背书，注明赔付地在（输入），已";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(594, 284);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(17, 12);
            this.label25.TabIndex = 41;
            this.label25.Text = "）";
            // 
            // tbxD3
            // 
            this.tbxD3.Enabled = false;
            this.tbxD3.Location = new System.Drawing.Point(421, 280);
            this.tbxD3.MaxLength = 20;
            this.tbxD3.Name = "tbxD3";
            this.tbxD3.Size = new System.Drawing.Size(166, 21);
            this.tbxD3.TabIndex = 40;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(45, 285);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(383, 12);
            this.label24.TabIndex = 39;
            this.label24.Text = "in the currency of the draft，covering All risk，War risk and（";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(568, 260);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(29, 12);
            this.label23.TabIndex = 38;
            this.label23.Text = "），";
            // 
            // tbxD2
            // 
            this.tbxD2.Enabled = false;
            this.tbxD2.Location = new System.Drawing.Point(352, 256);
            this.tbxD2.MaxLength = 15;
            this.tbxD2.Name = "tbxD2";
            this.tbxD2.Size = new System.Drawing.Size(210, 21);
            this.tbxD2.TabIndex = 37;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(45, 260);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(311, 12);
            this.label22.TabIndex = 36;
            this.label22.Text = " value，blank endorsed，showing claims payable at（";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(502, 235);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(89, 12);
            this.label21.TabIndex = 35;
            this.label21.Text = "）% of invoice";
            // 
            // tbxD1
            // 
            this.tbxD1.Enabled = false;
            this.tbxD1.Location = new System.Drawing.Point(328, 231);
            this.tbxD1.MaxLength = 5;
            this.tbxD1.Name = "tbxD1";
            this.tbxD1.Size = new System.Drawing.Size(167, 21);
            this.tbxD1.TabIndex = 34;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(45, 235);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(287, 12);
            this.label20.TabIndex = 33;
            this.label20.Text = "Insurance Policy/Certificate in full set for （";
            // 
            // chkD
            // 
            this.chkD.AutoSize = true;
            this.chkD.Location = new System.Drawing.Point(9, 234);
            this.chkD.Name = "chkD";
            this.chkD.Size = new System.Drawing.Size(42, 16);
            this.chkD.TabIndex = 32;
            this.chkD.Text = "D：";
            this.chkD.UseVisualStyleBackColor = true;
            this.chkD.CheckStateChanged += new System.EventHandler(this.chkD_CheckStateChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(45, 210);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(401, 12);
            this.label19.TabIndex = 31;
            this.label19.Text = "（清洁空运提单收货人为（输入），注明运费（选择），并通知（输入））";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(600, 183);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(17, 12);
            this.label18.TabIndex = 30;
            this.label18.Text = "）";
            // 
            // tbxC2
            // 
            this.tbxC2.AcceptsReturn = true;
            this.tbxC2.Enabled = false;
            this.tbxC2.Location = new System.Drawing.Point(393, 181);
            this.tbxC2.MaxLength = 20;
            this.tbxC2.Name = "tbxC2";
            this.tbxC2.Size = new System.Drawing.Size(194, 21);
            this.tbxC2.TabIndex = 29;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(298, 185);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(89, 12);
            this.label17.TabIndex = 28;
            this.label17.Text = "）” notifying";
            // 
            // cmbC
            // 
            this.cmbC.DisplayMember = "Text";
            this.cmbC.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbC.Enabled = false;
            this.cmbC.FormattingEnabled = true;
            this.cmbC.ItemHeight = 14;
            this.cmbC.Items.AddRange(new object[] {
            this.comboItem3,
            this.comboItem4});
            this.cmbC.Location = new System.Drawing.Point(149, 182);
            this.cmbC.Name = "cmbC";
            this.cmbC.Size = new System.Drawing.Size(143, 20);
            this.cmbC.TabIndex = 27;
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "prepaid ";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "to collect";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(45, 185);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(107, 12);
            this.label16.TabIndex = 26;
            this.label16.Text = "marked“freight（";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(594, 160);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(17, 12);
            this.label15.TabIndex = 25;
            this.label15.Text = "）";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(45, 160);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(209, 12);
            this.label14.TabIndex = 24;
            this.label14.Text = "Clean Air Way Bill consigned to （";
            // 
            // tbxC1
            // 
            this.tbxC1.Enabled = false;
            this.tbxC1.Location = new System.Drawing.Point(259, 156);
            this.tbxC1.MaxLength = 20;
            this.tbxC1.Name = "tbxC1";
            this.tbxC1.Size = new System.Drawing.Size(328, 21);
            this.tbxC1.TabIndex = 23;
            // 
            // chkC
            // 
            this.chkC.AutoSize = true;
            this.chkC.Location = new System.Drawing.Point(9, 159);
            this.chkC.Name = "chkC";
            this.chkC.Size = new System.Drawing.Size(42, 16);
            this.chkC.TabIndex = 22;
            this.chkC.Text = "C：";
            this.chkC.UseVisualStyleBackColor = true;
            this.chkC.CheckStateChanged += new System.EventHandler(this.chkC_CheckStateChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(45, 132);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(515, 12);
            this.label13.TabIndex = 21;
            this.label13.Text = "（全套清洁已装船海运提单做成空白抬头、空白背书，注明”运费（选择）“,并通知（输入））";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(589, 108);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 12);
            this.label12.TabIndex = 20;
            this.label12.Text = "）";
            // 
            // cmbB
            // 
            this.cmbB.DisplayMember = "Text";
            this.cmbB.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbB.DropDownWidth = 250;
            this.cmbB.Enabled = false;
            this.cmbB.FormattingEnabled = true;
            this.cmbB.ItemHeight = 14;
            this.cmbB.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.cmbB.Location = new System.Drawing.Point(161, 104);
            this.cmbB.Name = "cmbB";
            this.cmbB.Size = new System.Drawing.Size(182, 20);
            this.cmbB.TabIndex = 19;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "prepaid ";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "to collect showing freight amount";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(349, 108);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(119, 12);
            this.label11.TabIndex = 18;
            this.label11.Text = "）”and notifying（";
            // 
            // tbxB
            // 
            this.tbxB.Enabled = false;
            this.tbxB.Location = new System.Drawing.Point(469, 104);
            this.tbxB.MaxLength = 45;
            this.tbxB.Name = "tbxB";
            this.tbxB.Size = new System.Drawing.Size(118, 21);
            this.tbxB.TabIndex = 17;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(45, 108);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(113, 12);
            this.label10.TabIndex = 16;
            this.label10.Text = "marked“freight （";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(45, 84);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(521, 12);
            this.label9.TabIndex = 15;
            this.label9.Text = "Full set of clean on board Ocean Bill of Lading made out to order and blank endorsed，";
            // 
            // chkB
            // 
            this.chkB.AutoSize = true;
            this.chkB.Location = new System.Drawing.Point(9, 84);
            this.chkB.Name = "chkB";
            this.chkB.Size = new System.Drawing.Size(42, 16);
            this.chkB.TabIndex = 14;
            this.chkB.Text = "B：";
            this.chkB.UseVisualStyleBackColor = true;
            this.chkB.CheckStateChanged += new System.EventHandler(this.chkB_CheckStateChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(301, 60);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(233, 12);
            this.label8.TabIndex = 13;
            this.label8.Text = "）份，表明信用证号码和合同号码（输入）";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(201, 60);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(101, 12);
            this.label7.TabIndex = 11;
            this.label7.Text = "）份，副本（输入";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(45, 60);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(161, 12);
            this.label6.TabIndex = 9;
            this.label6.Text = "经签字的商业发票正本（输入";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(406, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(23, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "）.";
            // 
            // tbxA3
            // 
            this.tbxA3.AcceptsReturn = true;
            this.tbxA3.Enabled = false;
            this.tbxA3.Location = new System.Drawing.Point(166, 32);
            this.tbxA3.MaxLength = 20;
            this.tbxA3.Name = "tbxA3";
            this.tbxA3.Size = new System.Drawing.Size(234, 21);
            this.tbxA3.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(39, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(113, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "and Contract No.（";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(450, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(167, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "）copies indicating L/C No.";
            // 
            // tbxA2
            // 
            this.tbxA2.Enabled = false;
            this.tbxA2.Location = new System.Drawing.Point(406, 9);
            this.tbxA2.MaxLength = 1;
            this.tbxA2.Name = "tbxA2";
            this.tbxA2.Size = new System.Drawing.Size(34, 21);
            this.tbxA2.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(275, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(125, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "）originals and in（";
            // 
            // tbxA1
            // 
            this.tbxA1.Enabled = false;
            this.tbxA1.Location = new System.Drawing.Point(234, 9);
            this.tbxA1.MaxLength = 1;
            this.tbxA1.Name = "tbxA1";
            this.tbxA1.Size = new System.Drawing.Size(34, 21);
            this.tbxA1.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(45, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(185, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "Signed Commercial invoice in（";
            // 
            // chkA
            // 
            this.chkA.AutoSize = true;
            this.chkA.Location = new System.Drawing.Point(9, 11);
            this.chkA.Name = "chkA";
            this.chkA.Size = new System.Drawing.Size(42, 16);
            this.chkA.TabIndex = 0;
            this.chkA.Text = "A：";
            this.chkA.UseVisualStyleBackColor = true;
            this.chkA.CheckStateChanged += new System.EventHandler(this.chkA_CheckStateChanged);
            // 
            // FrmDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(651, 566);
            this.Controls.Add(this.ribbonClientPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDetail";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "单据类要求";
            this.ribbonClientPanel1.ResumeLayout(false);
            this.pal18.ResumeLayout(false);
            this.pal18.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Ribbon.RibbonClientPanel ribbonClientPanel1;
        private System.Windows.Forms.Panel pal18;
        private System.Windows.Forms.TextBox tbxA1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkA;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbxA2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbxA3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox chkB;
        private System.Windows.Forms.Label label9;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbB;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tbxB;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private System.Windows.Forms.CheckBox chkC;
        private System.Windows.Forms.Label label13;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbC;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tbxC1;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.CheckBox chkD;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox tbxC2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox tbxD2;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox tbxD1;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox tbxD3;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.CheckBox chkE;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox tbxE2;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox tbxE1;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.CheckBox chkF;
        private System.Windows.Forms.TextBox tbxF1;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox tbxF3;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox tbxF2;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox tbxG2;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox tbxG1;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.CheckBox chkG;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.CheckBox chkH;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox tbxG3;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.CheckBox chkI;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox tbxH3;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox tbxH2;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox tbxH1;
        private System.Windows.Forms.TextBox tbxI;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox tbxJ;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.CheckBox chkJ;
        private DevComponents.DotNetBar.ButtonX btnOk;
    }
}
