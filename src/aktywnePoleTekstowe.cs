/*
 * A TextBox that turns its background kolorPodswietlenia while it has focus and restores the
 * previous colour when focus leaves. Unless its Tag is "OPIS", it turns Down and Enter into Tab
 * and Up into Shift+Tab, which moves focus between fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace ReklamacjeBRALEFEN
{
    public class aktywnePoleTekstowe : TextBox
    {
        Color oldColor;
        public Color kolorPodswietlenia = Color.LightGreen;
        public aktywnePoleTekstowe()
        {
            oldColor = this.BackColor;
        }
        protected override void OnEnter(EventArgs e)
        {
            // Taken here, since the designer sets BackColor after the constructor.
            oldColor = this.BackColor;
            this.BackColor = kolorPodswietlenia;
            base.OnEnter(e);
        }
        protected override void OnLeave(EventArgs e)
        {
            this.BackColor = oldColor;
            base.OnLeave(e);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // With Tag "OPIS", arrows and Enter pass through unchanged.
            if (this.Tag == "OPIS")
            {
            }
            else
            {

                if (e.KeyCode == Keys.Down)
                {
                    // Handled and SuppressKeyPress keep the original key from reaching the
                    // control, so only the focus move takes effect.
                    SendKeys.Send("{TAB}");
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
                if (e.KeyCode == Keys.Up)
                {
                    SendKeys.Send("+{TAB}");
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }

                // Ctrl+Enter is not intercepted and falls through to base handling. The return
                // skips base for a converted Enter.
                if (!e.Control && e.KeyCode == Keys.Enter)
                {
                    SendKeys.Send("{TAB}");
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    return;
                }

            }
            base.OnKeyDown(e);
        }
    }
}
