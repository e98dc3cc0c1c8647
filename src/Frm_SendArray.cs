/*
 * Declares an empty form class that adds nothing to Form.
 */
using System.Windows.Forms;

namespace RV2000
{
    public class Frm_SendArray : Form
    {
    }
}
