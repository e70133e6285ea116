/*
 * Reads a text file of semicolon-separated lines and writes one QR code image per line.
 * encoderFichier reads the file line by line and sends each line, by its first field, to
 * GenererQRCode. GenererQRCode builds the text to encode with EncoderFormat, picks the output file
 * name and passes both to EncoderMessage. EncoderMessage applies the preferences from
 * LoadPreferences, can check colour contrast and test-decode the image, and saves it only when an
 * image is left at the end. Successful lines are counted and shown in a message box when the file
 * ends or the unactivated limit is reached.
 */
using System;
using System.Linq;
using System.Text;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Configuration;

namespace PelteLix
{
    /// <summary>
    /// RepertoireDestination and NomAuto are read for every line, so they must be set before
    /// encoderFichier runs.
    /// </summary>
    public class QrMasse
    {
        /// <summary>
        /// When non-empty, every output file goes into this folder. When null or empty, the name is
        /// used as given, so a relative name resolves against the current working directory.
        /// </summary>
        public string RepertoireDestination { get; set; }

        /// <summary>
        /// When true, the second field of each line is not used as the name. A name is built from
        /// the current time to the second plus the row number.
        /// </summary>
        public bool NomAuto{ get; set; }

        /// <summary>
        /// Path of the input file, opened only when encoderFichier runs.
        /// </summary>
        private string _fileName = null;
        /// <summary>
        /// LoadPreferences reads its isInitialise flag on each line to decide whether to use this
        /// instance as it is.
        /// </summary>
        private preferences _p;

        public QrMasse(string  fileName, preferences p)
        {
            _fileName = fileName;
            _p = p;
        }

        public QrMasse(string fileName)
        {
            _fileName = fileName;
        }

