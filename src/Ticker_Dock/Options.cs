/*
 * An options dialog that previews text colour, font, background and source file on its own ticker
 * control. It stores the choices in the end* fields along with changed flags. Nothing reaches the
 * MainForm given to the constructor until Übernehmen. Übernehmen always sends the colour, and
 * sends font, file, icon and panel colour only when their flags are set. It then passes every
 * value to UpdateVariable and closes. Verwerfen just closes. The one exception is Icon löschen,
 * which calls ShowPicture at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Permissions;
using SelbeTec;


namespace Ticker_Dock
{
    public partial class Options : Form
    {
        #region Deklarationen

        /// <summary>
        /// Stays Color.Empty until a colour is picked; Übernehmen then falls back to the preview's
        /// first colour.
        /// </summary>
        public Color endfarbe;
        public Font endfont;
        public string endfile;
        public string endicon;
        /// <summary>
        /// Starts false like the unchecked AnzeigenCheckBox and is flipped on each CheckedChanged,
        /// which keeps the two in step.
        /// </summary>
        private bool IconShow;
        /// <summary>
        /// Holds "links" or "rechts" once a radio button has changed, and is null until then.
        /// </summary>
        public string position;
        public Color panelfarbe;
        /// <summary>
        /// These flags decide which changes Übernehmen forwards one by one; none is reset, because
        /// the form closes after applying.
        /// </summary>
        private Boolean fontchanged;
        private Boolean filechanged;
        private Boolean iconchanged;
        private Boolean PanelColorChanged;
        private MainForm main;

        #endregion
        public Options(MainForm mf)
        {
            this.main = mf;
            InitializeComponent();
        }

        /// <summary>
        /// Copies the current settings into the preview. Both gradient colours get the same value,
        /// so the preview text is drawn in one solid colour.
        /// </summary>
        internal void Changecolor_font(Color farbe, Font font, Color backcolour, MainForm main)
        {
            this.selbeTecCtrl2.Font = font;
            this.selbeTecCtrl2.BackColor = backcolour;
            this.selbeTecCtrl2.SelbeTecColor1 = farbe;
            this.selbeTecCtrl2.SelbeTecColor2 = farbe;
        }
        private void FarbeButton_Click(object sender, EventArgs e)
        {
            // The colour is read before the result check, but it is only used when the dialog
            // returned OK.
            DialogResult result = FontColorDialog.ShowDialog();
            Color farbe = FontColorDialog.Color;
            if (result == DialogResult.OK)
            {
                this.selbeTecCtrl2.SelbeTecColor1 = farbe;
                this.selbeTecCtrl2.SelbeTecColor2 = farbe;
                this.endfarbe = farbe;
            }
        }
        internal void UebernehmenButton_Click(object sender, EventArgs e)
        {
            // Color.Empty means no colour was chosen in this dialog. In that case the preview's
            // current colour is sent, either the one set by Changecolor_font or the designer's
            // Black.
            if (endfarbe == Color.Empty)
            {
                this.endfarbe = this.selbeTecCtrl2.SelbeTecColor1;
            }
            // changecolor is called even when the colour did not change.
            this.main.changecolor(endfarbe, sender, e);
            if (fontchanged == true)
            {
                this.main.changefont(this.endfont);
            }
            if (filechanged == true)
            {
                this.main.changepath(this.endfile);
            }
            // Both branches make the same call, so the icon is sent with the current show flag and
            // position whether it is being shown or hidden.
            if (iconchanged == true)
            {
                if (IconShow == true)
                {
                    this.main.ShowPicture(endicon, position, IconShow);

                }
                else if (IconShow == false)
                {
                    this.main.ShowPicture(endicon, position, IconShow);
                }
            }
            if (PanelColorChanged == true)
            {
                this.main.changepanelcolour(panelfarbe);
            }
            // Every value goes to UpdateVariable, including ones never set here, which are still
            // null or Color.Empty.
            this.main.UpdateVariable(endfarbe, endfont, endfile, endicon, IconShow, position, panelfarbe);
            this.Close();
        }

        private void VerwerfenButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void SchriftButton_Click(object sender, EventArgs e)
        {
            DialogResult result = this.fontDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                Font font = this.fontDialog1.Font;
                this.endfont = font;
                this.selbeTecCtrl2.Font = font;
                this.fontchanged = true;
            }
        }

        internal void DateiButton_Click(object sender, EventArgs e)
        {

            this.PathFileDialog.InitialDirectory = @"C:\";
            this.PathFileDialog.Filter = "Textdatei (*.txt)|*.txt|Alle Dateien (*.*)|*.*";
            this.PathFileDialog.Title = "Datei öffnen";
            this.PathFileDialog.FileName = "";
            this.PathFileDialog.RestoreDirectory = true;
            DialogResult result = this.PathFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                this.endfile = this.PathFileDialog.FileName;
                // Only the preview's path changes here; its loaded text stays until its
                // sScrollText is null again.
                this.selbeTecCtrl2.pfad = this.endfile;
                this.filechanged = true;
                this.DateiPfadTextBox.Text = this.endfile;
            }

        }

        private void IconPathTextBox_Click(object sender, EventArgs e)
        {
            this.PathIconDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
            this.PathIconDialog.Filter = "Alle Bilder (*.*)|*.*|Icon (*.ico)|*.ico|Bild (*.jpg)|*.jpg|Bild (*.png)|*.png";
            this.PathIconDialog.Title = "Datei öffnen";
            this.PathIconDialog.FileName = "";
            this.PathIconDialog.RestoreDirectory = true;
            DialogResult result = this.PathIconDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                this.endicon = this.PathIconDialog.FileName;
                this.iconchanged = true;
                this.IconPathTextBox.Text = this.endicon;
            }

        }

        private void AnzeigenCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the box alone is applied by Übernehmen, with the icon that was kept.
            this.iconchanged = true;
            if (this.IconShow == true)
            {
                this.IconShow = false;
            }
            else
            {
                this.IconShow = true;
            }
        }

        /// <summary>
        /// Both radio handlers run the same checks, so position always follows the checked button.
        /// When the selection switches, the handler of the button being unchecked also fires and
        /// gives the same result.
        /// </summary>
        private void IconPositionL_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (IconPositionR_RadioButton.Checked == true)
            {
                this.position = "rechts";
            }
            if (IconPositionL_RadioButton.Checked == true)
            {
                this.position = "links";
            }
        }

        private void IconLoeschenButton_Click(object sender, EventArgs e)
        {
            // Applied to the main form at once, with the stored icon path and position, without
            // waiting for Übernehmen.
            this.main.ShowPicture(endicon, position, false);

        }

        private void IconPositionR_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (IconPositionR_RadioButton.Checked == true)
            {
                this.position = "rechts";
            }
            if (IconPositionL_RadioButton.Checked == true)
            {
                this.position = "links";
            }
        }

        private void HintergrundfarbeButton_Click(object sender, EventArgs e)
        {
            DialogResult result = PanelColorDialog.ShowDialog();
            Color farbe = PanelColorDialog.Color;
            if (result == DialogResult.OK)
            {
                // Shown on the preview background right away; the main panel changes only through
                // Übernehmen.
                this.panelfarbe = farbe;
                this.selbeTecCtrl2.BackColor = farbe;
                this.PanelColorChanged = true;
            }
        }

    }
    }
