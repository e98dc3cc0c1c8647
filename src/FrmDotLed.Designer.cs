namespace RV2000
{
    partial class FrmDotLed
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.txtDebug = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // txtDebug
            // 
            this.txtDebug.BackColor = System.Drawing.SystemColors.InfoText;
            this.txtDebug.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDebug.ForeColor = System.Drawing.Color.Yellow;
            this.txtDebug.Location = new System.Drawing.Point(0, 0);
            this.txtDebug.Name = "txtDebug";
            this.txtDebug.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.txtDebug.Size = new System.Drawing.Size(684, 461);
            this.txtDebug.TabIndex = 0;
            this.txtDebug.Text = "";
            // 
            // FrmDotLed
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 461);
            this.Controls.Add(this.txtDebug);
            this.Name = "FrmDotLed";
            this.Text = "点阵屏";
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.RichTextBox txtDebug;
    }
}
