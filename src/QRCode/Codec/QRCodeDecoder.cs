/*
 * Reads a QR code back from a bitmap with ZXing.Net, and the tests use it to check what the
 * encoder drew.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ZXing;
using QRCode.Codec.Data;

namespace QRCode.Codec
{
    /// <summary>
    /// Relit un QR code avec ZXing.Net. Lève une exception quand aucun code n'est trouvé.
    /// </summary>
    public class QRCodeDecoder
    {
        public string Decode(QRCodeBitmapImage image, Encoding encoding)
        {
            BarcodeReader lecteur = new BarcodeReader();
            lecteur.Options.PossibleFormats = new List<BarcodeFormat> { BarcodeFormat.QR_CODE };
            lecteur.Options.TryHarder = true;
            // WebName gives the lowercase charset name, for example iso-8859-1 for Latin-1, so
            // accented text comes back unchanged.
            lecteur.Options.CharacterSet = encoding.WebName;
            // TryInverted also accepts light modules on a dark field.
            lecteur.Options.TryInverted = true;
            Result resultat = lecteur.Decode(image.Image);
            // A null result becomes a plain Exception, so callers can only catch it generically.
            if (resultat == null)
            {
                throw new Exception("QR code illisible");
            }
            return resultat.Text;
        }
    }
}