        #region chargement fichier
        /// <summary>
        /// Every line read is counted in i, whatever its content; count holds only the lines whose
        /// QR code was saved. A line needs at least one ';' to be tried. Its first field, compared
        /// in lower case, picks the format; unknown names leave isProcessOk false. For example, a
        /// 10-line file with 2 lines lacking a separator and 1 unknown type reports at most 7
        /// successes out of 10.
        /// </summary>
        public void encoderFichier()
        {
            using (StreamReader sr = new StreamReader(_fileName))
            {
                // Activation is checked once, before the loop. Without it, processing stops after
                // the fifth line, whether or not those lines succeeded.
                bool isActif = Utils.isActivated();
                string line;
                bool isProcessOk = false;
                int i = 0;
                int count = 0;
                while ((line = sr.ReadLine()) != null)
                {
                    // Reset for each line so that a line skipping the switch never inherits the
                    // previous line's result.
                    isProcessOk = false;
                    i += 1;
                    // Fields cannot contain ';' themselves, since every semicolon starts a new
                    // field.
                    string[] paramQR = line.Split(';');
                    if (paramQR.Count()>1)
                        switch (paramQR[0].ToLower())
                        {
                            case "url":
                                isProcessOk = GenererQRCode(typeEncodageMessage.url, paramQR, i);
                                break;
                            case "message":
                                isProcessOk = GenererQRCode(typeEncodageMessage.message, paramQR, i);
                                break;
                            case "vcard":
                                isProcessOk = GenererQRCode(typeEncodageMessage.vcard, paramQR, i);
                                break;
                            case "mecard":
                                isProcessOk = GenererQRCode(typeEncodageMessage.mecard, paramQR, i);
                                break;
                            case "calendar_event":
                                isProcessOk = GenererQRCode(typeEncodageMessage.calendar_event, paramQR, i);
                                break;
                            case "tel":
                                isProcessOk = GenererQRCode(typeEncodageMessage.tel, paramQR, i);
                                break;
                            case "sms":
                                isProcessOk = GenererQRCode(typeEncodageMessage.sms, paramQR, i);
                                break;
                            case "mailto":
                                isProcessOk = GenererQRCode(typeEncodageMessage.mailto, paramQR, i);
                                break;
                            case "geolocalisation":
                                isProcessOk = GenererQRCode(typeEncodageMessage.geolocalisation, paramQR, i);
                                break;
                        }
                    if (isProcessOk) { count += 1; }

                    // The check comes after counting, so the fifth line is still processed and
                    // counted before the loop breaks, and the summary reports i as 5.
                    if (!isActif && i == 5)
                    {
                        MessageBox.Show(string.Format(RessourcesManagerTELVALIX.GetString("QRMasse_DemoLimitation")), RessourcesManagerTELVALIX.GetString("QRMasse_Resultat_Titre"),
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    }
                }
                // The summary shows successes, then lines read; for example, 3 and 5 when the
                // limit stops a file with two failures.
                MessageBox.Show(string.Format(RessourcesManagerTELVALIX.GetString("QRMasse_Resultat"), count.ToString(), i.ToString()), RessourcesManagerTELVALIX.GetString("QRMasse_Resultat_Titre"),
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region génération QR
        /// <summary>
        /// Field 1 is the output name and fields from 2 on are the content. Any exception, such as
        /// a missing required field or an unreadable date, becomes false for this line only, so one
        /// bad line does not stop the batch.
        /// </summary>
        private bool GenererQRCode(typeEncodageMessage lTypeEncode, string[] paramQR, int rowNum)
        {
            preferences p;
            // Preferences are fetched for every line: the initialised ones given to the constructor,
            // or else the defaults and settings, loaded again each time.
            LoadPreferences(out p);
            string valueToEncode = string.Empty;

            try
            {
                switch (lTypeEncode)
                {
                    // url, message and tel need field 2. A line like "url;a.png" throws when
                    // reading it, and the line fails.
                    case typeEncodageMessage.url:
                        valueToEncode = (new EncoderFormat()).WebSite(paramQR[2]);
                        break;
                    case typeEncodageMessage.message:
                        valueToEncode = paramQR[2];
                        break;
                    case typeEncodageMessage.vcard:
                        // Trailing fields may be left out and are passed as empty strings, so a
                        // vcard line can stop after any field. Fields past index 12 are ignored.
                        valueToEncode = (new EncoderFormat()).VCard(paramQR.Count() > 2 ? paramQR[2] : string.Empty,
                                                                    paramQR.Count() > 3 ? paramQR[3] : string.Empty,
                                                                    paramQR.Count() > 4 ? paramQR[4] : string.Empty,
                                                                    paramQR.Count() > 5 ? paramQR[5] : string.Empty,
                                                                    paramQR.Count() > 6 ? paramQR[6] : string.Empty,
                                                                    paramQR.Count() > 7 ? paramQR[7] : string.Empty,
                                                                    paramQR.Count() > 8 ? paramQR[8] : string.Empty,
                                                                    paramQR.Count() > 9 ? paramQR[9] : string.Empty,
                                                                    paramQR.Count() > 10 ? paramQR[10] : string.Empty,
                                                                    paramQR.Count() > 11 ? paramQR[11] : string.Empty,
                                                                    paramQR.Count() > 12 ? paramQR[12] : string.Empty);
                        break;
                    case typeEncodageMessage.mecard:
                        // Same rule as vcard, with optional fields from index 2 to 9; anything
                        // beyond is ignored.
                        valueToEncode = (new EncoderFormat()).MeCard(paramQR.Count() > 2 ? paramQR[2] : string.Empty,
                                                                    paramQR.Count() > 3 ? paramQR[3] : string.Empty,
                                                                    paramQR.Count() > 4 ? paramQR[4] : string.Empty,
                                                                    paramQR.Count() > 5 ? paramQR[5] : string.Empty,
                                                                    paramQR.Count() > 6 ? paramQR[6] : string.Empty,
                                                                    paramQR.Count() > 7 ? paramQR[7] : string.Empty,
                                                                    paramQR.Count() > 8 ? paramQR[8] : string.Empty,
                                                                    paramQR.Count() > 9 ? paramQR[9] : string.Empty);
                        break;
                    case typeEncodageMessage.tel:
                        valueToEncode = (new EncoderFormat()).Tel(paramQR[2]);
                        break;
                    case typeEncodageMessage.sms:
                        valueToEncode = (new EncoderFormat()).SMSTO(paramQR[2], paramQR[3]);
                        break;
                    case typeEncodageMessage.calendar_event:
                        // Both dates go through Convert.ToDateTime, which parses with the current
                        // culture. Text it cannot read throws, and the line fails.
                        valueToEncode = (new EncoderFormat()).Event(paramQR[2], Convert.ToDateTime(paramQR[3]), Convert.ToDateTime(paramQR[4]));
                        break;
                    case typeEncodageMessage.mailto:
                        // Every mailto field from index 2 to 6 is optional and defaults to an
                        // empty string.
                        valueToEncode = (new EncoderFormat()).MailTO( paramQR.Count() > 2 ? paramQR[2] : string.Empty,
                                        paramQR.Count() > 3 ? paramQR[3] : string.Empty,
                                        paramQR.Count() > 4 ? paramQR[4] : string.Empty, 
                                        paramQR.Count() > 5 ? paramQR[5] : string.Empty,
                                        paramQR.Count() > 6 ? paramQR[6] : string.Empty);
                        break;
                    case typeEncodageMessage.geolocalisation:
                        // Both coordinates are required; a line with fewer than four fields fails
                        // here.
                        valueToEncode = (new EncoderFormat()).Geolocalisation(paramQR[2], paramQR[3]);
                        break;
                }
                // Field 1 is read even when NomAuto replaces it. encoderFichier only calls this
                // method for lines with at least two fields, so it exists.
                string qrFileName = paramQR[1];
                if (NomAuto)
                {
                     // The row number keeps names distinct when several lines are processed in the
                     // same second.
                     qrFileName = DateTime.Now.ToString("yyyyMMddHHmmss") + "_" + rowNum.ToString() + ".png";
                }
                // When a destination folder is set, only the last backslash-separated segment of
                // the name is kept. For example, "sous\qr.png" becomes "qr.png" inside the destination.
                if (!string.IsNullOrEmpty(this.RepertoireDestination))
                {
                    string[] localPath= qrFileName.Split('\\');
                    qrFileName = Path.Combine(this.RepertoireDestination, localPath[localPath.Count() - 1]);
                }
                // The result decides whether encoderFichier counts this line as a success.
                return EncoderMessage(valueToEncode, p, qrFileName);
            }
            catch
            {
                return false;
            }
        }

        #region encoderMessage

        /// <summary>
        /// Returns true only when an image was encoded and saved to qrfileName. The brightness
        /// condition matters only when p.chkTest is set; with it off, the block is always entered.
        /// </summary>
        private bool EncoderMessage(string TextToEncode, preferences p, string qrfileName)
        {
            // Perceived brightness from 0 to 255, with weights of 30, 59 and 11 percent. White
            // gives (255*30+255*59+255*11)/100 = 255, black gives 0 and pure red gives 7650/100 =
            // 76.
            int bright1 = (p.fond1.R * 30 + p.fond1.G * 59 + p.fond1.B * 11) / 100;
            int bright2 = (p.fond2.R * 30 + p.fond2.G * 59 + p.fond2.B * 11) / 100;
            int bright3 = (p.foreColor.R * 30 + p.foreColor.G * 59 + p.foreColor.B * 11) / 100;

            // With the test on, normal colours need both backgrounds brighter than the foreground,
            // and inverted colours need both darker. White on black passes, since 255 > 0 twice. A
            // red background (76) under a grey foreground of 128 fails, and the method returns
            // false without encoding.
            if ((bright1 > bright3 && bright2 > bright3 && !p.InverseColor) | (bright1 < bright3 && bright2 < bright3 && p.InverseColor) || !p.chkTest)
            {
                QRCode.Codec.QRCodeEncoder encoder = new QRCode.Codec.QRCodeEncoder();
                encoder.QRCodeEncodeMode = p.encoding;
                encoder.QRCodeErrorCorrect = p.correction;
                encoder.CharacterSet = p.CharacterSet;
                encoder.QRIncrustedImage = p.logo;
                encoder.QRIncrustedImageWidth = p.logoWidth;
                encoder.QRIncrustedImageHeight = p.logoHeight;
                
                System.Drawing.Image img;
                try
                {
                    // If any of these assignments throws, the method ends with false before an
                    // image is made.
                    encoder.QRCodeScale = p.Size;
                    encoder.QRCodeBorderSize = p.borderSize;
                    encoder.QRCodeBackgroundColor1 = p.fond1;
                    // Without a gradient both background colours equal fond1, so fond2 has no
                    // visible effect, though it still counts in the brightness check above.
                    encoder.QRCodeBackgroundColor2 = p.degrade ? p.fond2 : p.fond1;
                    encoder.QRCodeBackgroundGradientAngle = p.AngleDegrade;
                    encoder.QRCodeForegroundColor = p.foreColor;
                    encoder.QRInverseColors = p.InverseColor;
                    encoder.QRSignatureMessage = p.Legende;
                    // The signature text is drawn only when a caption is set; a null or empty
                    // Legende turns it off.
                    encoder.QRinsertSignatureTELVALIX = !string.IsNullOrEmpty(p.Legende);
                }
                catch (Exception)
                {
                    return false;
                }

                try
                {
                    encoder.QRCodeVersion = 0;
                }
                catch (Exception)
                {
                }

                // img is the image that will be saved, unless the decode test below discards it.
                img = encoder.Encode(TextToEncode);

                //Test Decode
                if (p.chkTest)
                {
                    // An exception that nothing inside handles, such as building the bitmap
                    // wrapper, is swallowed by the outer catch. img then stays as encoded and is
                    // still saved.
                    try
                    {
                        QRCode.Codec.QRCodeDecoder decoder = new QRCode.Codec.QRCodeDecoder();
                        QRCode.Codec.Data.QRCodeBitmapImage BitmapDecode = new QRCode.Codec.Data.QRCodeBitmapImage(img as Bitmap);
                        try
                        {
                            try
                            {
                                //Test 1 : décodage du contenu avec l'encodage par défaut pour tester le résultat de l'encodage 
                                decoder.Decode(BitmapDecode, System.Text.Encoding.Default);
                            }
                            catch
                            {
                                //Test 2 (si le encodage utilisé n'a pas permis de décoder, on tente de décoder en ASCII
                                //si on repasse dans le catch, cela veut dire qu'il est impossible de lire ce QRcode car l'encodage 
                                //ou la résolution sera trop fine ou trop grossière
                                if (encoder.qrCodeBackgroundColor1 == Color.Transparent || encoder.qrCodeBackgroundColor2 == Color.Transparent)
                                {
                                    // Transparent backgrounds are swapped for white on the encoder
                                    // only for the retest. img was already encoded and keeps its
                                    // transparency and logo, and that is the image saved if the
                                    // white copy decodes in ASCII.
                                    encoder.qrCodeBackgroundColor1 = (encoder.qrCodeBackgroundColor1 == Color.Transparent) ? Color.White : encoder.qrCodeBackgroundColor1;
                                    encoder.qrCodeBackgroundColor2 = (encoder.qrCodeBackgroundColor2 == Color.Transparent) ? Color.White : encoder.qrCodeBackgroundColor2;
                                    try
                                    {
                                        //recréer le QR avec fond blanc pour test decode
                                        encoder._incrustedImage = null;
                                        // The logo is removed before re-encoding, so the test
                                        // image holds only modules; the using block disposes this
                                        // test bitmap either way.
                                        using (Bitmap imgTest = encoder.Encode(TextToEncode) as Bitmap)
                                        {
                                            BitmapDecode = new QRCode.Codec.Data.QRCodeBitmapImage(imgTest);
                                            decoder.Decode(BitmapDecode, System.Text.Encoding.ASCII);
                                        }
                                    }
                                    catch { throw new Exception(); }
                                }
                                else
                                {
                                    // With opaque backgrounds, a failed first decode goes straight
                                    // to the fallback below.
                                    throw new Exception();
                                }
                            }
                        }
                        catch (Exception)
                        {
                            // From here img is null. Whatever the ASCII decode of the logo-free
                            // re-encode gives, nothing is saved and the method returns false.
                            img.Dispose();
                            img = null;
                            encoder._incrustedImage = null;
                            Bitmap imgTest = encoder.Encode(TextToEncode) as Bitmap;
                            BitmapDecode = new QRCode.Codec.Data.QRCodeBitmapImage(imgTest);
                            try
                            {
                                //Test 2 (si le encodage utilisé n'a pas permis de décoder, on tente de décoder en ASCII
                                //si on repasse dans le catch, cela veut dire qu'il est impossible de lire ce QRcode car l'encodage 
                                //ou la résolution sera trop faible
                                decoder.Decode(BitmapDecode, System.Text.Encoding.ASCII);
                            }
                            catch { }
                            // The test bitmap is released here because it is never kept or saved.
                            imgTest.Dispose();
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                // img is null only after the fallback path of the decode test, which is how a
                // failed test rejects the line.
                if (img != null)
                {
                    img.Save(qrfileName);
                    img.Dispose();
                    return true;
                }
            }
            return false;
        }
        #endregion

        /// <summary>
        /// When the constructor's preferences are flagged as initialised, that same instance is
        /// returned for every line. Otherwise it builds defaults and, only when the application is
        /// activated, overrides them from the executable's appSettings.
        /// </summary>
        private void LoadPreferences(out preferences p)
        {
            if (_p.isInitialise)
            {
                p = _p;
                return;
            }

            p = new preferences();
            p.Size = 2;                         //Taille du QR code
            p.borderSize = 3;                   //Taille de la bordure 
            p.degrade = false;                  // Dégradée
            p.fond1 = System.Drawing.Color.White; //Couleur 1 de fond
            p.fond2 = System.Drawing.Color.White; //Couleur 2 de fond
            p.foreColor = System.Drawing.Color.Black; //Couleur du QRCode
            p.chkTest = false;
            p.scale = 2;
            p.encoding = QRCode.Codec.QRCodeEncoder.ENCODE_MODE.BYTE;
            p.correction = QRCode.Codec.QRCodeEncoder.ERROR_CORRECTION.H;
            p.CharacterSet = "ISO-8859-1";
            p.logo = null;
            p.logoWidth = 50;
            p.logoHeight = 50;

            // The default caption is non-empty, so EncoderMessage turns the signature on for
            // default preferences; no setting below replaces it.
            p.Legende = "by Example Studio";
            p.AngleDegrade = 0;
            p.InverseColor = false;
            p.version = 0;
            p.isInitialise = true;
            
            if (Utils.isActivated())
            {
                //On charge les réglages dans Appsettings
                 Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

                if (config.AppSettings.Settings["size"] != null)
                {
                    try
                    {
                        p.Size = Convert.ToInt32(config.AppSettings.Settings["size"].Value);
                    }
                    catch
                    {

                    }
                }
                if (config.AppSettings.Settings["correction"] != null)
                {
                    try
                    {
                        // The stored text is looked up in frmQrCodeNew.CorrectionLevels; if the
                        // lookup throws, level H stays.
                        p.correction = frmQrCodeNew.CorrectionLevels[config.AppSettings.Settings["correction"].Value];
                    }
                    catch
                    {

                    }
                }
                if (config.AppSettings.Settings["tailleborder"] != null)
                {
                    try
                    {
                        p.borderSize = Convert.ToInt32(config.AppSettings.Settings["tailleborder"].Value);
                    }
                    catch
                    {

                    }
                }

                if (config.AppSettings.Settings["logo_image"] != null)
                {

                    try
                    {
                        // A new Bitmap is created from the configured path on each call; a file
                        // that cannot be loaded leaves the logo null.
                        p.logo = new Bitmap(config.AppSettings.Settings["logo_image"].Value);
                    }
                    catch
                    {

                    }
                }

                if (config.AppSettings.Settings["logo_largeur"] != null)
                {

                    try
                    {
                        p.logoWidth = Convert.ToInt32(config.AppSettings.Settings["logo_largeur"].Value);
                    }
                    catch
                    {

                    }
                }

                if (config.AppSettings.Settings["logo_hauteur"] != null)
                {

                    try
                    {
                        p.logoHeight = Convert.ToInt32(config.AppSettings.Settings["logo_hauteur"].Value);
                    }
                    catch
                    {

                    }
                }
                if (config.AppSettings.Settings["Couleur_chkInversion"] != null)
                {

                    try
                    {
                        // Only the exact text "1" enables inversion; any other value sets it to
                        // false.
                        p.InverseColor = (config.AppSettings.Settings["Couleur_chkInversion"].Value == "1");
                    }
                    catch
                    {

                    }
                }
                if (config.AppSettings.Settings["Couleur_chkDegrade"] != null)
                {

                    try
                    {
                        p.degrade = (config.AppSettings.Settings["Couleur_chkDegrade"].Value == "1");
                    }
                    catch
                    {

                    }
                }
                // The Couleur_fond1 key only gates the read. The colour comes from the four keys
                // ending in _A, _R, _G and _B. A missing one makes its null Value throw, and a
                // component outside 0..255 makes Color.FromArgb throw; either way the colour stays
                // white.
                if (config.AppSettings.Settings["Couleur_fond1"] != null)
                {
                    try
                    {
                        p.fond1 = Color.FromArgb(Convert.ToInt32(config.AppSettings.Settings["Couleur_fond1_A"].Value),
                                                Convert.ToInt32(config.AppSettings.Settings["Couleur_fond1_R"].Value),
                                                Convert.ToInt32(config.AppSettings.Settings["Couleur_fond1_G"].Value),
                                                Convert.ToInt32(config.AppSettings.Settings["Couleur_fond1_B"].Value));
                    }
                    catch
                    {
                    }
                }

                // Same rule as the first background colour, using the Couleur_fond2 keys and
                // keeping white on failure.
                if (config.AppSettings.Settings["Couleur_fond2"] != null)
                {
                    try
                    {
                        p.fond2 = Color.FromArgb(Convert.ToInt32(config.AppSettings.Settings["Couleur_fond2_A"].Value),
                                                Convert.ToInt32(config.AppSettings.Settings["Couleur_fond2_R"].Value),
                                                Convert.ToInt32(config.AppSettings.Settings["Couleur_fond2_G"].Value),
                                                Convert.ToInt32(config.AppSettings.Settings["Couleur_fond2_B"].Value));
                    }
                    catch
                    {
                    }
                }
                if (config.AppSettings.Settings["Couleur_angle"] != null)
                {
                    try
                    {
                        p.AngleDegrade = Convert.ToInt32(config.AppSettings.Settings["Couleur_angle"].Value);
                    }
                    catch
                    {
                    }
                }


                // Same four-component rule for the foreground colour, which stays black when any
                // part is missing or out of range.
                if (config.AppSettings.Settings["Couleur_QR"] != null)
                {
                    try
                    {
                        p.foreColor = Color.FromArgb(Convert.ToInt32(config.AppSettings.Settings["Couleur_QR_A"].Value),
                                                    Convert.ToInt32(config.AppSettings.Settings["Couleur_QR_R"].Value),
                                                    Convert.ToInt32(config.AppSettings.Settings["Couleur_QR_G"].Value),
                                                    Convert.ToInt32(config.AppSettings.Settings["Couleur_QR_B"].Value));
                    }
                    catch
                    {
                    }
                }
            }
        }

        #endregion

    }

}
