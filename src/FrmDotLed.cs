/*
 * Shows the dot-matrix LED form, with its caption chosen by the language in Frm_Main.
 */
using System;
using System.Windows.Forms;

namespace RV2000
{
    /// <summary>
    /// 点阵屏界面 (dotled)
    /// </summary>
    public partial class FrmDotLed : Form
    {
        public FrmDotLed()
        {
            InitializeComponent();
        }

        //显示点阵屏界面
        public void Dotled_show()
        {
            // Only values 1 and 2 set a caption; any other value keeps the current one.
            if (Frm_Main.Language_id == 1)
            {
                this.Text = "点阵屏";
            }
            if (Frm_Main.Language_id == 2)
            {
                this.Text = "Dot-matrix LED";
            }
            this.Show();
            // Raises the form above other windows even when it is already open.
            this.BringToFront();
        }
    }
}
