using System;
using System.Windows.Forms;

namespace _20110427Cs文本阅读器
{
    public partial class Form2 : Form
    {
        private TextBox txt;
        public Form2(TextBox txt)
        {
            InitializeComponent();
            this.txt = txt;
        }

        private void button1_Click(object sender, EventArgs e)//查找下一个
        {
            if (textBox1.Text == "")
                return;
            // The search starts after the current selection, so each press finds the next one.
            int i = txt.Text.IndexOf(textBox1.Text, txt.SelectionStart + txt.SelectionLength, StringComparison.Ordinal);
            if (i < 0)
            {
                MessageBox.Show("找不到", "查找");
                return;
            }
            txt.Select(i, textBox1.Text.Length);
            txt.ScrollToCaret();
        }
    }
}
