namespace CytaTra
{
    partial class BaseClass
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
            this.lblPort = new System.Windows.Forms.Label();
            this.cboPort = new System.Windows.Forms.ComboBox();
            this.lblBaud = new System.Windows.Forms.Label();
            this.tbBaud = new System.Windows.Forms.TextBox();
            this.lblAddr = new System.Windows.Forms.Label();
            this.tbAddr = new System.Windows.Forms.TextBox();
            this.btnOpen = new System.Windows.Forms.Button();
            this.cboLanguage = new System.Windows.Forms.ComboBox();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnSaveAI1 = new System.Windows.Forms.Button();
            this.btnSaveAI2 = new System.Windows.Forms.Button();
            this.pnlOrig = new System.Windows.Forms.Panel();
            this.lbMess = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(8, 12);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(53, 12);
            this.lblPort.TabIndex = 0;
            this.lblPort.Text = "串口 Port";
            // 
            // cboPort
            // 
            this.cboPort.Location = new System.Drawing.Point(66, 8);
            this.cboPort.Name = "cboPort";
            this.cboPort.Size = new System.Drawing.Size(170, 20);
            this.cboPort.TabIndex = 1;
            // 
            // lblBaud
            // 
            this.lblBaud.AutoSize = true;
            this.lblBaud.Location = new System.Drawing.Point(244, 12);
            this.lblBaud.Name = "lblBaud";
            this.lblBaud.Size = new System.Drawing.Size(71, 12);
            this.lblBaud.TabIndex = 2;
            this.lblBaud.Text = "波特率 Baud";
            // 
            // tbBaud
            // 
            this.tbBaud.Location = new System.Drawing.Point(318, 8);
            this.tbBaud.Name = "tbBaud";
            this.tbBaud.Size = new System.Drawing.Size(56, 21);
            this.tbBaud.TabIndex = 3;
            this.tbBaud.Text = "9600";
            // 
            // lblAddr
            // 
            this.lblAddr.AutoSize = true;
            this.lblAddr.Location = new System.Drawing.Point(382, 12);
            this.lblAddr.Name = "lblAddr";
            this.lblAddr.Size = new System.Drawing.Size(59, 12);
            this.lblAddr.TabIndex = 4;
            this.lblAddr.Text = "地址 Addr";
            // 
            // tbAddr
            // 
            this.tbAddr.Location = new System.Drawing.Point(444, 8);
            this.tbAddr.Name = "tbAddr";
            this.tbAddr.Size = new System.Drawing.Size(36, 21);
            this.tbAddr.TabIndex = 5;
            this.tbAddr.Text = "1";
            this.tbAddr.TextChanged += new System.EventHandler(this.tbAddr_TextChanged);
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(488, 6);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(80, 25);
            this.btnOpen.TabIndex = 6;
            this.btnOpen.Text = "打开 Open";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // cboLanguage
            // 
            this.cboLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLanguage.Items.AddRange(new object[] {
            "中文",
            "English"});
            this.cboLanguage.Location = new System.Drawing.Point(576, 8);
            this.cboLanguage.Name = "cboLanguage";
            this.cboLanguage.Size = new System.Drawing.Size(90, 20);
            this.cboLanguage.TabIndex = 7;
            this.cboLanguage.SelectedIndexChanged += new System.EventHandler(this.cboLanguage_SelectedIndexChanged);
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(576, 40);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(160, 25);
            this.btnRead.TabIndex = 8;
            this.btnRead.Text = "读取 Read";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(746, 40);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(160, 25);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "保存 Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSaveAI1
            // 
            this.btnSaveAI1.Location = new System.Drawing.Point(576, 70);
            this.btnSaveAI1.Name = "btnSaveAI1";
            this.btnSaveAI1.Size = new System.Drawing.Size(160, 25);
            this.btnSaveAI1.TabIndex = 10;
            this.btnSaveAI1.Text = "保存AI1 Save AI1";
            this.btnSaveAI1.UseVisualStyleBackColor = true;
            this.btnSaveAI1.Click += new System.EventHandler(this.btnSaveAI_Click);
            // 
            // btnSaveAI2
            // 
            this.btnSaveAI2.Location = new System.Drawing.Point(746, 70);
            this.btnSaveAI2.Name = "btnSaveAI2";
            this.btnSaveAI2.Size = new System.Drawing.Size(160, 25);
            this.btnSaveAI2.TabIndex = 11;
            this.btnSaveAI2.Text = "保存AI2 Save AI2";
            this.btnSaveAI2.UseVisualStyleBackColor = true;
            this.btnSaveAI2.Click += new System.EventHandler(this.btnSaveAI_Click);
            // 
            // pnlOrig
            // 
            this.pnlOrig.Location = new System.Drawing.Point(0, 40);
            this.pnlOrig.Name = "pnlOrig";
            this.pnlOrig.Size = new System.Drawing.Size(570, 455);
            this.pnlOrig.TabIndex = 12;
            // 
            // lbMess
            // 
            this.lbMess.HorizontalScrollbar = true;
            this.lbMess.IntegralHeight = false;
            this.lbMess.Location = new System.Drawing.Point(576, 100);
            this.lbMess.Name = "lbMess";
            this.lbMess.Size = new System.Drawing.Size(330, 395);
            this.lbMess.TabIndex = 13;
            // 
            // BaseClass
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(912, 500);
            this.Controls.Add(this.lbMess);
            this.Controls.Add(this.pnlOrig);
            this.Controls.Add(this.btnSaveAI2);
            this.Controls.Add(this.btnSaveAI1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.cboLanguage);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.tbAddr);
            this.Controls.Add(this.lblAddr);
            this.Controls.Add(this.tbBaud);
            this.Controls.Add(this.lblBaud);
            this.Controls.Add(this.cboPort);
            this.Controls.Add(this.lblPort);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "BaseClass";
            this.Text = "CytaTra";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.ComboBox cboPort;
        private System.Windows.Forms.Label lblBaud;
        private System.Windows.Forms.TextBox tbBaud;
        private System.Windows.Forms.Label lblAddr;
        private System.Windows.Forms.TextBox tbAddr;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.ComboBox cboLanguage;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnSaveAI1;
        private System.Windows.Forms.Button btnSaveAI2;
        private System.Windows.Forms.Panel pnlOrig;
        private System.Windows.Forms.ListBox lbMess;
    }
}
