/*
 * Maps the one-letter setting names L, M, Q and H to the encoder's error-correction levels through
 * one static dictionary shared by every user. Keys are matched case-sensitively, so an indexer
 * lookup of "q" throws KeyNotFoundException.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using QRCode.Codec;

namespace PelteLix
{
    public class frmQrCodeNew : Form
    {
        /// <summary>
        /// Niveaux de correction d'erreur, par nom de réglage.
        /// </summary>
        public static Dictionary<string, QRCodeEncoder.ERROR_CORRECTION> CorrectionLevels = new Dictionary<string, QRCodeEncoder.ERROR_CORRECTION>
        {
            { "L", QRCodeEncoder.ERROR_CORRECTION.L },
            { "M", QRCodeEncoder.ERROR_CORRECTION.M },
            { "Q", QRCodeEncoder.ERROR_CORRECTION.Q },
            { "H", QRCodeEncoder.ERROR_CORRECTION.H }
        };
    }
}
