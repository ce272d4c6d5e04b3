using System;
using System.Windows.Forms;

namespace _20110427Cs文本阅读器
{
    public partial class Form3 : Form
    {
        private TextBox txt;
        public Form3(TextBox txt)
        {
            InitializeComponent();
            this.txt = txt;
        }

        private void button1_Click(object sender, EventArgs e)//按百分比跳转
        {
            txt.SelectionStart = (int)(txt.TextLength * numericUpDown1.Value / 100);
            txt.ScrollToCaret();
            this.Close();
        }
    }
}
