using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Drawing;

namespace Ticker_Dock
{
    partial class Options
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox FontBox;
        private System.Windows.Forms.GroupBox PanelBox;
        private System.Windows.Forms.Button UebernehmenButton;
        private System.Windows.Forms.Button VerwerfenButton;
        private System.Windows.Forms.Button FarbeButton;
        private System.Windows.Forms.ColorDialog FontColorDialog;
        private SelbeTec.SelbeTecCtrl selbeTecCtrl2;
        private System.Windows.Forms.Label IconLabel;
        private System.Windows.Forms.RadioButton IconPositionR_RadioButton;
        private System.Windows.Forms.RadioButton IconPositionL_RadioButton;
        private System.Windows.Forms.TextBox IconPathTextBox;
        private System.Windows.Forms.CheckBox AnzeigenCheckBox;
        private System.Windows.Forms.Button HintergrundfarbeButton;
        private System.Windows.Forms.Button SchriftButton;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.OpenFileDialog PathFileDialog;
        private System.Windows.Forms.Button DateiButton;
        private System.Windows.Forms.TextBox DateiPfadTextBox;
        private System.Windows.Forms.OpenFileDialog PathIconDialog;
        private System.Windows.Forms.Button IconLoeschenButton;
        private System.Windows.Forms.ColorDialog PanelColorDialog;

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
            this.FontBox = new System.Windows.Forms.GroupBox();
            this.DateiPfadTextBox = new System.Windows.Forms.TextBox();
            this.DateiButton = new System.Windows.Forms.Button();
            this.SchriftButton = new System.Windows.Forms.Button();
            this.FarbeButton = new System.Windows.Forms.Button();
            this.PanelBox = new System.Windows.Forms.GroupBox();
            this.IconLoeschenButton = new System.Windows.Forms.Button();
            this.HintergrundfarbeButton = new System.Windows.Forms.Button();
            this.AnzeigenCheckBox = new System.Windows.Forms.CheckBox();
            this.IconPositionR_RadioButton = new System.Windows.Forms.RadioButton();
            this.IconPositionL_RadioButton = new System.Windows.Forms.RadioButton();
            this.IconPathTextBox = new System.Windows.Forms.TextBox();
            this.IconLabel = new System.Windows.Forms.Label();
            this.UebernehmenButton = new System.Windows.Forms.Button();
            this.VerwerfenButton = new System.Windows.Forms.Button();
            this.FontColorDialog = new System.Windows.Forms.ColorDialog();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.PathFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.PathIconDialog = new System.Windows.Forms.OpenFileDialog();
            this.PanelColorDialog = new System.Windows.Forms.ColorDialog();
            this.selbeTecCtrl2 = new SelbeTec.SelbeTecCtrl();
            this.FontBox.SuspendLayout();
            this.PanelBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // FontBox
            // 
            this.FontBox.Controls.Add(this.selbeTecCtrl2);
            this.FontBox.Controls.Add(this.DateiPfadTextBox);
            this.FontBox.Controls.Add(this.DateiButton);
            this.FontBox.Controls.Add(this.SchriftButton);
            this.FontBox.Controls.Add(this.FarbeButton);
            this.FontBox.Location = new System.Drawing.Point(13, 12);
            this.FontBox.Name = "FontBox";
            this.FontBox.Size = new System.Drawing.Size(259, 100);
            this.FontBox.TabIndex = 0;
            this.FontBox.TabStop = false;
            this.FontBox.Text = "Text";
            // 
            // DateiPfadTextBox
            // 
            this.DateiPfadTextBox.Location = new System.Drawing.Point(98, 72);
            this.DateiPfadTextBox.Name = "DateiPfadTextBox";
            this.DateiPfadTextBox.ReadOnly = true;
            this.DateiPfadTextBox.Size = new System.Drawing.Size(155, 20);
            this.DateiPfadTextBox.TabIndex = 5;

