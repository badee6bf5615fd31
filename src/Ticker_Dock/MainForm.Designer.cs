namespace Ticker_Dock
{
    partial class MainForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel1;
        private SelbeTec.SelbeTecCtrl selbeTecCtrl1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem OptionenMenuItem;
        private System.Windows.Forms.ToolStripMenuItem StartStopMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BeendenMenuItem;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.selbeTecCtrl1 = new SelbeTec.SelbeTecCtrl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.OptionenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.StartStopMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BeendenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.selbeTecCtrl1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 28);
            this.panel1.TabIndex = 0;
            // 
            // selbeTecCtrl1
            // 
            this.selbeTecCtrl1.ContextMenuStrip = this.contextMenuStrip1;
            this.selbeTecCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selbeTecCtrl1.Location = new System.Drawing.Point(0, 0);
            this.selbeTecCtrl1.Name = "selbeTecCtrl1";
            this.selbeTecCtrl1.Size = new System.Drawing.Size(800, 28);
            this.selbeTecCtrl1.TabIndex = 0;
            this.selbeTecCtrl1.Text = "selbeTecCtrl1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.ContextMenuStrip = this.contextMenuStrip1;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(28, 28);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OptionenMenuItem,
            this.StartStopMenuItem,
            this.BeendenMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(130, 70);
            // 
            // OptionenMenuItem
            // 
            this.OptionenMenuItem.Name = "OptionenMenuItem";
            this.OptionenMenuItem.Size = new System.Drawing.Size(129, 22);
            this.OptionenMenuItem.Text = "Optionen";
            this.OptionenMenuItem.Click += new System.EventHandler(this.OptionenMenuItem_Click);
            // 
            // StartStopMenuItem
            // 
            this.StartStopMenuItem.Name = "StartStopMenuItem";
            this.StartStopMenuItem.Size = new System.Drawing.Size(129, 22);
            this.StartStopMenuItem.Text = "Start/Stop";
            this.StartStopMenuItem.Click += new System.EventHandler(this.selbeTecCtrl1.StartStop);
            // 
            // BeendenMenuItem
            // 
            this.BeendenMenuItem.Name = "BeendenMenuItem";
            this.BeendenMenuItem.Size = new System.Drawing.Size(129, 22);
            this.BeendenMenuItem.Text = "Beenden";
            this.BeendenMenuItem.Click += new System.EventHandler(this.BeendenMenuItem_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 28);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MainForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Ticker_Dock";
            this.TopMost = true;
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
