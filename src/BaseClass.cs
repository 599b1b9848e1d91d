using System;
using System.Windows.Forms;
using CytaTra.ChildForm;
using CytaTra.UsualClass;

namespace CytaTra
{
    /// <summary>
    /// 主窗体: holds the parameter form and the message list.
    /// </summary>
    public partial class BaseClass : Form
    {
        /// <summary>
        /// 共用状态
        /// </summary>
        public static MainFrm m_MainFrm = new MainFrm();

        /// <summary>
        /// 参数界面
        /// </summary>
        private OrigFrm m_OrigFrm = new OrigFrm();

        public BaseClass()
        {
            InitializeComponent();
            m_MainFrm.m_DelAddMess = new DelAddMess(ShowMess);
            m_OrigFrm.TopLevel = false;
            m_OrigFrm.FormBorderStyle = FormBorderStyle.None;
            m_OrigFrm.Dock = DockStyle.Fill;
            pnlOrig.Controls.Add(m_OrigFrm);
            m_OrigFrm.Show();
        }

        /// <summary>
        /// 显示信息, newest line at the bottom.
        /// </summary>
        private void ShowMess(string sMess)
        {
            lbMess.Items.Add(sMess);
            lbMess.TopIndex = lbMess.Items.Count - 1;
        }
    }
}
