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
            this.pnlOrig = new System.Windows.Forms.Panel();
            this.lbMess = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // pnlOrig
            // 
            this.pnlOrig.Location = new System.Drawing.Point(0, 40);
            this.pnlOrig.Name = "pnlOrig";
            this.pnlOrig.Size = new System.Drawing.Size(570, 455);
            this.pnlOrig.TabIndex = 0;
            // 
            // lbMess
            // 
            this.lbMess.HorizontalScrollbar = true;
            this.lbMess.IntegralHeight = false;
            this.lbMess.Location = new System.Drawing.Point(576, 40);
            this.lbMess.Name = "lbMess";
            this.lbMess.Size = new System.Drawing.Size(330, 455);
            this.lbMess.TabIndex = 1;
            // 
            // BaseClass
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(912, 500);
            this.Controls.Add(this.lbMess);
            this.Controls.Add(this.pnlOrig);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "BaseClass";
            this.Text = "CytaTra";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlOrig;
        private System.Windows.Forms.ListBox lbMess;
    }
}
