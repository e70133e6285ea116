using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Les fenêtres modales et la configuration sont partagées : les tests tournent l'un après l'autre.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PelteLix.Tests
{
    static class Fenetres
    {
        /// <summary>
        /// Lance l'action en fermant chaque fenêtre qui s'ouvre, sauf <paramref name="garder"/>.
        /// Rend, dans l'ordre, le texte de chaque boîte de message (le nom du type pour un formulaire).
        /// </summary>
        public static List<string> Fermer(Action action, Form garder = null)
        {
            List<string> vues = new List<string>();
            HashSet<Form> fermees = new HashSet<Form>();
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (f == garder || !fermees.Add(f))
                            continue;
                        FieldInfo texte = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        vues.Add(texte != null ? (string)texte.GetValue(f) : f.GetType().Name);
                        f.Close();
                    }
                };
                timer.Start();
                action();
            }
            return vues;
        }

        public static string Racine()
        {
            string dossier = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dossier, "stubs")))
                dossier = Path.GetDirectoryName(dossier.TrimEnd(Path.DirectorySeparatorChar));
            return dossier;
        }

        public static T Champ<T>(object objet, string nom)
        {
            return (T)objet.GetType().GetField(nom, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(objet);
        }
    }
}
