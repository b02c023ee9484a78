/*
 * A ComboBox that starts with empty text and automatic sizing turned off.
 */
using System.Windows.Forms;

namespace DalvoLor
{
    class ComboEmpresa : ComboBox
    {

        public ComboEmpresa()
        {
            this.Text = "";
            this.AutoSize = false;
        }
    }
}
