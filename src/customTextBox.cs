/*
 * TextBox that admits only letters, digits and spaces. OnKeyPress filters typed characters, and
 * WndProc intercepts paste messages, cleans the clipboard text with filtraString and cuts the box
 * to 100 characters.
 */
using System;
using System.Windows.Forms;


namespace DalvoLor
{
    class customTextBox : TextBox
    {
        
	    /// <summary>
	    /// 770 is the Win32 WM_PASTE message code (0x0302).
	    /// </summary>
	    private const int WM_PASTE = 770;
	    

        protected override void WndProc(ref Message m)
        {
            try
            {
               
                if (m.Msg == WM_PASTE && Clipboard.ContainsText())
                {                    
             
                    // Replaces the current selection with the cleaned text; pasting "ab-c 1!"
                    // inserts "abc 1".
                    this.SelectedText = filtraString(Clipboard.GetText());

                    if (this.Text.Length > 100)
                    {
                        this.Text = this.Text.Remove(100);
                    }

                    // Puts the caret at the end of the text after any truncation.
                    this.SelectionStart = this.TextLength;

                    // Returning without calling base.WndProc keeps the raw clipboard text from
                    // being pasted as well.
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro customTextBox WndProc " + ex.Message);
            }
            base.WndProc(ref m);

        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            
            try
            {
                var acceptKey = char.IsLetterOrDigit(e.KeyChar) || e.KeyChar == (char)Keys.Back || e.KeyChar == ' ';

                // A space is blocked while the box holds fewer than three characters, even with
                // Ctrl held.
                bool startSpace = this.TextLength < 3 && e.KeyChar == ' ';
                bool ctrl = ModifierKeys == Keys.Control;

                // Handled set to true drops the character. With only Ctrl held every other
                // character passes, which lets Ctrl shortcuts through.
                e.Handled = (!ctrl && !acceptKey) || startSpace;

            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro customTextBox OnKeyPress " + ex.Message);
            }
        }


        string filtraString(string as_texto_sujo)
        {
            string retorno = "";
            try
            {
                foreach (char c in as_texto_sujo.ToCharArray())
                {
                    if (char.IsLetterOrDigit(c) || c == ' ')
                    {
                        retorno += c.ToString();                        
                    }
                }

                // Trimming drops leading and trailing spaces, so "  ab  " becomes "ab".
                retorno = retorno.Trim();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro customTextBox filtraString " + ex.Message);
            }
            return retorno;
        }        

    }
}
