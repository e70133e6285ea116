/*
 * Round-trips the encoder through the decoder and checks the drawn geometry and colors pixel by
 * pixel.
 */
using System;
using System.Drawing;
using System.Text;
using QRCode.Codec;
using QRCode.Codec.Data;
using Xunit;

namespace PelteLix.Tests
{
    public class QRCodeTests
    {
        /// <summary>
        /// Baseline settings: level H, Latin-1, 3 pixels per module, a 2-module border, a plain
        /// white background and navy modules; every call returns a fresh instance for the test to
        /// adjust.
        /// </summary>
        static QRCodeEncoder Encodeur()
        {
            return new QRCodeEncoder
            {
                QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.H,
                CharacterSet = "ISO-8859-1",
                QRCodeScale = 3,
                QRCodeBorderSize = 2,
                QRCodeBackgroundColor1 = Color.White,
                QRCodeBackgroundColor2 = Color.White,
                QRCodeForegroundColor = Color.Navy
            };
        }

        static string Relire(Image image)
        {
            // Using Latin-1 on both sides lets the accented test texts read back unchanged.
            return new QRCodeDecoder().Decode(new QRCodeBitmapImage((Bitmap)image), Encoding.GetEncoding("ISO-8859-1"));
        }

        [Fact]
        public void Encode_avec_logo_et_legende_se_relit()
        {
            QRCodeEncoder encodeur = Encodeur();
            // A 12-pixel logo laid over a level-H code must still leave the code readable.
            encodeur.QRIncrustedImage = new Bitmap(12, 12);
            encodeur.QRIncrustedImageWidth = 12;
            encodeur.QRIncrustedImageHeight = 12;
            encodeur.QRSignatureMessage = "légende";
            encodeur.QRinsertSignatureTELVALIX = true;

            Image image = encodeur.Encode("Texte à relire");

            // The caption strip makes the image taller than it is wide.
            Assert.True(image.Height > image.Width);
            Assert.Equal("Texte à relire", Relire(image));
        }

        [Fact]
        public void Encode_taille_bordure_et_couleurs_simples_ou_inversees()
        {
            QRCodeEncoder encodeur = Encodeur();
            encodeur.QRCodeVersion = 2;
            Bitmap image = (Bitmap)encodeur.Encode("A");
            // Version 2 : 25 modules, plus 2 × 2 de bordure, à 3 pixels le module.
            Assert.Equal(29 * 3, image.Width);
            Assert.Equal(image.Width, image.Height);
            // Pixel (0, 0) is in the border and keeps the background color, while (6, 6) is 2
            // modules × 3 pixels in, the first pixel of the matrix corner.
            Assert.Equal(Color.White.ToArgb(), image.GetPixel(0, 0).ToArgb());
            // Le coin du motif de repérage, premier module après la bordure, est sombre.
            Assert.Equal(Color.Navy.ToArgb(), image.GetPixel(6, 6).ToArgb());

            // Swapping the colors and turning on inversion cancel out: the border is painted white
            // and the dark modules show the navy background, so the image looks like the first one
            // and reads as ordinary dark-on-light.
            encodeur.QRCodeBackgroundColor1 = encodeur.QRCodeBackgroundColor2 = Color.Navy;
            encodeur.QRCodeForegroundColor = Color.White;
            encodeur.QRInverseColors = true;
            image = (Bitmap)encodeur.Encode("A");
            Assert.Equal(Color.White.ToArgb(), image.GetPixel(0, 0).ToArgb());
            Assert.Equal(Color.Navy.ToArgb(), image.GetPixel(6, 6).ToArgb());
            Assert.Equal("A", Relire(image));
        }

        [Fact]
        public void Decode_leve_une_exception_sur_une_image_vide()
        {
            // An empty bitmap holds no code, so Decode throws.
            Assert.ThrowsAny<Exception>(() => Relire(new Bitmap(60, 60)));
        }
    }
}