            // 
            // DateiButton
            // 
            this.DateiButton.Location = new System.Drawing.Point(4, 70);
            this.DateiButton.Name = "DateiButton";
            this.DateiButton.Size = new System.Drawing.Size(81, 23);
            this.DateiButton.TabIndex = 4;
            this.DateiButton.Text = "Datei ändern";
            this.DateiButton.UseVisualStyleBackColor = true;
            this.DateiButton.Click += new System.EventHandler(this.DateiButton_Click);
            // 
            // SchriftButton
            // 
            this.SchriftButton.Location = new System.Drawing.Point(140, 42);
            this.SchriftButton.Name = "SchriftButton";
            this.SchriftButton.Size = new System.Drawing.Size(113, 23);
            this.SchriftButton.TabIndex = 3;
            this.SchriftButton.Text = "Schrift ändern";
            this.SchriftButton.UseVisualStyleBackColor = true;
            this.SchriftButton.Click += new System.EventHandler(this.SchriftButton_Click);
            // 
            // FarbeButton
            // 
            this.FarbeButton.Location = new System.Drawing.Point(4, 42);
            this.FarbeButton.Name = "FarbeButton";
            this.FarbeButton.Size = new System.Drawing.Size(130, 23);
            this.FarbeButton.TabIndex = 1;
            this.FarbeButton.Text = "Farbe ändern";
            this.FarbeButton.UseVisualStyleBackColor = true;
            this.FarbeButton.Click += new System.EventHandler(this.FarbeButton_Click);
            // 
            // PanelBox
            // 
            this.PanelBox.Controls.Add(this.IconLoeschenButton);
            this.PanelBox.Controls.Add(this.HintergrundfarbeButton);
            this.PanelBox.Controls.Add(this.AnzeigenCheckBox);
            this.PanelBox.Controls.Add(this.IconPositionR_RadioButton);
            this.PanelBox.Controls.Add(this.IconPositionL_RadioButton);
            this.PanelBox.Controls.Add(this.IconPathTextBox);
            this.PanelBox.Controls.Add(this.IconLabel);
            this.PanelBox.Location = new System.Drawing.Point(13, 119);
            this.PanelBox.Name = "PanelBox";
            this.PanelBox.Size = new System.Drawing.Size(259, 103);
            this.PanelBox.TabIndex = 1;
            this.PanelBox.TabStop = false;
            this.PanelBox.Text = "Background";
            // 

            // IconLoeschenButton
            // 
            this.IconLoeschenButton.Location = new System.Drawing.Point(158, 69);
            this.IconLoeschenButton.Name = "IconLoeschenButton";
            this.IconLoeschenButton.Size = new System.Drawing.Size(88, 23);
            this.IconLoeschenButton.TabIndex = 6;
            this.IconLoeschenButton.Text = "Icon löschen";
            this.IconLoeschenButton.UseVisualStyleBackColor = true;
            this.IconLoeschenButton.Click += new System.EventHandler(this.IconLoeschenButton_Click);
            // 

