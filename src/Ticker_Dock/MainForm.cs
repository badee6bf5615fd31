using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ticker_Dock
{
    public partial class MainForm : Form
    {
        #region Deklarationen

        private Color farbe;
        private Font schrift;
        private string datei;
        private string icon;
        private bool iconShow;
        private string position;
        private Color panelfarbe;

        #endregion

        /// <summary>
        /// The ticker is docked as a strip along the top of the primary screen's working area. The
        /// settings that the next Options dialog opens with start as the ticker's own.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            Rectangle bereich = Screen.PrimaryScreen.WorkingArea;
            this.Location = bereich.Location;
            this.ClientSize = new Size(bereich.Width, 28);
            this.farbe = this.selbeTecCtrl1.SelbeTecColor1;
            this.schrift = this.selbeTecCtrl1.Font;
            this.panelfarbe = this.panel1.BackColor;
        }

        private void OptionenMenuItem_Click(object sender, EventArgs e)
        {
            Options options = new Options(this);
            options.Changecolor_font(farbe, schrift, panelfarbe, this);
            options.Show(this);
        }

        private void BeendenMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        internal void changecolor(Color farbe, object sender, EventArgs e)
        {
            this.selbeTecCtrl1.ChangeTextColour(farbe, farbe);
        }

        internal void changefont(Font font)
        {
            this.selbeTecCtrl1.Font = font;
        }

        internal void changepath(string path)
        {
            this.selbeTecCtrl1.ChangeText(path);
        }

        /// <summary>
        /// Shows the image at icon right of the ticker for "rechts", else left of it; show false
        /// hides it. A null icon or position was not picked and takes the one that was kept.
        /// </summary>
        internal void ShowPicture(string icon, string position, bool show)
        {
            icon = icon ?? this.icon;
            position = position ?? this.position;
            if (show == true && icon != null)
            {
                this.pictureBox1.Image = Image.FromFile(icon);
                this.pictureBox1.Dock = position == "rechts" ? DockStyle.Right : DockStyle.Left;
            }
            this.pictureBox1.Visible = show && icon != null;
        }

        internal void changepanelcolour(Color farbe)
        {
            this.panel1.BackColor = farbe;
        }

        /// <summary>
        /// Keeps what Übernehmen sends; a null or empty value was not picked and keeps the earlier
        /// one.
        /// </summary>
        internal void UpdateVariable(Color farbe, Font font, string file, string icon, bool show, string position, Color panelfarbe)
        {
            if (farbe != Color.Empty) this.farbe = farbe;
            if (font != null) this.schrift = font;
            if (file != null) this.datei = file;
            if (icon != null) this.icon = icon;
            this.iconShow = show;
            if (position != null) this.position = position;
            if (panelfarbe != Color.Empty) this.panelfarbe = panelfarbe;
        }
    }
}
