using System.Drawing;

namespace QRCode.Codec.Data
{
    /// <summary>
    /// Image à relire par QRCodeDecoder.
    /// </summary>
    public class QRCodeBitmapImage
    {
        internal Bitmap Image { get; private set; }

        public QRCodeBitmapImage(Bitmap image)
        {
            Image = image;
        }
    }
}