            // HintergrundfarbeButton
            // 
            this.HintergrundfarbeButton.Location = new System.Drawing.Point(10, 69);
            this.HintergrundfarbeButton.Name = "HintergrundfarbeButton";
            this.HintergrundfarbeButton.Size = new System.Drawing.Size(142, 23);
            this.HintergrundfarbeButton.TabIndex = 5;
            this.HintergrundfarbeButton.Text = "Hintergrundfarbe ändern";
            this.HintergrundfarbeButton.UseVisualStyleBackColor = true;
            this.HintergrundfarbeButton.Click += new System.EventHandler(this.HintergrundfarbeButton_Click);
            // 
            // AnzeigenCheckBox
            // 
            this.AnzeigenCheckBox.AutoSize = true;
            this.AnzeigenCheckBox.Location = new System.Drawing.Point(85, 38);
            this.AnzeigenCheckBox.Name = "AnzeigenCheckBox";
            this.AnzeigenCheckBox.Size = new System.Drawing.Size(70, 17);
            this.AnzeigenCheckBox.TabIndex = 4;
            this.AnzeigenCheckBox.Text = "Anzeigen";
            this.AnzeigenCheckBox.UseVisualStyleBackColor = true;
            this.AnzeigenCheckBox.CheckedChanged += new System.EventHandler(this.AnzeigenCheckBox_CheckedChanged);
            // 
            // IconPositionR_RadioButton
            // 
            this.IconPositionR_RadioButton.AutoSize = true;
            this.IconPositionR_RadioButton.Location = new System.Drawing.Point(168, 37);
            this.IconPositionR_RadioButton.Name = "IconPositionR_RadioButton";
            this.IconPositionR_RadioButton.Size = new System.Drawing.Size(78, 17);
            this.IconPositionR_RadioButton.TabIndex = 3;
            this.IconPositionR_RadioButton.TabStop = true;
            this.IconPositionR_RadioButton.Text = "Icon rechts";
            this.IconPositionR_RadioButton.UseVisualStyleBackColor = true;
            this.IconPositionR_RadioButton.CheckedChanged += new System.EventHandler(this.IconPositionR_RadioButton_CheckedChanged);
            // 
            // IconPositionL_RadioButton
            // 
            this.IconPositionL_RadioButton.AutoSize = true;
            this.IconPositionL_RadioButton.Location = new System.Drawing.Point(7, 37);
            this.IconPositionL_RadioButton.Name = "IconPositionL_RadioButton";
            this.IconPositionL_RadioButton.Size = new System.Drawing.Size(70, 17);
            this.IconPositionL_RadioButton.TabIndex = 2;
            this.IconPositionL_RadioButton.TabStop = true;
            this.IconPositionL_RadioButton.Text = "Icon links";
            this.IconPositionL_RadioButton.UseVisualStyleBackColor = true;
            this.IconPositionL_RadioButton.CheckedChanged += new System.EventHandler(this.IconPositionL_RadioButton_CheckedChanged);
            // 
            // IconPathTextBox
            // 
            this.IconPathTextBox.Location = new System.Drawing.Point(44, 17);
            this.IconPathTextBox.Name = "IconPathTextBox";
            this.IconPathTextBox.ReadOnly = true;
            this.IconPathTextBox.Size = new System.Drawing.Size(209, 20);
            this.IconPathTextBox.TabIndex = 1;
            this.IconPathTextBox.Click += new System.EventHandler(this.IconPathTextBox_Click);
            // 
            // IconLabel
            // 
            this.IconLabel.AutoSize = true;
            this.IconLabel.Location = new System.Drawing.Point(7, 20);
            this.IconLabel.Name = "IconLabel";
            this.IconLabel.Size = new System.Drawing.Size(31, 13);
            this.IconLabel.TabIndex = 0;
            this.IconLabel.Text = "Icon:";
            // 
            // UebernehmenButton
            // 
            this.UebernehmenButton.Location = new System.Drawing.Point(13, 228);
            this.UebernehmenButton.Name = "UebernehmenButton";
            this.UebernehmenButton.Size = new System.Drawing.Size(80, 23);
            this.UebernehmenButton.TabIndex = 2;
            this.UebernehmenButton.Text = "Übernehmen";
            this.UebernehmenButton.UseVisualStyleBackColor = true;
            this.UebernehmenButton.Click += new System.EventHandler(this.UebernehmenButton_Click);
            // 
            // VerwerfenButton
            // 
            this.VerwerfenButton.Location = new System.Drawing.Point(197, 228);
            this.VerwerfenButton.Name = "VerwerfenButton";
            this.VerwerfenButton.Size = new System.Drawing.Size(75, 23);
            this.VerwerfenButton.TabIndex = 3;
            this.VerwerfenButton.Text = "Verwerfen";
            this.VerwerfenButton.UseVisualStyleBackColor = true;
            this.VerwerfenButton.Click += new System.EventHandler(this.VerwerfenButton_Click);
            // 
            // PathFileDialog
            // 
            this.PathFileDialog.FileName = "openFileDialog1";
            // 
            // PathIconDialog
            // 
            this.PathIconDialog.FileName = "openFileDialog2";
            // 
            // selbeTecCtrl2
            // 
            this.selbeTecCtrl2.SelbeTecColor1 = System.Drawing.Color.Black;
            this.selbeTecCtrl2.SelbeTecColor2 = System.Drawing.Color.Gold;
            this.selbeTecCtrl2.Location = new System.Drawing.Point(7, 13);
            this.selbeTecCtrl2.Name = "selbeTecCtrl2";
            this.selbeTecCtrl2.Size = new System.Drawing.Size(246, 23);
            this.selbeTecCtrl2.TabIndex = 2;
            this.selbeTecCtrl2.Text = "selbeTecCtrl2";
            // 
            // Options
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.VerwerfenButton);
            this.Controls.Add(this.UebernehmenButton);
            this.Controls.Add(this.PanelBox);
            this.Controls.Add(this.FontBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Options";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Options";
            this.FontBox.ResumeLayout(false);
            this.FontBox.PerformLayout();
            this.PanelBox.ResumeLayout(false);
            this.PanelBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
