/*
 * Looks up a named string in the PelteLix.Resources.TELVALIXResources table embedded in the
 * assembly that contains frmResultat. It builds a fresh ResourceManager on each call, and the
 * lookup follows the current UI culture.
 */
using System.Text;
using System.Resources;

namespace PelteLix
{
    static public class RessourcesManagerTELVALIX
    {
        static public string GetString(string libResource)
        {
            string ret = "";

            try
            {
                ret = new ResourceManager("PelteLix.Resources.TELVALIXResources", typeof(frmResultat).Assembly).GetString(libResource);
            }
            catch 
            {
                ret = new ResourceManager("PelteLix.Resources.TELVALIXResources", typeof(frmResultat).Assembly).GetString(libResource);
            }

            return ret;
        }



    }
}
