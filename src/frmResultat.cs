/*
 * Declares frmResultat as a Form subclass with no members of its own.
 */
using System.Windows.Forms;

namespace PelteLix
{
    public class frmResultat : Form
    {
    }
}
