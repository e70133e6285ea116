/*
 * Entry point: unless the exe configuration holds NoEnregistrementDemarrage = "1", it first shows
 * the registration dialog modally, then, given a file, hands it to QrMasse to write one QR code
 * per line.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;

namespace PelteLix
{
    static class Program
    {
        /// <summary>
        /// PelteLix.exe [fichier [dossier] [/auto]] : propose l'enregistrement, puis génère un QR
        /// code par ligne du fichier donné.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            KeyValueConfigurationElement nePlusAfficher = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["NoEnregistrementDemarrage"];
            // A missing key and any value other than exactly "1" both show the dialog.
            if (nePlusAfficher == null || nePlusAfficher.Value != "1")
            {
                frmEnregistrement frm = new frmEnregistrement();
                frm.Demarrage = true;
                frm.ShowDialog();
            }
            if (args.Length > 0)
            {
                QrMasse masse = new QrMasse(args[0]);
                // Example: "lignes.txt out /auto" sets out as the destination and turns NomAuto
                // on, while "lignes.txt /auto" leaves RepertoireDestination unset.
                if (args.Length > 1 && args[1] != "/auto")
                {
                    masse.RepertoireDestination = args[1];
                }
                masse.NomAuto = args.Contains("/auto");
                masse.encoderFichier();
            }
        }
    }
}
