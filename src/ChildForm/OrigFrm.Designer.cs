namespace CytaTra.ChildForm
{
    partial class OrigFrm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.tbV6 = new System.Windows.Forms.TextBox();
            this.tbV5 = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.tbB13 = new System.Windows.Forms.TextBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.tbV1 = new System.Windows.Forms.TextBox();
            this.tbV3 = new System.Windows.Forms.TextBox();
            this.tbV2 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.tbV4 = new System.Windows.Forms.TextBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.tbB12 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.tbB11 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tbB10 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.tbB9 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.tbB8 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.tbB7 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.tbB6 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.tbB5 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.tbB4 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tbB3 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tbB2 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tbB1 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.textBox_CurrentValue2 = new System.Windows.Forms.TextBox();
            this.tbAdMax2 = new System.Windows.Forms.TextBox();
            this.tbAdMin2 = new System.Windows.Forms.TextBox();
            this.cboAinType2 = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.textBox_CurrentValue1 = new System.Windows.Forms.TextBox();
            this.tbAdMax1 = new System.Windows.Forms.TextBox();
            this.tbAdMin1 = new System.Windows.Forms.TextBox();
            this.cboAinType1 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tbStartB = new System.Windows.Forms.TextBox();
            this.tbBNum = new System.Windows.Forms.TextBox();
            this.btnAddB = new System.Windows.Forms.Button();
            this.btnDelB = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label38 = new System.Windows.Forms.Label();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox2.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panel9);
            this.groupBox2.Controls.Add(this.panel8);
            this.groupBox2.Controls.Add(this.panel7);
            this.groupBox2.Controls.Add(this.panel6);
            this.groupBox2.Controls.Add(this.panel5);
            this.groupBox2.Controls.Add(this.panel4);
            this.groupBox2.Controls.Add(this.panel3);
            this.groupBox2.Controls.Add(this.panel2);
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Location = new System.Drawing.Point(2, 153);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(562, 298);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panel9.Controls.Add(this.tbV6);
            this.panel9.Controls.Add(this.tbV5);
            this.panel9.Controls.Add(this.label36);
            this.panel9.Controls.Add(this.label35);
            this.panel9.Controls.Add(this.label37);
            this.panel9.Controls.Add(this.tbB13);
            this.panel9.Location = new System.Drawing.Point(6, 264);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(549, 29);
            this.panel9.TabIndex = 19;
            // 
            // tbV6
            // 
            this.tbV6.Location = new System.Drawing.Point(205, 4);
            this.tbV6.Name = "tbV6";
            this.tbV6.ReadOnly = true;
            this.tbV6.Size = new System.Drawing.Size(46, 21);
            this.tbV6.TabIndex = 12;
            this.tbV6.Text = "0";
            // 
            // tbV5
            // 
            this.tbV5.Location = new System.Drawing.Point(78, 5);
            this.tbV5.Name = "tbV5";
            this.tbV5.ReadOnly = true;
            this.tbV5.Size = new System.Drawing.Size(46, 21);
            this.tbV5.TabIndex = 15;
            this.tbV5.Text = "0";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(140, 7);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(59, 12);
            this.label36.TabIndex = 29;
            this.label36.Text = "第6组电压";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(14, 7);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(59, 12);
            this.label35.TabIndex = 28;
            this.label35.Text = "第5组电压";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(357, 9);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(101, 12);
            this.label37.TabIndex = 9;
            this.label37.Text = "电池组总电压TVol";
            // 
            // tbB13
            // 
            this.tbB13.Location = new System.Drawing.Point(468, 6);
            this.tbB13.Name = "tbB13";
            this.tbB13.ReadOnly = true;
            this.tbB13.Size = new System.Drawing.Size(46, 21);
            this.tbB13.TabIndex = 4;
            this.tbB13.Text = "0";
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panel8.Controls.Add(this.tbV1);
            this.panel8.Controls.Add(this.tbV3);
            this.panel8.Controls.Add(this.tbV2);
            this.panel8.Controls.Add(this.label34);
            this.panel8.Controls.Add(this.label33);
            this.panel8.Controls.Add(this.label32);
            this.panel8.Controls.Add(this.label31);
            this.panel8.Controls.Add(this.tbV4);
            this.panel8.Location = new System.Drawing.Point(6, 232);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(549, 29);
            this.panel8.TabIndex = 18;
            // 
            // tbV1
            // 
            this.tbV1.Location = new System.Drawing.Point(78, 5);
            this.tbV1.Name = "tbV1";
            this.tbV1.ReadOnly = true;
            this.tbV1.Size = new System.Drawing.Size(46, 21);
            this.tbV1.TabIndex = 15;
            this.tbV1.Text = "0";
            // 
            // tbV3
            // 
            this.tbV3.Location = new System.Drawing.Point(331, 4);
            this.tbV3.Name = "tbV3";
            this.tbV3.ReadOnly = true;
            this.tbV3.Size = new System.Drawing.Size(46, 21);
            this.tbV3.TabIndex = 13;
            this.tbV3.Text = "0";
            // 
            // tbV2
            // 
            this.tbV2.Location = new System.Drawing.Point(205, 4);
            this.tbV2.Name = "tbV2";
            this.tbV2.ReadOnly = true;
            this.tbV2.Size = new System.Drawing.Size(46, 21);
            this.tbV2.TabIndex = 12;
            this.tbV2.Text = "0";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(403, 8);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(59, 12);
            this.label34.TabIndex = 27;
            this.label34.Text = "第4组电压";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(266, 8);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(59, 12);
            this.label33.TabIndex = 26;
            this.label33.Text = "第3组电压";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(140, 7);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(59, 12);
            this.label32.TabIndex = 25;
            this.label32.Text = "第2组电压";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(13, 8);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(59, 12);
            this.label31.TabIndex = 24;
            this.label31.Text = "第1组电压";
            // 
            // tbV4
            // 
            this.tbV4.Location = new System.Drawing.Point(468, 3);
            this.tbV4.Name = "tbV4";
            this.tbV4.ReadOnly = true;
            this.tbV4.Size = new System.Drawing.Size(46, 21);
            this.tbV4.TabIndex = 14;
            this.tbV4.Text = "0";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panel7.Controls.Add(this.tbB12);
            this.panel7.Controls.Add(this.label30);
            this.panel7.Controls.Add(this.tbB11);
            this.panel7.Controls.Add(this.label29);
            this.panel7.Controls.Add(this.tbB10);
            this.panel7.Controls.Add(this.label28);
            this.panel7.Controls.Add(this.tbB9);
            this.panel7.Controls.Add(this.label27);
            this.panel7.Location = new System.Drawing.Point(6, 201);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(549, 29);
            this.panel7.TabIndex = 17;
            // 
            // tbB12
            // 
            this.tbB12.Location = new System.Drawing.Point(468, 3);
            this.tbB12.Name = "tbB12";
            this.tbB12.ReadOnly = true;
            this.tbB12.Size = new System.Drawing.Size(46, 21);
            this.tbB12.TabIndex = 23;
            this.tbB12.Text = "0";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(435, 8);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(23, 12);
            this.label30.TabIndex = 22;
            this.label30.Text = "B12";
            // 
            // tbB11
            // 
            this.tbB11.Location = new System.Drawing.Point(331, 3);
            this.tbB11.Name = "tbB11";
            this.tbB11.ReadOnly = true;
            this.tbB11.Size = new System.Drawing.Size(46, 21);
            this.tbB11.TabIndex = 21;
            this.tbB11.Text = "0";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(298, 8);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(23, 12);
            this.label29.TabIndex = 20;
            this.label29.Text = "B11";
            // 
            // tbB10
            // 
            this.tbB10.Location = new System.Drawing.Point(205, 4);
            this.tbB10.Name = "tbB10";
            this.tbB10.ReadOnly = true;
            this.tbB10.Size = new System.Drawing.Size(46, 21);
            this.tbB10.TabIndex = 19;
            this.tbB10.Text = "0";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(172, 9);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(23, 12);
            this.label28.TabIndex = 18;
            this.label28.Text = "B10";
            // 
            // tbB9
            // 
            this.tbB9.Location = new System.Drawing.Point(78, 3);
            this.tbB9.Name = "tbB9";
            this.tbB9.ReadOnly = true;
            this.tbB9.Size = new System.Drawing.Size(46, 21);
            this.tbB9.TabIndex = 17;
            this.tbB9.Text = "0";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(35, 8);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(17, 12);
            this.label27.TabIndex = 16;
            this.label27.Text = "B9";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panel6.Controls.Add(this.tbB8);
            this.panel6.Controls.Add(this.label26);
            this.panel6.Controls.Add(this.tbB7);
            this.panel6.Controls.Add(this.label25);
            this.panel6.Controls.Add(this.tbB6);
            this.panel6.Controls.Add(this.label24);
            this.panel6.Controls.Add(this.tbB5);
            this.panel6.Controls.Add(this.label23);
            this.panel6.Location = new System.Drawing.Point(6, 170);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(549, 29);
            this.panel6.TabIndex = 16;
            // 
            // tbB8
            // 
            this.tbB8.Location = new System.Drawing.Point(468, 3);
            this.tbB8.Name = "tbB8";
            this.tbB8.ReadOnly = true;
            this.tbB8.Size = new System.Drawing.Size(46, 21);
            this.tbB8.TabIndex = 23;
            this.tbB8.Text = "0";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(435, 8);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(17, 12);
            this.label26.TabIndex = 22;
            this.label26.Text = "B8";
            // 
            // tbB7
            // 
            this.tbB7.Location = new System.Drawing.Point(331, 3);
            this.tbB7.Name = "tbB7";
            this.tbB7.ReadOnly = true;
            this.tbB7.Size = new System.Drawing.Size(46, 21);
            this.tbB7.TabIndex = 21;
            this.tbB7.Text = "0";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(298, 8);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(17, 12);
            this.label25.TabIndex = 20;
            this.label25.Text = "B7";
            // 
            // tbB6
            // 
            this.tbB6.Location = new System.Drawing.Point(205, 4);
            this.tbB6.Name = "tbB6";
            this.tbB6.ReadOnly = true;
            this.tbB6.Size = new System.Drawing.Size(46, 21);
            this.tbB6.TabIndex = 19;
            this.tbB6.Text = "0";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(172, 9);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(17, 12);
            this.label24.TabIndex = 18;
            this.label24.Text = "B6";
            // 
            // tbB5
            // 
            this.tbB5.Location = new System.Drawing.Point(78, 3);
            this.tbB5.Name = "tbB5";
            this.tbB5.ReadOnly = true;
            this.tbB5.Size = new System.Drawing.Size(46, 21);
            this.tbB5.TabIndex = 17;
            this.tbB5.Text = "0";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(35, 8);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(17, 12);
            this.label23.TabIndex = 16;
            this.label23.Text = "B5";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panel5.Controls.Add(this.tbB4);
            this.panel5.Controls.Add(this.label22);
            this.panel5.Controls.Add(this.tbB3);
            this.panel5.Controls.Add(this.label21);
            this.panel5.Controls.Add(this.tbB2);
            this.panel5.Controls.Add(this.label20);
            this.panel5.Controls.Add(this.tbB1);
            this.panel5.Controls.Add(this.label19);
            this.panel5.Location = new System.Drawing.Point(6, 139);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(549, 29);
            this.panel5.TabIndex = 15;
            // 
            // tbB4
            // 
            this.tbB4.Location = new System.Drawing.Point(468, 3);
            this.tbB4.Name = "tbB4";
            this.tbB4.ReadOnly = true;
            this.tbB4.Size = new System.Drawing.Size(46, 21);
            this.tbB4.TabIndex = 23;
            this.tbB4.Text = "0";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(435, 8);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(17, 12);
            this.label22.TabIndex = 22;
            this.label22.Text = "B4";
            // 
            // tbB3
            // 
            this.tbB3.Location = new System.Drawing.Point(331, 3);
            this.tbB3.Name = "tbB3";
            this.tbB3.ReadOnly = true;
            this.tbB3.Size = new System.Drawing.Size(46, 21);
            this.tbB3.TabIndex = 21;
            this.tbB3.Text = "0";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(298, 8);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(17, 12);
            this.label21.TabIndex = 20;
            this.label21.Text = "B3";
            // 
            // tbB2
            // 
            this.tbB2.Location = new System.Drawing.Point(205, 4);
            this.tbB2.Name = "tbB2";
            this.tbB2.ReadOnly = true;
            this.tbB2.Size = new System.Drawing.Size(46, 21);
            this.tbB2.TabIndex = 19;
            this.tbB2.Text = "0";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(172, 9);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(17, 12);
            this.label20.TabIndex = 18;
            this.label20.Text = "B2";
            // 
            // tbB1
            // 
            this.tbB1.Location = new System.Drawing.Point(78, 3);
            this.tbB1.Name = "tbB1";
            this.tbB1.ReadOnly = true;
            this.tbB1.Size = new System.Drawing.Size(46, 21);
            this.tbB1.TabIndex = 17;
            this.tbB1.Text = "0";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(35, 8);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(17, 12);
            this.label19.TabIndex = 16;
            this.label19.Text = "B1";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panel4.Controls.Add(this.label17);
            this.panel4.Controls.Add(this.label15);
            this.panel4.Controls.Add(this.label13);
            this.panel4.Controls.Add(this.label18);
            this.panel4.Controls.Add(this.label16);
            this.panel4.Controls.Add(this.label14);
            this.panel4.Controls.Add(this.label12);
            this.panel4.Controls.Add(this.label11);
            this.panel4.Location = new System.Drawing.Point(6, 108);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(549, 29);
            this.panel4.TabIndex = 14;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(409, 9);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.TabIndex = 19;
            this.label17.Text = "电池序号";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(272, 9);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 18;
            this.label15.Text = "电池序号";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(142, 9);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 17;
            this.label13.Text = "电池序号";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(473, 9);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(41, 12);
            this.label18.TabIndex = 16;
            this.label18.Text = "当前值";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(335, 8);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 12);
            this.label16.TabIndex = 14;
            this.label16.Text = "当前值";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(210, 8);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 12);
            this.label14.TabIndex = 12;
            this.label14.Text = "当前值";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(76, 8);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 10;
            this.label12.Text = "当前值";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(14, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 9;
            this.label11.Text = "电池序号";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panel3.Controls.Add(this.textBox_CurrentValue2);
            this.panel3.Controls.Add(this.tbAdMax2);
            this.panel3.Controls.Add(this.tbAdMin2);
            this.panel3.Controls.Add(this.cboAinType2);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Location = new System.Drawing.Point(6, 77);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(549, 29);
            this.panel3.TabIndex = 13;
            // 
            // textBox_CurrentValue2
            // 
            this.textBox_CurrentValue2.Location = new System.Drawing.Point(405, 4);
            this.textBox_CurrentValue2.Name = "textBox_CurrentValue2";
            this.textBox_CurrentValue2.ReadOnly = true;
            this.textBox_CurrentValue2.Size = new System.Drawing.Size(46, 21);
            this.textBox_CurrentValue2.TabIndex = 11;
            this.textBox_CurrentValue2.Text = "0";
            // 
            // tbAdMax2
            // 
            this.tbAdMax2.Location = new System.Drawing.Point(307, 4);
            this.tbAdMax2.Name = "tbAdMax2";
            this.tbAdMax2.Size = new System.Drawing.Size(46, 21);
            this.tbAdMax2.TabIndex = 10;
            this.tbAdMax2.Text = "10";
            this.tbAdMax2.TextChanged += new System.EventHandler(this.tbAd_TextChanged);
            this.tbAdMax2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // tbAdMin2
            // 
            this.tbAdMin2.Location = new System.Drawing.Point(218, 4);
            this.tbAdMin2.Name = "tbAdMin2";
            this.tbAdMin2.Size = new System.Drawing.Size(46, 21);
            this.tbAdMin2.TabIndex = 8;
            this.tbAdMin2.Text = "0";
            this.tbAdMin2.TextChanged += new System.EventHandler(this.tbAd_TextChanged);
            this.tbAdMin2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // cboAinType2
            // 
            this.cboAinType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAinType2.FormattingEnabled = true;
            this.cboAinType2.Items.AddRange(new object[] {
            "0~5V",
            "4-20mA"});
            this.cboAinType2.Location = new System.Drawing.Point(101, 4);
            this.cboAinType2.Name = "cboAinType2";
            this.cboAinType2.Size = new System.Drawing.Size(71, 20);
            this.cboAinType2.TabIndex = 9;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(30, 6);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(23, 12);
            this.label10.TabIndex = 7;
            this.label10.Text = "AI2";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panel2.Controls.Add(this.textBox_CurrentValue1);
            this.panel2.Controls.Add(this.tbAdMax1);
            this.panel2.Controls.Add(this.tbAdMin1);
            this.panel2.Controls.Add(this.cboAinType1);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Location = new System.Drawing.Point(6, 46);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(549, 29);
            this.panel2.TabIndex = 3;
            // 
            // textBox_CurrentValue1
            // 
            this.textBox_CurrentValue1.Location = new System.Drawing.Point(404, 4);
            this.textBox_CurrentValue1.Name = "textBox_CurrentValue1";
            this.textBox_CurrentValue1.ReadOnly = true;
            this.textBox_CurrentValue1.Size = new System.Drawing.Size(46, 21);
            this.textBox_CurrentValue1.TabIndex = 11;
            this.textBox_CurrentValue1.Text = "0";
            // 
            // tbAdMax1
            // 
            this.tbAdMax1.Location = new System.Drawing.Point(307, 4);
            this.tbAdMax1.Name = "tbAdMax1";
            this.tbAdMax1.Size = new System.Drawing.Size(46, 21);
            this.tbAdMax1.TabIndex = 10;
            this.tbAdMax1.Text = "10";
            this.tbAdMax1.TextChanged += new System.EventHandler(this.tbAd_TextChanged);
            this.tbAdMax1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // tbAdMin1
            // 
            this.tbAdMin1.Location = new System.Drawing.Point(217, 4);
            this.tbAdMin1.Name = "tbAdMin1";
            this.tbAdMin1.Size = new System.Drawing.Size(46, 21);
            this.tbAdMin1.TabIndex = 8;
            this.tbAdMin1.Text = "0";
            this.tbAdMin1.TextChanged += new System.EventHandler(this.tbAd_TextChanged);
            this.tbAdMin1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // cboAinType1
            // 
            this.cboAinType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAinType1.FormattingEnabled = true;
            this.cboAinType1.Items.AddRange(new object[] {
            "0~5V",
            "4-20mA"});
            this.cboAinType1.Location = new System.Drawing.Point(101, 4);
            this.cboAinType1.Name = "cboAinType1";
            this.cboAinType1.Size = new System.Drawing.Size(71, 20);
            this.cboAinType1.TabIndex = 9;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(30, 6);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(23, 12);
            this.label9.TabIndex = 7;
            this.label9.Text = "AI1";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Location = new System.Drawing.Point(6, 15);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(549, 29);
            this.panel1.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "AI通道";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(405, 7);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 2;
            this.label8.Text = "当前值";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(102, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 1;
            this.label5.Text = "输入类型";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(309, 7);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 2;
            this.label7.Text = "最大值";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(219, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 2;
            this.label6.Text = "最小值";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "电池分组设置：";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(109, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "该组电池从第";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(239, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "节开始,共";
            // 
            // tbStartB
            // 
            this.tbStartB.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbStartB.Location = new System.Drawing.Point(186, 13);
            this.tbStartB.MaxLength = 2;
            this.tbStartB.Name = "tbStartB";
            this.tbStartB.Size = new System.Drawing.Size(53, 21);
            this.tbStartB.TabIndex = 3;
            this.tbStartB.Text = "1";
            this.tbStartB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // tbBNum
            // 
            this.tbBNum.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbBNum.Location = new System.Drawing.Point(298, 13);
            this.tbBNum.MaxLength = 2;
            this.tbBNum.Name = "tbBNum";
            this.tbBNum.Size = new System.Drawing.Size(53, 21);
            this.tbBNum.TabIndex = 4;
            this.tbBNum.Text = "2";
            this.tbBNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // btnAddB
            // 
            this.btnAddB.Location = new System.Drawing.Point(510, 70);
            this.btnAddB.Name = "btnAddB";
            this.btnAddB.Size = new System.Drawing.Size(44, 23);
            this.btnAddB.TabIndex = 5;
            this.btnAddB.Text = "添加";
            this.btnAddB.UseVisualStyleBackColor = true;
            this.btnAddB.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelB
            // 
            this.btnDelB.Location = new System.Drawing.Point(510, 108);
            this.btnDelB.Name = "btnDelB";
            this.btnDelB.Size = new System.Drawing.Size(44, 23);
            this.btnDelB.TabIndex = 7;
            this.btnDelB.Text = "删除";
            this.btnDelB.UseVisualStyleBackColor = true;
            this.btnDelB.Click += new System.EventHandler(this.btnDelB_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label38);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.dataGridView);
            this.groupBox1.Controls.Add(this.btnDelB);
            this.groupBox1.Controls.Add(this.btnAddB);
            this.groupBox1.Controls.Add(this.tbBNum);
            this.groupBox1.Controls.Add(this.tbStartB);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(2, -5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(563, 158);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // label38
            // 
            this.label38.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(351, 17);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(77, 12);
            this.label38.TabIndex = 9;
            this.label38.Text = "节电池为一组";
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
            this.dataGridView.Location = new System.Drawing.Point(43, 48);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.RowTemplate.Height = 23;
            this.dataGridView.Size = new System.Drawing.Size(465, 104);
            this.dataGridView.TabIndex = 8;
            // 
            // Column1
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column1.HeaderText = "电池组序号";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 150;
            // 
            // Column2
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column2.HeaderText = "起始电池位置";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 155;
            // 
            // Column3
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column3.HeaderText = "该组电池个数";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 155;
            // 
            // OrigFrm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(571, 454);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "OrigFrm";
            this.Load += new System.EventHandler(this.OrigFrm_Load);
            this.groupBox2.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox tbB13;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox textBox_CurrentValue1;
        private System.Windows.Forms.TextBox tbAdMax1;
        private System.Windows.Forms.TextBox tbAdMin1;
        private System.Windows.Forms.ComboBox cboAinType1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.TextBox tbB8;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox tbB7;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox tbB6;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox tbB5;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox tbB4;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox tbB3;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox tbB2;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox tbB1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox textBox_CurrentValue2;
        private System.Windows.Forms.TextBox tbAdMax2;
        private System.Windows.Forms.TextBox tbAdMin2;
        private System.Windows.Forms.ComboBox cboAinType2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.TextBox tbV5;
        private System.Windows.Forms.TextBox tbV6;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.TextBox tbV1;
        private System.Windows.Forms.TextBox tbV4;
        private System.Windows.Forms.TextBox tbV3;
        private System.Windows.Forms.TextBox tbV2;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.TextBox tbB12;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox tbB11;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox tbB10;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox tbB9;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbStartB;
        private System.Windows.Forms.TextBox tbBNum;
        private System.Windows.Forms.Button btnAddB;
        private System.Windows.Forms.Button btnDelB;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
    }
}
