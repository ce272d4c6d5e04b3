/*
 * A read-only text reader window that loads a .txt file into one text box and remembers the
 * reader's place. The path of the open file, kept in txtfilename, names two side files beside it:
 * one ending in .lsr holds the caret offset of the last place, and one ending in .书签 holds
 * bookmark offsets, newest first. Clicks, keys and wheel turns refresh the percentage in the
 * status bar and rewrite the .lsr file. Colours, font, window size and up to five recent paths
 * live in .dt files in the working directory; they are read back when the form loads and rewritten
 * whenever the reader changes them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace _20110427Cs文本阅读器
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// These five fields hold the raw first lines read by Getconfig. A field is null when its
        /// file was empty, and Form1_Load then keeps the designer's value.
        /// </summary>
        private string backcolor;
        private string forecolor;
        private string font;
        private string height;
        private string width;
        /// <summary>
        /// Empty means no book is open. Every side-file name is this path plus a suffix, so with
        /// nothing open the suffix alone becomes the file name.
        /// </summary>
        private string txtfilename = "";
        public Form1()
        {
            InitializeComponent();
        }

        #region //保存阅读历史
         /// <summary>
         /// Truncates the file first and then writes one line with the caret offset, so the file
         /// holds just the latest place. Every key, click and wheel handler calls this.
         /// </summary>
         private void SaveLastRead(string filename)//保存阅读历史
        {
            FileStream fs = new FileStream(filename, FileMode.Create);
            fs.Close();
            StreamWriter sw=new StreamWriter(filename,true);
            sw.WriteLine(txtMain.SelectionStart);
            sw.Close();
        }

        /// <summary>
        /// The caret stays where it is if the file is missing, if the line does not parse (TryParse
        /// leaves 0), or if the offset falls outside 1..TextLength. This must run after the text is
        /// loaded, because the offset is checked against the current length.
        /// </summary>
        private void LastRead(string filename)//读取阅读历史
        {
            if (File.Exists(filename))
            { 
            StreamReader sr = new StreamReader(filename, true);
            int i;
            int.TryParse(sr.ReadLine(), out i);
            sr.Close();
            if (i>0&&i<=txtMain.TextLength)
            {
                txtMain.SelectionStart = i;
                txtMain.ScrollToCaret();
            }
            }
        }

        private void LoadReadHistory()//文件菜单载入读取历史
        {
            // OpenOrCreate makes sure the file exists, so the reader below does not throw on first
            // run.
            FileStream fs=new FileStream("ophistory.dt",FileMode.OpenOrCreate);
            fs.Close();
            StreamReader sr=new StreamReader("ophistory.dt",true);
            // Rebuilding from scratch stops old history items from piling up. Open, the separator
            // and Exit go back at indices 0, 1 and 2.
            this.文件ToolStripMenuItem.DropDownItems.Clear();
             文件ToolStripMenuItem.DropDownItems.Insert(0,this.打开ToolStripMenuItem);
             文件ToolStripMenuItem.DropDownItems.Insert(1, this.toolStripSeparator1);
             文件ToolStripMenuItem.DropDownItems.Insert(2, this.退出ToolStripMenuItem);
             // Each item is inserted at index i, just before the separator, so up to five paths
             // appear under Open in file order, newest first. Peek returns -1 at the end of the
             // file, which ends the loop early when the list is shorter.
             for (int i = 1; i <=5&&sr.Peek()>0; i++) 
            {
                ToolStripMenuItem item = new ToolStripMenuItem(sr.ReadLine());
                文件ToolStripMenuItem.DropDownItems.Insert(i, item);
                item.Click += new EventHandler(menuitem_Click); 
            }
            sr.Close();
        }

        private void GetBookmark(string filename)//载入书签
        {
            // The old bookmarks are cleared even when there is no bookmark file.
            书签ToolStripMenuItem.DropDownItems.Clear();
            书签ToolStripMenuItem.DropDownItems.Insert(0,this.添加书签ToolStripMenuItem);
            书签ToolStripMenuItem.DropDownItems.Insert(1,this.toolStripSeparator2);
            if (File.Exists(filename))
            {
            StreamReader sr = new StreamReader(filename, true);
            // Add and the separator take indices 0 and 1, so bookmarks go at 2 to 7 and at most
            // six are shown. The Add handler keeps no more than six lines in the file.
            for (int i = 2; i <=7&&sr.Peek()>0; i++)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(sr.ReadLine());
                书签ToolStripMenuItem.DropDownItems.Insert(i,item);
                item.Click += new EventHandler(bookmarkitem_Click);
            }
            sr.Close();
            }
        }
#endregion 

        #region  //窗口工具栏
        private void 打开ToolStripMenuItem_Click(object sender, EventArgs e)//打开文件，并刷新
        {
            // A fresh dialog starts with an empty FileName. The result of ShowDialog is not
            // tested, so the check below is what catches Cancel.
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "*.txt|*.txt";
            openFileDialog1.ShowDialog();
            if (openFileDialog1.FileName != "")
            {
                txtfilename = openFileDialog1.FileName;
                StreamReader sr = new StreamReader(openFileDialog1.FileName, EncodingType.GetType(openFileDialog1.FileName));
                txtMain.Text = sr.ReadToEnd();
                sr.Close();
                // The count shown is the string length, so every character, space and line break
                // counts as one.
                tssTotalWords.Text = txtMain.Text.Length.ToString();
                #region  //修改阅读历史
                FileStream fs = new FileStream("ophistory.dt", FileMode.OpenOrCreate);
                fs.Close();
                StreamReader sr1 = new StreamReader("ophistory.dt", true);
                // Only the first four old paths are kept, and the new one is written first, so the
                // file holds at most five lines. For example, history A,B,C,D,E and opening F
                // gives F,A,B,C,D. A path opened again keeps its old entry too, so it can appear
                // twice.
                string[] s = new string[4];
                for (int i = 0; i < 4; i++)
                {
                    s[i] = sr1.ReadLine();
                }
                sr1.Close();
                FileStream fs1 = new FileStream("ophistory.dt", FileMode.Create);
                fs1.Close();
                StreamWriter sw = new StreamWriter("ophistory.dt", true);
                sw.WriteLine(openFileDialog1.FileName);
                for (int i = 0; i < 4&&s[i]!=null; i++)
                {
                    sw.WriteLine(s[i]);
                }
                sw.Close();
                // These steps run after the text is loaded, so LastRead can check the saved offset
                // against the new length.
                LoadReadHistory();//刷新菜单中阅读历史
                GetBookmark(openFileDialog1.FileName+".书签");
                LastRead(openFileDialog1.FileName + ".lsr");
                #endregion
            }
        }

        #region 颜色设置

         private void 颜色设置ToolStripMenuItem_Click(object sender, EventArgs e)//背景颜色修改
        {
            ColorDialog BC = new ColorDialog();
            if (BC.ShowDialog() == DialogResult.OK)
            {
                txtMain.BackColor = BC.Color;
                // The colour is stored as an invariant string so that Form1_Load can read it back
                // with ConvertFromInvariantString in any culture.
                FileStream fs = new FileStream("bc.dt",FileMode.Create);
                fs.Close();
                StreamWriter sw = new StreamWriter("bc.dt");
                ColorConverter cc = new ColorConverter();
                sw.WriteLine(cc.ConvertToInvariantString(BC.Color));
                sw.Close();
            }
        }
        private void 文本色ToolStripMenuItem_Click(object sender, EventArgs e)//文本颜色修改
        {
            ColorDialog TC = new ColorDialog();
            if (TC.ShowDialog() == DialogResult.OK)
            {
                txtMain.ForeColor = TC.Color;
                // This works like the background colour, but writes to lc.dt, which Getconfig
                // reads into forecolor.
                FileStream fs = new FileStream("lc.dt", FileMode.Create);
                fs.Close();
                StreamWriter sw = new StreamWriter("lc.dt");
                ColorConverter cc = new ColorConverter();
                sw.WriteLine(cc.ConvertToInvariantString(TC.Color));
                sw.Close();
            }
        }
#endregion  


        private void 字体更改ToolStripMenuItem_Click(object sender, EventArgs e)//字体更改记录
        {
            FontDialog FD = new FontDialog();
            if (FD.ShowDialog() == DialogResult.OK)
            { txtMain.Font = FD.Font;
            // Font name, size and style are saved as one invariant string in zt.dt and restored in
            // Form1_Load.
            FileStream fs=new FileStream("zt.dt",FileMode.Create);
            fs.Close();
            FontConverter fc = new FontConverter();
            StreamWriter sw=new StreamWriter("zt.dt");
            sw.WriteLine(fc.ConvertToInvariantString(FD.Font));
            sw.Close();
            }
        }

        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)//退出
        {
            this.Close();
        }
        private void Form1_Load(object sender, EventArgs e)//加载配置、读取阅读历史
        {
            // History is loaded before Getconfig. Each setting is applied only when its file held
            // a line.
            LoadReadHistory();
            Getconfig();
            ColorConverter cc = new ColorConverter();
            if (backcolor != null) this.txtMain.BackColor = (Color)cc.ConvertFromInvariantString(backcolor);
            if (forecolor != null) this.txtMain.ForeColor = (Color)cc.ConvertFromInvariantString(forecolor);
            FontConverter fc = new FontConverter();
            if (font != null) this.txtMain.Font = (Font)fc.ConvertFromInvariantString(font);
            // The size is applied only when a height line exists. If the width line is missing or
            // is not a number, wid stays 0.
            if (height != null)
            {
                int hei;
                int wid;
                int.TryParse(height, out hei);
                int.TryParse(width, out wid);
                this.Size = new Size(wid, hei);
            }
        }

        private void menuitem_Click(object sender, EventArgs e) //打开阅读历史
        {
            // Unlike opening through the dialog, this leaves the history order unchanged.
            ToolStripMenuItem historyitem = (ToolStripMenuItem)sender;
            // A history item's text is the full path. If the file is gone, no file is open, so the
            // previous book's place is not overwritten.
            if (File.Exists(historyitem.Text))
            {
            StreamReader sr = new StreamReader(historyitem.Text,EncodingType.GetType(historyitem.Text));
            txtMain.Text = sr.ReadToEnd();
            sr.Close();
            GetBookmark(historyitem.Text+".书签");
            LastRead(historyitem.Text + ".lsr");
            txtfilename = historyitem.Text;
            tssTotalWords.Text=txtMain.Text.Length.ToString();
            }
            else { txtMain.Text = "文本不存在"; txtfilename = ""; }
        }

        private void bookmarkitem_Click(object sender, EventArgs e) //打开书签
        {
            ToolStripMenuItem bookmarkitem= (ToolStripMenuItem)sender;
            int i;
            // The item text is the offset written by the Add handler. Text that does not parse
            // gives 0, the start of the book.
            int.TryParse(bookmarkitem.Text,out i);
            this.txtMain.SelectionStart = i;
            txtMain.ScrollToCaret();
        }
        private void txtMain_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallowing every typed character, and Delete in KeyDown, keeps the text unchanged.
            // KeyDown still runs, so arrow keys and the Ctrl shortcuts keep working.
            e.Handled = true;
        }

        private void txtMain_KeyDown(object sender, KeyEventArgs e)//实现按键快捷键
        {
            // This runs before the key moves the caret, so KeyUp saves the place again after it.
            GetReadPercent();
            SaveLastRead(txtfilename + ".lsr");
            // Delete raises no KeyPress, so it is swallowed here.
            if (e.KeyCode == Keys.Delete) e.Handled = true;
            // The menu items only show these keys in their text and set no ShortcutKeys. So the
            // shortcuts work only through this handler, while the text box has focus.
            if (e.Control)
            {
                if (e.KeyCode == Keys.O)
                {
                    打开ToolStripMenuItem.PerformClick();
                }
                if (e.KeyCode == Keys.Q)
                    退出ToolStripMenuItem.PerformClick();
                if (e.KeyCode == Keys.F)
                    查找ToolStripMenuItem.PerformClick();
                if (e.KeyCode == Keys.T)
                    跳转ToolStripMenuItem.PerformClick();
                if (e.KeyCode == Keys.A)
                    添加书签ToolStripMenuItem.PerformClick();
                if (e.KeyCode == Keys.C)
                    复制ToolStripMenuItem.PerformClick();
            }
        }

        /// <summary>
        /// The designer also wires this to KeyUp, so the percentage and the place are refreshed
        /// after a key moves the caret as well as after a click.
        /// </summary>
        private void txtMain_Click(object sender, EventArgs e)
        {
            GetReadPercent();
             SaveLastRead(txtfilename + ".lsr");
       }

        private void txtMain_MouseWheel(object sender, MouseEventArgs e)
        {
            // Lines count from the first line's number, which is 0 under .NET but 1 under Mono,
            // while GetFirstCharIndexFromLine counts from 0 on both.
            int first = txtMain.GetLineFromCharIndex(0);
            int line = txtMain.GetLineFromCharIndex(txtMain.SelectionStart) - first;
            line -= (e.Delta / 40);
            // The target is clamped between the first line and the line holding the last
            // character.
            if (line < 0)
                line = 0;
            if (line > txtMain.GetLineFromCharIndex(txtMain.Text.Length) - first)
                line = txtMain.GetLineFromCharIndex(txtMain.Text.Length) - first;
            // The caret goes to the start of the target line, so the place saved is that line's
            // start.
            txtMain.SelectionStart = txtMain.GetFirstCharIndexFromLine(line);
            GetReadPercent();
            SaveLastRead(txtfilename + ".lsr");
        }

        private void 添加书签ToolStripMenuItem_Click(object sender, EventArgs e)//增加书签
        {
            if (txtfilename!="")
            {
                FileStream fs = new FileStream(txtfilename + ".书签", FileMode.OpenOrCreate);
                fs.Close();
                StreamReader rd=new StreamReader(txtfilename + ".书签", true);
                // Five old offsets are kept and the new one is written first, so the file holds at
                // most six. For example, a file with 100,200 and the caret at 350 becomes
                // 350,100,200.
                string[] s = new string[5];
                for (int i = 0; i < 5; i++)
                {
                    s[i]=rd.ReadLine();
                }
                rd.Close();
                FileStream fs1 = new FileStream(txtfilename + ".书签", FileMode.Create);
                fs1.Close();
                StreamWriter wr = new StreamWriter(txtfilename + ".书签", true);
                wr.WriteLine(txtMain.SelectionStart.ToString());
                for (int i = 0; i < 5 && s[i] != null; i++)
                {
                    wr.WriteLine(s[i]);
                }
                wr.Close();
            }
            // This runs even with no file open, and then leaves only Add in the menu.
            GetBookmark(txtfilename + ".书签");
        }

        private void 查找ToolStripMenuItem_Click(object sender, EventArgs e)//显示查找窗口 
        {
            // Form2 receives the text box itself. Each click opens another modeless window with a
            // fixed font, colours and size, not the reader's settings.
            Form2 fr = new Form2(this.txtMain);
            FontConverter fc = new FontConverter();
            fr.Font =(Font)fc.ConvertFromInvariantString("宋体, 9pt");
            fr.BackColor = System.Drawing.Color.White;
            fr.ForeColor = System.Drawing.Color.Black;
            fr.Size = new System.Drawing.Size(550, 150);
            fr.Show();
        }

        private void 跳转ToolStripMenuItem_Click(object sender, EventArgs e)//显示跳转窗口
        {
            // Form3 also gets the text box, and each click opens a new modeless window.
            Form3 fr = new Form3(this.txtMain);
            fr.Show();
        }
        #region 帮助
        private void 关于ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("〇度TXT阅读器1.00版\n作者:示例作者\n邮箱:author@mail.example", "关于");
        }

        private void 如何使用ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("〇度TXT阅读器1.00版\n1、保留阅读记录,打开时自动跳转到上次阅读的地方。（该功能会在阅读的文件目录下生成*.lsr文件请勿删除)\n2、可更改背景颜色,文字颜色以及字体。\n3、可添加书签（在阅读的文件目录下生成*.书签文件)\n4、可按百分比跳转到文本相应位置。", "使用帮助");
        }
#endregion
        #endregion

        private void Getconfig()//读取配置
        {
            // Each file is created if missing, so the readers below can open them without an
            // exception. An empty file makes ReadLine return null.
            FileStream fs = new FileStream("bc.dt", FileMode.OpenOrCreate);
            fs.Close();
            fs = new FileStream("lc.dt", FileMode.OpenOrCreate);
            fs.Close();
            fs = new FileStream("zt.dt", FileMode.OpenOrCreate);
            fs.Close();
            fs = new FileStream("size.dt", FileMode.OpenOrCreate);
            fs.Close();
            StreamReader bc = new StreamReader("bc.dt");
            StreamReader lc = new StreamReader("lc.dt");
            StreamReader zt = new StreamReader("zt.dt");
            StreamReader wh = new StreamReader("size.dt");
            backcolor = bc.ReadLine();
            forecolor = lc.ReadLine();
            font = zt.ReadLine();
            // Height comes first and width second, the same order Form1_SizeChanged writes them.
            height = wh.ReadLine();
            width = wh.ReadLine();
            bc.Close();
            lc.Close();
            zt.Close();
            wh.Close();
        }


         private void Form1_SizeChanged(object sender, EventArgs e)
        {
            // The autoscaling in InitializeComponent resizes the form before Form1_Load has read
            // size.dt, so nothing is written until the window exists, nor while it is minimized.
            if (!this.IsHandleCreated || this.WindowState == FormWindowState.Minimized) return;
            // The file is rewritten on every size change, so the last size before closing is the
            // one Form1_Load restores.
            FileStream fs = new FileStream("size.dt", FileMode.Create);
            fs.Close();
            StreamWriter wh = new StreamWriter("size.dt", true);
            wh.WriteLine(this.Size.Height.ToString());
            wh.WriteLine(this.Size.Width.ToString());
            wh.Close();
        }

        private void GetReadPercent()//显示阅读进度
        {
            // Adding 1 keeps the divisor above zero, so empty text shows 0.00. For example, caret
            // 500 in 999 characters gives 500*100/1000 = 50.00, and the very end shows 99.90,
            // never 100.
            tssReadPercent.Text =((double)txtMain.SelectionStart*100/(txtMain.Text.Length+1)).ToString("F2");
        }

        private void 复制ToolStripMenuItem_Click(object sender, EventArgs e)//复制所选
        {
            // ShortcutsEnabled is off, which disables the box's own Ctrl+C. Clipboard.SetText
            // rejects an empty string, so nothing is copied without a selection.
            if (txtMain.SelectedText != "")
                Clipboard.SetText(txtMain.SelectedText);
        }
    }
}
