/*
 * Runs the batch encoder the way the program does, either through the assembly entry point or
 * through a QrMasse instance. The input files are written into a fresh temporary folder, and the
 * PNGs produced are read back with the decoder. The tests cover the line formats, automatic
 * naming, the optional read-back check, settings taken from the exe configuration, and the text
 * EncoderFormat builds for each kind. Tests that change the configuration file restore its text in
 * finally, because the entry point reads that file.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using QRCode.Codec;
using QRCode.Codec.Data;
using Xunit;

namespace PelteLix.Tests
{
    public class QrMasseTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own GUID-named folder,
        /// which Dispose removes recursively.
        /// </summary>
        readonly string dossier = Path.Combine(Path.GetTempPath(), "peltelix-" + Guid.NewGuid().ToString("N"));
        readonly string fichier;

        public QrMasseTests()
        {
            Directory.CreateDirectory(dossier);
            fichier = Path.Combine(dossier, "lignes.txt");
        }

        public void Dispose()
        {
            Directory.Delete(dossier, true);
        }

        static List<string> Demarrer(params string[] args)
        {
            // Fenetres.Fermer runs the entry point and returns what it collected, which the
            // assertions compare with form names and message texts.
            return Fenetres.Fermer(() => typeof(QrMasse).Assembly.EntryPoint.Invoke(null, new object[] { args }));
        }

        static string Relire(string png)
        {
            // Any line starting with REV: is stripped here and from the expected text too, so such
            // lines never enter the comparison.
            using (Bitmap image = new Bitmap(png))
                return Regex.Replace(new QRCodeDecoder().Decode(new QRCodeBitmapImage(image), Encoding.GetEncoding("ISO-8859-1")), "REV:[^\n]*\n", "");
        }

        [Fact]
        public void Demarrage_propose_l_enregistrement_puis_ecrit_un_png_lisible_par_ligne_valide()
        {
            EncoderFormat f = new EncoderFormat();
            // Each key is a file line of the form kind;file name;fields, and each value is the
            // text its PNG must read back; null marks a line expected to produce no file.
            Dictionary<string, string> attendus = new Dictionary<string, string>
            {
                { "url;url.png;www.example.com", f.WebSite("www.example.com") },
                { "message;message.png;Bonjour", "Bonjour" },
                { "vcard;vcard.png;Jean;Dupont;Société;;0601020304;;jean@example.com;1 rue", f.VCard("Jean", "Dupont", "Société", "", "0601020304", "", "jean@example.com", "1 rue", "", "", "") },
                { "mecard;mecard.png;Dupont Jean;;0601020304", f.MeCard("Dupont Jean", "", "0601020304", "", "", "", "", "") },
                { "calendar_event;calendar_event.png;Fête;2026-12-24 18:00;2026-12-24 23:00", f.Event("Fête", new DateTime(2026, 12, 24, 18, 0, 0), new DateTime(2026, 12, 24, 23, 0, 0)) },
                { "tel;tel.png;0601020304", f.Tel("0601020304") },
                { "sms;sms.png;0601020304;Salut", f.SMSTO("0601020304", "Salut") },
                { "mailto;mailto.png;jean@example.com;;;Objet;Corps", f.MailTO("jean@example.com", "", "", "Objet", "Corps") },
                { "geolocalisation;geolocalisation.png;48.8584;2.2945", f.Geolocalisation("48.8584", "2.2945") },
                { "sms;incomplet.png;0601020304", null }
            };
            // Writing as UTF-8 keeps the accented fields intact through the file.
            File.WriteAllLines(fichier, attendus.Keys, Encoding.UTF8);

            List<string> vues = Demarrer(fichier, dossier);

            // The startup dialog comes first because the configuration doesn't suppress it. Then
            // comes one summary reporting 9 files written out of 10 lines, the skipped line being
            // the sms line with no message.
            Assert.Equal(new[] { "frmEnregistrement", string.Format(RessourcesManagerTELVALIX.GetString("QRMasse_Resultat"), 9, 10) }, vues);
            foreach (KeyValuePair<string, string> ligne in attendus)
            {
                string png = Path.Combine(dossier, ligne.Key.Split(';')[1]);
                if (ligne.Value == null)
                    Assert.False(File.Exists(png));
                else
                    Assert.Equal(Regex.Replace(ligne.Value, "REV:[^\n]*\n", ""), Relire(png));
            }
        }

        [Fact]
        public void NomAuto_nomme_les_fichiers_par_date_et_numero_de_ligne()
        {
            // Under /auto the second field of each line is ignored.
            File.WriteAllLines(fichier, new[] { "message;a.png;un", "message;b.png;deux" });

            Demarrer(fichier, dossier, "/auto");

            string[] noms = Directory.GetFiles(dossier, "*.png").Select(Path.GetFileName).OrderBy(n => n).ToArray();
            Assert.Equal(2, noms.Length);
            // Each name is a 14-digit date stamp plus the 1-based line number, so sorting by name
            // keeps the line order.
            Assert.Matches(@"^\d{14}_1\.png$", noms[0]);
            Assert.Matches(@"^\d{14}_2\.png$", noms[1]);
        }

        [Fact]
        public void Test_de_lecture_ecarte_un_code_plus_clair_que_le_fond_sans_inversion()
        {
            File.WriteAllLines(fichier, new[] { "message;qr.png;contraste" });
            // chkTest turns on a read-back check before saving. A white code on gray is lighter
            // than its background and, with no inversion set, must be discarded without writing a
            // file.
            preferences p = new preferences { isInitialise = true, chkTest = true, Size = 2, borderSize = 3, CharacterSet = "ISO-8859-1", correction = QRCodeEncoder.ERROR_CORRECTION.M, fond1 = Color.Gray, fond2 = Color.Gray, foreColor = Color.White };
            QrMasse masse = new QrMasse(fichier, p) { RepertoireDestination = dossier };

            Fenetres.Fermer(masse.encoderFichier);
            Assert.False(File.Exists(Path.Combine(dossier, "qr.png")));

            // Black on gray passes the check, so the file is written and reads back.
            p.foreColor = Color.Black;
            masse = new QrMasse(fichier, p) { RepertoireDestination = dossier };
            Fenetres.Fermer(masse.encoderFichier);
            Assert.Equal("contraste", Relire(Path.Combine(dossier, "qr.png")));
        }

        [Fact]
        public void Reglages_de_l_application_taille_couleurs_inversees_degrade_et_logo()
        {
            string logo = Path.Combine(dossier, "logo.png");
            using (Bitmap image = new Bitmap(10, 10))
                image.Save(logo);
            // Colors are stored as A, R, G and B components with an empty named value. The
            // background runs from (0, 0, 128) to (64, 0, 0) at 45 degrees, and the code color is
            // white, which inversion paints onto the light modules and the border.
            Dictionary<string, string> reglages = new Dictionary<string, string>
            {
                { "size", "3" }, { "tailleborder", "1" }, { "correction", "Q" }, { "logo_image", logo },
                { "Couleur_chkInversion", "1" }, { "Couleur_chkDegrade", "1" }, { "Couleur_angle", "45" },
                { "Couleur_fond1", "" }, { "Couleur_fond1_A", "255" }, { "Couleur_fond1_R", "0" }, { "Couleur_fond1_G", "0" }, { "Couleur_fond1_B", "128" },
                { "Couleur_fond2", "" }, { "Couleur_fond2_A", "255" }, { "Couleur_fond2_R", "64" }, { "Couleur_fond2_G", "0" }, { "Couleur_fond2_B", "0" },
                { "Couleur_QR", "" }, { "Couleur_QR_A", "255" }, { "Couleur_QR_R", "255" }, { "Couleur_QR_G", "255" }, { "Couleur_QR_B", "255" }
            };
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            foreach (KeyValuePair<string, string> r in reglages)
                config.AppSettings.Settings.Add(r.Key, r.Value);
            string origine = File.ReadAllText(config.FilePath);
            // The original text was captured before saving, so finally can restore the file even
            // if encoding fails.
            config.Save(ConfigurationSaveMode.Modified);
            // The second line has no content; the check after finally shows that it doesn't
            // overwrite the qr.png written for the first line.
            File.WriteAllLines(fichier, new[] { "message;qr.png;reglages", "message;qr.png" });
            try
            {
                Fenetres.Fermer(new QrMasse(fichier) { RepertoireDestination = dossier }.encoderFichier);
            }
            finally
            {
                File.WriteAllText(config.FilePath, origine);
            }

            string png = Path.Combine(dossier, "qr.png");
            using (Bitmap image = new Bitmap(png))
            {
                // Version 1 au niveau Q : 21 modules, 1 module de bordure, 3 pixels le module.
                Assert.Equal(23 * 3, image.Width);
                // With inversion the border gets the foreground color, so the corner pixel is
                // white.
                Assert.Equal(Color.White.ToArgb(), image.GetPixel(0, 0).ToArgb());
                // Le coin du motif de repérage prend le fond : bleu en haut, plus rouge en bas (dégradé).
                Color haut = image.GetPixel(4, 4), bas = image.GetPixel(4, image.Width - 5);
                // (4, 4) falls inside the first matrix module after one 3-pixel border module, and
                // (4, width − 5) = (4, 64) falls inside the bottom-left finder corner. Both are
                // dark modules, which inversion leaves showing the gradient background.
                Assert.True(haut.B > 100 && haut.R < bas.R, haut + " / " + bas);
            }
            Assert.Equal("reglages", Relire(png));
        }

        [Fact]
        public void EncoderFormat_regles_des_formats()
        {
            EncoderFormat f = new EncoderFormat();
            // Empty and null fields are left out of the MECARD.
            Assert.Equal("MECARD:N:A;TEL:1;", f.MeCard("A", "", "1", null, "", "", "", ""));
            // The name comes out last name first, and a CR LF in the address becomes a ;
            // separator.
            string vcard = f.VCard("A", "B", "", "", "", "", "", "1 rue\r\nParis", "", "", "");
            Assert.StartsWith("BEGIN:VCARD\nN:B A\n", vcard);
            Assert.EndsWith("ADR:;;1 rue;Paris\nEND:VCARD", vcard);
            // Only the non-empty parts of the query are added, the first after ? and the rest
            // after &.
            Assert.Equal("MAILTO:a?subject=Hi&body=x", f.MailTO("a", "", "", "Hi", "x"));
            Assert.Equal("MAILTO:a?cc=c&bcc=d", f.MailTO("a", "c", "d", "", ""));
            // A scheme is added only when one is missing, and an existing scheme keeps its own
            // case.
            Assert.Equal("http://example.com", f.WebSite("example.com"));
            Assert.Equal("HTTPS://example.com", f.WebSite("HTTPS://example.com"));
            // Times are written as yyyyMMdd'T'HHmmss with no time zone.
            Assert.Equal("BEGIN:VEVENT\nSUMMARY:Fête\nDTSTART:20261224T180000\nDTEND:20261225T000000\nEND:VEVENT",
                f.Event("Fête", new DateTime(2026, 12, 24, 18, 0, 0), new DateTime(2026, 12, 25)));
        }
    }
}
