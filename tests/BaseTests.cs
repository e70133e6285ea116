/*
 * Checks small shared pieces: the group box border colors, the activation string encoding,
 * resource text lookup and embedded-file lookup.
 */
using System.Drawing;
using System.IO;
using Xunit;

namespace PelteLix.Tests
{
    public class BaseTests
    {
        [Fact]
        public void UcGroupBox_trace_sa_bordure_en_BorderColor_ou_en_gris_si_inactif()
        {
            // Pixel (0, 60) lies on the left edge, well below the title, so it shows the border
            // color: red while enabled and gray once disabled.
            using (ucGroupBox boite = new ucGroupBox { Text = "Titre", Size = new Size(120, 80), BorderColor = Color.Red })
            using (Bitmap image = new Bitmap(120, 80))
            {
                boite.DrawToBitmap(image, new Rectangle(0, 0, 120, 80));
                Assert.Equal(Color.Red.ToArgb(), image.GetPixel(0, 60).ToArgb());

                boite.Enabled = false;
                boite.DrawToBitmap(image, new Rectangle(0, 0, 120, 80));
                Assert.Equal(Color.Gray.ToArgb(), image.GetPixel(0, 60).ToArgb());
            }
        }

        [Fact]
        public void EncryptionActivation_decode_ce_qu_elle_encode_et_refuse_une_chaine_incoherente()
        {
            string decode;
            // Each Encode/Decode pair must give back exactly its input.
            Assert.True(EncryptionActivationTELVALIX.Decode(EncryptionActivationTELVALIX.Encode("POSTE-01"), out decode));
            Assert.Equal("POSTE-01", decode);
            Assert.True(EncryptionActivationTELVALIX.DecodeKey(EncryptionActivationTELVALIX.EncodeKey("AB12"), out decode));
            Assert.Equal("AB12", decode);

            // A malformed string is refused and leaves decode empty, not null.
            Assert.False(EncryptionActivationTELVALIX.Decode("abc-def", out decode));
            Assert.Equal(string.Empty, decode);
            // Takes the first two dash-separated parts of one encoding and the third part of
            // another; Decode must see that they don't belong together and refuse.
            string[] a = EncryptionActivationTELVALIX.Encode("AAAA").Split('-');
            string[] b = EncryptionActivationTELVALIX.Encode("AAAB").Split('-');
            Assert.False(EncryptionActivationTELVALIX.Decode(a[0] + "-" + a[1] + "-" + b[2], out decode));
        }

        [Fact]
        public void RessourcesManager_rend_le_texte_du_resx()
        {
            Assert.Equal("Enregistrer", RessourcesManagerTELVALIX.GetString("frmEnregistrement_enregistrer"));
        }

        [Fact]
        public void GetEmbeddedFile_rend_la_ressource_ou_null()
        {
            using (Stream flux = Utils.GetEmbeddedFile("Resources.TELVALIXResources.resources"))
                Assert.NotNull(flux);
            // An unknown name returns null rather than throwing.
            Assert.Null(Utils.GetEmbeddedFile("inconnu.png"));
        }
    }
}
