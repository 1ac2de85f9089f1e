/*
 * Registration dialog. The caller fills CheckCode before showing it, then reads AuthCode, which
 * depends on the DialogResult the form closed with.
 */
using System;
using System.Windows.Forms;

namespace LociScan
{
    public partial class Register : Form
    {
        public Register()
        {
            InitializeComponent();
        }

        // 机器码：显示给用户，只读
        public string CheckCode
        {
            get { return txtCheckCode.Text; }
            set { txtCheckCode.Text = value; }
        }

        // 注册码：仅在按 OK 确认时返回，取消或关闭时为 ""
        public string AuthCode
        {
            get { return this.DialogResult == DialogResult.OK ? txtAuthCode.Text.Trim() : ""; }
        }
    }
}
