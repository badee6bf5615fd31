/*
 * A scrolling ticker control. A 150 ms timer reads the lines of the file at pfad into one string
 * joined by " ++++ " and repeats it until it is longer than a quarter of the control width. On
 * every tick it moves the first character to the end and repaints. OnPaint draws that string from
 * the left edge with a gradient brush between the two colours. Clearing the text through
 * OnTextChanged makes the next tick reload the file, while ChangeText reloads it at once from a
 * new path.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.IO;

namespace SelbeTec
{
    public class SelbeTecCtrl : System.Windows.Forms.Control
    {
        private System.ComponentModel.Container components = null;
        private Font m_MyFont;
        private Color m_Color1 = Color.Black;
        private Color m_Color2 = Color.Gold;
        /// <summary>
        /// The file read whenever sScrollText is null; changing this alone does not replace text
        /// that is already loaded.
        /// </summary>
        public string pfad = @"C:\bla.txt";
        protected System.Windows.Forms.Timer m_Timer;
        /// <summary>
        /// Null means the text is not loaded yet, and Animate takes that as the signal to read
        /// pfad.
        /// </summary>
        protected string sScrollText;
        public SelbeTecCtrl()
        {
            // The timer is enabled in the constructor, so scrolling starts as soon as the control
            // receives ticks on the UI thread.
            m_Timer = new System.Windows.Forms.Timer();
            m_Timer.Interval = 150;
            m_Timer.Enabled = true;
            m_Timer.Tick += new System.EventHandler(Animate);
        }

        protected override void Dispose(bool disposing)
        {
            // The timer is stopped with the control, so it no longer ticks once the form is closed.
            if (disposing)
            {
                m_Timer.Dispose();
            }
            base.Dispose(disposing);
        }

        public System.Drawing.Color SelbeTecColor1
        {
            set
            {
                m_Color1 = value;
                // Invalidate repaints the control so the new gradient colour shows at once.
                this.Invalidate();
            }
            get
            {
                return m_Color1;
            }
        }

        public System.Drawing.Color SelbeTecColor2
        {
            set
            {
                m_Color2 = value;
                this.Invalidate();
            }
            get
            {
                return m_Color2;
            }
        }

        private void Animate(Object sender, EventArgs e)
        {
            if (sScrollText == null)
            {
                // A missing or unreadable file at pfad leaves the text null, so a later tick tries
                // again.
                StreamReader rd;
                try
                {
                    rd = new StreamReader(pfad);
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                {
                    return;
                }
                // If the file has no lines, += never runs and the text stays null, so every tick
                // reopens the file.
                while (!rd.EndOfStream)
                {
                    sScrollText += rd.ReadLine();
                    sScrollText += " ++++ ";
                }

                // Doubles the text until its length exceeds Width/4. With Width 200 the limit is
                // 50, so a 22-character text grows to 44 and then 88. The empty check prevents an
                // endless loop.
                while (!string.IsNullOrEmpty(sScrollText) && sScrollText.Length <= (this.Width / 4))
                {
                    sScrollText += sScrollText;
                }
                rd.Close();
            }
            if (!string.IsNullOrEmpty(sScrollText))
            {
                // One rotation step: "abc" becomes "bca".
                sScrollText = sScrollText.Substring(1, sScrollText.Length - 1) + sScrollText.Substring(0, 1);
            }
            this.Invalidate();
        }

        public void StartStop(Object sender, EventArgs e)
        {
            m_Timer.Enabled = !m_Timer.Enabled;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // Forces a reload from pfad on the next tick; the Text value itself is never drawn.
            sScrollText = null;
            base.OnTextChanged(e);
        }

        protected override void OnClick(EventArgs e)
        {
            // Clicking the control pauses or resumes the scrolling; a right click only opens the
            // context menu.
            if ((e as MouseEventArgs)?.Button != MouseButtons.Right)
            {
                m_Timer.Enabled = !m_Timer.Enabled;
            }
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            // The gradient runs at 10 degrees across the client area. A new brush and font are
            // created and disposed on every paint.
            System.Drawing.Brush brush = new LinearGradientBrush(ClientRectangle, m_Color1,
                m_Color2, 10);
            // The font height is three quarters of the control height in pixels. With Height 23,
            // the integer maths gives 69 / 4 = 17.
            m_MyFont = new System.Drawing.Font(Font.Name, Height * 3 / 4, Font.Style,
                System.Drawing.GraphicsUnit.Pixel);
            pe.Graphics.DrawString(sScrollText, m_MyFont, brush, 0.0f, 0.0f);
            base.OnPaint(pe);
            brush.Dispose();
            m_MyFont.Dispose();
        }
        internal void ChangeTextColour(Color Beginn, Color End)
        {
            SelbeTecColor1 = Beginn;
            SelbeTecColor2 = End;
            // SelbeTecColor1 is assigned twice; each assignment also invalidates the control.
            SelbeTecColor1 = Beginn;
            this.Invalidate(); 
        }
        internal void ChangeText(String path)
        {
            pfad = path;
            StreamReader rd;
            try
            {
                rd = new StreamReader(pfad);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                // As in Animate, a missing or unreadable file leaves the text null for a later tick.
                sScrollText = null;
                this.Invalidate();
                return;
            }
            // Starting from an empty string means an empty file leaves "" rather than null, so
            // Animate does not keep reopening it.
            sScrollText = "" ;
            while (!rd.EndOfStream)
            {
                sScrollText += rd.ReadLine();
                sScrollText += " ++++ ";
            }

            while (sScrollText.Length > 0 && sScrollText.Length <= (this.Width / 4))
            {
                sScrollText += sScrollText;
            }
            rd.Close();
            if (sScrollText.Length > 0)
            {
                // Rotates once straight away, as a timer tick would, before repainting.
                sScrollText = sScrollText.Substring(1, sScrollText.Length - 1) + sScrollText.Substring(0, 1);
            }
            this.Invalidate();
        }
    }
}
