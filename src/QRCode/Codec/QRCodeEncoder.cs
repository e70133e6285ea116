/*
 * Turns a string into a drawn QR image. ZXing.Net builds the module matrix from the text, the
 * error-correction level, the character set and an optional version. Encode then paints that
 * matrix module by module onto a bitmap sized from the scale and the border. Colors, gradient
 * angle, inversion, logo and caption are plain settable members read on each call, so one instance
 * can be reconfigured and reused between calls, as the tests do. The returned bitmap belongs to
 * the caller.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using ZXing;
using ZXing.QrCode.Internal;

namespace QRCode.Codec
{
    /// <summary>
    /// Dessine un QR code : la matrice vient de ZXing.Net, le rendu (échelle, bordure, fond dégradé,
    /// couleurs inversées, logo incrusté, légende) est fait ici.
    /// </summary>
    public class QRCodeEncoder
    {
        public enum ENCODE_MODE { ALPHA_NUMERIC, NUMERIC, BYTE }

        /// <summary>
        /// The declaration order must match the niveaux array in Encode, which is indexed by the
        /// enum's integer value.
        /// </summary>
        public enum ERROR_CORRECTION { L, M, Q, H }

        /// <summary>
        /// These fields are the same storage as the matching properties below, and Encode reads the
        /// fields directly, so setting either one works.
        /// </summary>
        public Image _incrustedImage;
        public Color qrCodeBackgroundColor1;
        public Color qrCodeBackgroundColor2;

        /// <summary>
        /// Conservé pour les appelants : ZXing choisit lui-même le mode d'après le contenu.
        /// </summary>
        public ENCODE_MODE QRCodeEncodeMode { get; set; }

        public ERROR_CORRECTION QRCodeErrorCorrect { get; set; }

        public string CharacterSet { get; set; }

        public Image QRIncrustedImage
        {
            get { return _incrustedImage; }
            set { _incrustedImage = value; }
        }

        /// <summary>
        /// Logo size in pixels: the image is stretched to this size and centred on the code square.
        /// </summary>
        public int QRIncrustedImageWidth { get; set; }

        public int QRIncrustedImageHeight { get; set; }

        /// <summary>
        /// Taille d'un module en pixels.
        /// </summary>
        public int QRCodeScale { get; set; }

        /// <summary>
        /// Largeur de la bordure, en modules.
        /// </summary>
        public int QRCodeBorderSize { get; set; }

        public Color QRCodeBackgroundColor1
        {
            get { return qrCodeBackgroundColor1; }
            set { qrCodeBackgroundColor1 = value; }
        }

        public Color QRCodeBackgroundColor2
        {
            get { return qrCodeBackgroundColor2; }
            set { qrCodeBackgroundColor2 = value; }
        }

        public int QRCodeBackgroundGradientAngle { get; set; }

        public Color QRCodeForegroundColor { get; set; }

        /// <summary>
        /// Peint les modules clairs (bordure comprise) au lieu des modules sombres.
        /// </summary>
        public bool QRInverseColors { get; set; }

        public string QRSignatureMessage { get; set; }

        public bool QRinsertSignatureTELVALIX { get; set; }

        /// <summary>
        /// 0 laisse ZXing choisir la plus petite version qui contient le texte.
        /// </summary>
        public int QRCodeVersion { get; set; }

        public Image Encode(string content)
        {
            Dictionary<EncodeHintType, object> hints = new Dictionary<EncodeHintType, object>();
            hints[EncodeHintType.CHARACTER_SET] = CharacterSet;
            if (QRCodeVersion > 0)
            {
                hints[EncodeHintType.QR_VERSION] = QRCodeVersion;
            }
            // Indexes 0 to 3 follow ERROR_CORRECTION's order, so Q selects ErrorCorrectionLevel.Q.
            ErrorCorrectionLevel[] niveaux = { ErrorCorrectionLevel.L, ErrorCorrectionLevel.M, ErrorCorrectionLevel.Q, ErrorCorrectionLevel.H };
            // The matrix has no quiet zone of its own; the border is added while painting.
            ByteMatrix matrice = Encoder.encode(content, niveaux[(int)QRCodeErrorCorrect], hints).Matrix;

            // Example: version 2 has 25 modules, a border of 2 gives 29, and scale 3 gives an
            // 87-pixel side.
            int modules = matrice.Width + 2 * QRCodeBorderSize;
            int cote = modules * QRCodeScale;
            bool avecLegende = QRinsertSignatureTELVALIX && !string.IsNullOrEmpty(QRSignatureMessage);
            // Caption font size in pixels, never below 8: scale 3 gives max(8, 6) = 8, and scale 6
            // gives 12.
            Font police = new Font(FontFamily.GenericSansSerif, Math.Max(8, 2 * QRCodeScale), GraphicsUnit.Pixel);
            // The caption strip is the font height plus one module tall and sits below the square,
            // which makes the image taller than it is wide.
            int hauteurLegende = avecLegende ? police.Height + QRCodeScale : 0;

            Bitmap image = new Bitmap(cote, cote + hauteurLegende);
            // The gradient spans the whole image, caption strip included.
            using (Graphics g = Graphics.FromImage(image))
            using (Brush fond = new LinearGradientBrush(new Rectangle(0, 0, image.Width, image.Height), qrCodeBackgroundColor1, qrCodeBackgroundColor2, QRCodeBackgroundGradientAngle))
            using (Brush code = new SolidBrush(QRCodeForegroundColor))
            {
                g.FillRectangle(fond, 0, 0, image.Width, image.Height);
                for (int y = 0; y < modules; y++)
                {
                    for (int x = 0; x < modules; x++)
                    {
                        int mx = x - QRCodeBorderSize;
                        int my = y - QRCodeBorderSize;
                        // Cells outside the matrix belong to the border and count as light.
                        bool sombre = mx >= 0 && my >= 0 && mx < matrice.Width && my < matrice.Height && matrice[mx, my] == 1;
                        // Normally the dark modules are painted; with QRInverseColors the light
                        // modules and the border are painted instead, and dark modules keep the
                        // background colors.
                        if (sombre != QRInverseColors)
                        {
                            g.FillRectangle(code, x * QRCodeScale, y * QRCodeScale, QRCodeScale, QRCodeScale);
                        }
                    }
                }
                // The logo is drawn after the modules, so it covers the modules beneath it, and
                // reading the code then depends on error correction absorbing that loss.
                if (_incrustedImage != null)
                {
                    g.DrawImage(_incrustedImage, (cote - QRIncrustedImageWidth) / 2, (cote - QRIncrustedImageHeight) / 2, QRIncrustedImageWidth, QRIncrustedImageHeight);
                }
                if (avecLegende)
                {
                    using (StringFormat centre = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                    {
                        // The caption uses the foreground brush and is centred in the strip below
                        // the code.
                        g.DrawString(QRSignatureMessage, police, code, new RectangleF(0, cote, cote, hauteurLegende), centre);
                    }
                }
            }
            police.Dispose();
            return image;
        }
    }
}
