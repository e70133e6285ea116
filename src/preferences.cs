using System.Drawing;
using QRCode.Codec;

namespace PelteLix
{
    /// <summary>
    /// Réglages de génération d'un QR code. Une structure : tant que isInitialise est faux, les
    /// réglages par défaut sont chargés.
    /// </summary>
    public struct preferences
    {
        public bool isInitialise;
        public int Size;
        public int borderSize;
        public int scale;
        public bool degrade;
        public Color fond1;
        public Color fond2;
        public Color foreColor;
        public bool chkTest;
        public QRCodeEncoder.ENCODE_MODE encoding;
        public QRCodeEncoder.ERROR_CORRECTION correction;
        public string CharacterSet;
        public Image logo;
        public int logoWidth;
        public int logoHeight;
        public string Legende;
        public int AngleDegrade;
        public bool InverseColor;
        public int version;
    }
}
