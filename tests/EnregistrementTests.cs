/*
 * Tests the registration path end to end. A fixture starts the Python registration service once
 * per test class and waits for its port. EnregistrementTests then talks to that service through
 * the client and through the dialog, while EnregistrementHorsService runs the same dialog without
 * the fixture. The Enregistrer helper fills the three key boxes, sets the startup check box and
 * clicks Enregistrer. It returns what Fenetres.Fermer collected while the click ran, and the
 * assertions compare that with message texts.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PelteLix.PelteLixWeb;
using PelteLix.Properties;
using Xunit;

namespace PelteLix.Tests
{
    /// <summary>
    /// Démarre le service d'enregistrement de remplacement (stubs/register_service.py) pour une classe de tests.
    /// </summary>
    public class ServiceEnregistrement : IDisposable
    {
        readonly Process service;

        public ServiceEnregistrement()
        {
            // The script path is built from Fenetres.Racine(), and UseShellExecute = false runs
            // python3 as a direct child process.
            service = Process.Start(new ProcessStartInfo("python3", Path.Combine(Fenetres.Racine(), "stubs", "register_service.py")) { UseShellExecute = false });
            // Polls up to 100 times, 100 ms apart, until port 8733 on loopback accepts a
            // connection; after about ten seconds of sleeping it returns anyway.
            for (int essai = 0; essai < 100; essai++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", 8733))
                        return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
        }

        public void Dispose()
        {
            // WaitForExit after Kill makes sure the process is gone before the next test class
            // starts its own.
            service.Kill();
            service.WaitForExit();
        }
    }

    public class EnregistrementTests : IClassFixture<ServiceEnregistrement>
    {
        [Fact]
        public void Client_du_service_HelloWorld_et_cle_toujours_refusee()
        {
            registerSoapClient client = new registerSoapClient();
            Assert.Equal("Hello World", client.HelloWorld());
            // This service is expected to refuse any key.
            Assert.False(client.registerSoft("QRCode Creator", "cle", "poste"));
        }

        [Fact]
        public void Enregistrer_une_cle_refusee_affiche_un_refus_et_ne_garde_aucune_licence()
        {
            List<string> vues = EnregistrementHorsService.Enregistrer(false);

            Assert.Equal(new[] { RessourcesManagerTELVALIX.GetString("frmEnregistrement_texteActivationImpossible2") }, vues);
            // Reload rereads the persisted user settings, so the check sees what the dialog saved
            // rather than a value held in memory.
            Settings.Default.Reload();
            Assert.Equal("", Settings.Default.licence);
        }
    }

    public class EnregistrementHorsService
    {
        /// <summary>
        /// Saisit une clé dans le dialogue, coche ou non la case de démarrage et clique sur Enregistrer.
        /// </summary>
        internal static List<string> Enregistrer(bool nePlusAfficher)
        {
            // Demarrage = true matches how Main opens the dialog at startup.
            using (frmEnregistrement frm = new frmEnregistrement { Demarrage = true })
            {
                frm.Show();
                // textBox1, textBox3 and textBox4 hold the three parts of the key, here AB-CD-EF.
                Fenetres.Champ<TextBox>(frm, "textBox1").Text = "AB";
                Fenetres.Champ<TextBox>(frm, "textBox3").Text = "CD";
                Fenetres.Champ<TextBox>(frm, "textBox4").Text = "EF";
                Fenetres.Champ<CheckBox>(frm, "chkDemarrage").Checked = nePlusAfficher;
                // Show() installed the WinForms context, to which Mono's HTTP client posts its continuations:
                // the synchronous service call holds this thread and would wait out its one-minute timeout.
                SynchronizationContext.SetSynchronizationContext(null);
                return Fenetres.Fermer(Fenetres.Champ<Button>(frm, "btEnreg").PerformClick, frm);
            }
        }

        [Fact]
        public void Service_injoignable_annonce_d_abord_l_echec_de_connexion()
        {
            // With no fixture the service call fails, so the connection-failure text appears
            // before the refusal text.
            List<string> vues = Enregistrer(false);

            Assert.Equal(new[] { RessourcesManagerTELVALIX.GetString("frmEnregistrement_texteActivationImpossible"), RessourcesManagerTELVALIX.GetString("frmEnregistrement_texteActivationImpossible2") }, vues);
        }

        [Fact]
        public void Case_cochee_enregistre_le_reglage_sans_activation_et_le_dialogue_ne_revient_plus()
        {
            // The dialog writes NoEnregistrementDemarrage into this exe configuration file, so the
            // file's text is saved here and written back in finally.
            string chemin = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).FilePath;
            string origine = File.ReadAllText(chemin);
            try
            {
                // With the box checked, no message is shown and no activation is tried; the next
                // assertion reads the setting back from disk.
                Assert.Empty(Enregistrer(true));
                Assert.Equal("1", ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["NoEnregistrementDemarrage"].Value);
                // Running Main with no arguments afterwards shows nothing: the dialog is skipped
                // and there is no file to encode.
                Assert.Empty(Fenetres.Fermer(() => typeof(QrMasse).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] })));
            }
            finally
            {
                File.WriteAllText(chemin, origine);
            }
        }

        [Fact]
        public void Cle_collee_dans_la_premiere_case_est_repartie_sur_les_trois()
        {
            using (frmEnregistrement frm = new frmEnregistrement())
            {
                TextBox premiere = Fenetres.Champ<TextBox>(frm, "textBox1");
                premiere.Text = "AB-CD-EF";
                // OnKeyUp is protected, hence the reflection call; the event carries Keys.V
                // without Ctrl, and the split still happens.
                typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(premiere, new object[] { new KeyEventArgs(Keys.V) });

                // The pasted text is split on its dashes, one part per box.
                Assert.Equal("AB", premiere.Text);
                Assert.Equal("CD", Fenetres.Champ<TextBox>(frm, "textBox3").Text);
                Assert.Equal("EF", Fenetres.Champ<TextBox>(frm, "textBox4").Text);
            }
        }
    }
}
