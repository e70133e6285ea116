/*
 * A GroupBox that paints its own frame and caption. The border uses the settable BorderColor when
 * enabled and gray when disabled, and the caption sits over the frame on a patch of the back
 * color. The constructor sets BorderColor to black before any paint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PelteLix
{
    public class ucGroupBox : System.Windows.Forms.GroupBox
    {
        public ucGroupBox()
        {
            InitializeComponent();
            this.BorderColor = Color.Black;
        }

        [Category("Appearance")]
        public Color BorderColor { get; set; }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            //Si le GroupBox est actif
            if (this.Enabled)
            {
                Size _tSize = System.Windows.Forms.TextRenderer.MeasureText(this.Text, this.Font);

                Rectangle _borderRectangle = this.ClientRectangle;
                // The frame top is lowered by half the caption height so the line runs through the
                // caption's middle. For example, a 16-pixel caption moves Y down 8 and shrinks
                // Height by 8, so the bottom edge stays put.
                _borderRectangle.Y = (_borderRectangle.Y + (_tSize.Height / 2));
                _borderRectangle.Height = (_borderRectangle.Height - (_tSize.Height / 2));
                ControlPaint.DrawBorder(e.Graphics, _borderRectangle, this.BorderColor, ButtonBorderStyle.Solid);

                Rectangle _textRectangle = this.ClientRectangle;
                // The caption box starts 8 pixels in from the left at the client top and is sized
                // exactly to the measured text.
                _textRectangle.X = (_textRectangle.X + 8);
                _textRectangle.Width = _tSize.Width;
                _textRectangle.Height = _tSize.Height;
                using (SolidBrush _fond = new SolidBrush(this.BackColor))
                using (SolidBrush _texte = new SolidBrush(this.ForeColor))
                {
                    // Filling with BackColor first erases the frame line beneath the caption, so
                    // the text appears to break the border.
                    e.Graphics.FillRectangle(_fond, _textRectangle);
                    e.Graphics.DrawString(this.Text, this.Font, _texte, _textRectangle);
                }
            }
            else
            {
                //Si le GroubBox n'est pas actif

                Size _tSize = System.Windows.Forms.TextRenderer.MeasureText(this.Text, this.Font);
                Rectangle _borderRectangle = this.ClientRectangle;
                _borderRectangle.Y = (_borderRectangle.Y + (_tSize.Height / 2));
                _borderRectangle.Height = (_borderRectangle.Height - (_tSize.Height / 2));
                // The disabled state draws both frame and caption in gray, ignoring BorderColor
                // and ForeColor.
                ControlPaint.DrawBorder(e.Graphics, _borderRectangle, Color.Gray, ButtonBorderStyle.Solid);

                Rectangle _textRectangle = this.ClientRectangle;
                _textRectangle.X = (_textRectangle.X + 8);
                _textRectangle.Width = _tSize.Width;
                _textRectangle.Height = _tSize.Height;
                using (SolidBrush _fond = new SolidBrush(this.BackColor))
                using (SolidBrush _texte = new SolidBrush(Color.Gray))
                {
                    e.Graphics.FillRectangle(_fond, _textRectangle);
                    e.Graphics.DrawString(this.Text, this.Font, _texte, _textRectangle);
                }
            }
        }

        private void ucGroupBox_Load(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ucGroupBox
            // 
            this.Name = "ucGroupBox";
            this.ResumeLayout(false);
        }
    }
}
