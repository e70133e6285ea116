/*
 * Opens resources embedded in the executing assembly by name, and gives an activation check that
 * the rest of the program can query.
 */
using System;
using System.IO;
using System.Reflection;

namespace PelteLix
{
    public static class Utils
    {
        public static Stream GetEmbeddedFile(string fileName)
        {
            try
            {
                Stream r = Assembly.GetExecutingAssembly().
                      GetManifestResourceStream("PelteLix." + fileName);
                // For a missing name GetManifestResourceStream returns null, and the throw sends
                // that case into the catch, so callers get null either way. The name is prefixed,
                // so "a.txt" looks up "PelteLix.a.txt", and the caller owns any stream returned.
                if (r == null)
                    throw new Exception("Ressource introuvable");

                return r;

            }
            catch (Exception)
            {
                
            }

            return null;
        }


        /// <summary>
        /// Indique si le logiciel est activé.
        /// Le Web Service d'activation n'étant pas encore défini, la fonction 
        /// indique toujours vrai 
        /// </summary>
        /// <returns></returns>
        public static bool isActivated()
        {
            return true;
        }

    }
}
