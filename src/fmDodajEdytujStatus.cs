/*
 * Adds or edits one row of pelromex_rekl_status, a complaint status with its flags, sort order,
 * courier destination and optional HTML text. The constructor takes the mode (1 new, 2 edit), the
 * database helper and the row id; in edit mode it loads the row into the controls. Then it applies
 * the subscription and Sfera checks that decide which boxes are usable. The CheckedChanged
 * handlers keep the flags consistent while the user edits. OK builds a single insert or update
 * statement from the controls, runs it through the helper and sets DialogResult; after an insert
 * the caller can read the new id from _idNowegoRekordu.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ReklamacjeBRALEFEN
{
    public partial class fmDodajEdytujStatus : Form
    {
        /// <summary>
        /// Mode switch: 1 is insert and 2 is update. Any other value leaves designer defaults, and
        /// OK then writes nothing but still returns DialogResult.OK.
        /// </summary>
        int tryb = -1;
        /// <summary>
        /// Used only in the update's where clause; stays -1 in new mode.
        /// </summary>
        long rekordId = -1;
        obslugaBazySql ob;
        /// <summary>
        /// The row loaded in edit mode; it stays null in new mode.
        /// </summary>
        DataTable status;
        /// <summary>
        /// Holds the id returned by the insert; stays -1 in edit mode or when the form is
        /// cancelled.
        /// </summary>
        public long _idNowegoRekordu = -1;

        public fmDodajEdytujStatus(int _tryb, obslugaBazySql _ob, long _rekordId)
        {
            InitializeComponent();
            tryb = _tryb;
            ob = _ob;
            rekordId = _rekordId;
            // Without a subscription the courier box is only shown in red with a longer tooltip;
            // it stays enabled and can still be checked and saved.
            if (!Glowne.hasSubscription)
            {
                toolTip1.ToolTipTitle = "Informacja";
                chkWysylacKurier.ForeColor = Color.Red;
                toolTip1.SetToolTip(chkWysylacKurier, "Umożliwia wysłanie paczki bezpośrednio do klienta lub Twojego dostawcy poprzez aplikację Reklamacje.\nOpcja dostępna tylko gdy posiadasz wykupione wsparcie techniczne");
            }
            else
            {
                toolTip1.ToolTipTitle = "Informacja";               
                toolTip1.SetToolTip(chkWysylacKurier, "Umożliwia wysłanie paczki bezpośrednio do klienta lub Twojego dostawcy poprzez aplikację Reklamacje.");
            }


            // New mode starts active with email suggestion on; the order box is disabled because
            // the insert computes the order in SQL.
            if (tryb == 1)//nowy
            {
                txNazwaStatusu.Text = "Nowy status";
                chkAktywny.Checked = true;
                chkCzyPodpowiadacDoWylasnia.Checked = true;
                numKolejnosc.Enabled = false;

            }
            if (tryb == 2)//edycja
            {
                // Expects exactly one row for the id; with none, Rows[0] throws
                // IndexOutOfRangeException.
                status = ob.wykonajZapytanieDataTable("select * from pelromex_rekl_status where rekl_status_id=" + _rekordId);

                txNazwaStatusu.Text = status.Rows[0]["rekl_status_nazwa"].ToString();
                // bool.Parse accepts only "True"/"False" text, so these columns must read back as
                // booleans; a null column gives an empty string and throws FormatException.
                chkAktywny.Checked = bool.Parse(status.Rows[0]["rekl_status_aktywny"].ToString());
                chkCzyZamykajacy.Checked = bool.Parse(status.Rows[0]["rekl_status_konczacy"].ToString());
                chkCzyOtwierajacy.Checked = bool.Parse(status.Rows[0]["rekl_status_poczatkowy"].ToString());
                chkCzyPodpowiadacDoWylasnia.Checked = bool.Parse(status.Rows[0]["rekl_status_wysylac_smtp"].ToString());
                chkCzyStatusJestKorekta.Checked = bool.Parse(status.Rows[0]["rekl_status_korekta_sprzedazy"].ToString());
                // The value must parse as an integer and lie in 0..199, the box's range; outside
                // it the Value setter throws ArgumentOutOfRangeException.
                numKolejnosc.Value = int.Parse(status.Rows[0]["rekl_status_kolejnosc"].ToString());
                // Only the exact text "0" reads as unchecked; any other text, including the empty
                // string of a null, reads as checked. Setting Checked fires the wired handlers, so
                // load order matters: checking the courier box here clears the correction box
                // loaded above and may preselect the client radio. Later lines then overwrite the
                // replacement box and the radios from the row, and a row with conflicting stock
                // flags can open with some of them cleared.
                chkWysylacKurier.Checked = status.Rows[0]["rekl_wysylac_kurierem"].ToString().Equals("0") ? false : true;
                chkStatusPodmieniajacyTowar.Checked = bool.Parse((status.Rows[0]["rekl_status_podmiana_sfera"].ToString()));

                // Destination codes: 0 none, 1 client address, 2 supplier address, the same codes
                // btnOk writes. Other values leave the radios as they are.
                switch (int.Parse(status.Rows[0]["rekl_status_kurierWysylacDo"].ToString()))
                {
                    case 0:
                        raNaAdresDostawcy.Checked = false;
                        raNaAdresKlienta.Checked = false;
                        break;
                    case 1:
                        raNaAdresDostawcy.Checked = false;
                        raNaAdresKlienta.Checked = true;
                        break;
                    case 2:
                        raNaAdresDostawcy.Checked = true;
                        raNaAdresKlienta.Checked = false;
                        break;
                    default:
                        break;
                }

                numKolejnosc.Enabled = true;
                chkWZgdyZK.Checked = status.Rows[0]["rekl_status_wz_gdy_zk"].ToString().Equals("0") ? false : true;
                chkWystawMM.Checked = status.Rows[0]["rekl_status_robic_mm"].ToString().Equals("0") ? false : true;

                // Repeats chkAktywny_CheckedChanged by hand: the box starts unchecked, so loading
                // false raises no event and the dependent controls would otherwise stay enabled.
                if (chkAktywny.Checked == false)
                {

                    chkCzyZamykajacy.Enabled = false;
                    chkCzyPodpowiadacDoWylasnia.Enabled = false;
                    chkCzyStatusJestKorekta.Enabled = false;
                    chkWysylacKurier.Enabled = false;
                    chkCzyOtwierajacy.Enabled = false;
                    chkStatusPodmieniajacyTowar.Enabled = false;
                    numKolejnosc.Enabled = false;
                    chkStatusPodmieniajacyTowar.Enabled = false;
                    grWysylka.Enabled = false;
                    chkWZgdyZK.Enabled = false;
                }
                // An empty or null HTML column leaves rt1 with its designer text.
                if(status.Rows[0]["rekl_status_tresc_html"].ToString().Length > 0)
                {
                    rt1.Text = status.Rows[0]["rekl_status_tresc_html"].ToString();
                }
            }


            // A separate ToolTip instance, not owned by components, carries the replacement hint.
            ToolTip tt = new ToolTip();
            tt.SetToolTip(chkStatusPodmieniajacyTowar, "Tym statusem możesz automatycznie podmienić towar reklamowany. Rozchód uszkodzonego + wydanie innego");

            //jeżeli Sfera nie jest aktywna to wyłączamy
            if (Glowne.czySferaAktywna == false)
            {
                chkStatusPodmieniajacyTowar.Enabled = false;
                chkCzyStatusJestKorekta.Enabled = false;

            }
            else
            {
                if (chkAktywny.Checked == true)
                {
                    chkStatusPodmieniajacyTowar.Enabled = true;
                    chkCzyStatusJestKorekta.Enabled = true;

                }
            }


        }
        /// <summary>
        /// An invalid form stays open. Otherwise the destination code is derived, one statement is
        /// run for the mode, and DialogResult.OK closes the modal form.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (waliduj() == false)
                return;

            // Stays 0 whenever courier shipping is off, whatever the radios show. Checked client
            // gives 1 and checked supplier gives 2.
            int _wysylacDo = 0;
            if (chkWysylacKurier.Checked == true)
            {
                if (raNaAdresKlienta.Checked == true)
                {
                    _wysylacDo = 1;

                }
                else if (raNaAdresDostawcy.Checked == true)
                {
                    _wysylacDo = 2;
                }
            }

            // On insert the order is computed in SQL as max+1 over existing rows rather than taken
            // from numKolejnosc, which is disabled in new mode. On an empty table max is null and
            // counts as 0, so the first status gets 1; for example, a max of 7 gives 8.
            if (tryb == 1)//wprowadzanie nowego
            {
                // Text values are embedded with single quotes doubled, so O'Brien becomes
                // O''Brien, and flags are written as 1 or 0. HTML containing only whitespace is
                // stored as null; otherwise it is stored untrimmed.
                string cmd = @"insert into pelromex_rekl_status (rekl_status_nazwa,rekl_status_aktywny,rekl_status_wysylac_smtp,rekl_status_poczatkowy,rekl_status_konczacy,rekl_status_korekta_sprzedazy,rekl_status_kolejnosc,rekl_wysylac_kurierem,rekl_status_kurierWysylacDo,rekl_status_podmiana_sfera,rekl_status_wz_gdy_zk,rekl_status_tresc_html,rekl_status_robic_mm) values (
                                '" + this.txNazwaStatusu.Text.Replace("'", "''") + @"',
                                " + (this.chkAktywny.Checked == true ? "1" : "0") + @",
                                " + (this.chkCzyPodpowiadacDoWylasnia.Checked == true ? "1" : "0") + @",
                                " + (this.chkCzyOtwierajacy.Checked == true ? "1" : "0") + @",
                                " + (this.chkCzyZamykajacy.Checked == true ? "1" : "0") + @",
                                " + (this.chkCzyStatusJestKorekta.Checked == true ? "1" : "0") + @",
                                (select (isnull(max(rekl_status_kolejnosc),0) +1) from pelromex_rekl_status),
                                " + (this.chkWysylacKurier.Checked == true ? "1" : "0") + @",
                                " + _wysylacDo + @",
                                " + (this.chkStatusPodmieniajacyTowar.Checked == true ? "1" : "0") + @",
                                " + (this.chkWZgdyZK.Checked == true ? "1" : "0") + @",
                                " + (rt1.Text.Trim().Length > 0 ? "'" + rt1.Text.Replace("'", "''") + "'" : "null") + @",
                                " + (this.chkWystawMM.Checked==true? "1" : "0") + @"

)";

                // The helper returns the new row's id, which is parsed from its text form for the
                // caller.
                object _ret = ob.wykonajZapytanieNowyRekordZWrocID(cmd, "pelromex_rekl_status");
                _idNowegoRekordu = long.Parse(_ret.ToString());

            }

            if(tryb == 2)
            {
                // Unlike the insert, the update writes the order taken from numKolejnosc. Its
                // decimal has no fractional places by default, so it prints as an integer such as
                // 5.
                string cmd = @"update pelromex_rekl_status set
                                rekl_status_nazwa='" + this.txNazwaStatusu.Text.Replace("'", "''") + @"',
                                rekl_status_aktywny=" + (this.chkAktywny.Checked == true ? "1" : "0") + @",
                                rekl_status_wysylac_smtp=" + (this.chkCzyPodpowiadacDoWylasnia.Checked == true ? "1" : "0") + @",
                                rekl_status_poczatkowy=" + (this.chkCzyOtwierajacy.Checked == true ? "1" : "0") + @",
                                rekl_status_konczacy=" + (this.chkCzyZamykajacy.Checked == true ? "1" : "0") + @",
                                rekl_status_korekta_sprzedazy=" + (this.chkCzyStatusJestKorekta.Checked == true ? "1" : "0") + @",
                                rekl_status_kolejnosc=" + (this.numKolejnosc.Value.ToString()) + @",
                                rekl_wysylac_kurierem=" + (this.chkWysylacKurier.Checked == true ? "1" : "0") + @",
                                rekl_status_kurierWysylacDo=" + (_wysylacDo) + @",
                                rekl_status_podmiana_sfera=" + (this.chkStatusPodmieniajacyTowar.Checked == true ? "1" : "0") + @",
                                rekl_status_wz_gdy_zk=" + (this.chkWZgdyZK.Checked == true ? "1" : "0") + @",
                                rekl_status_tresc_html=" + (rt1.Text.Trim().Length > 0 ? "'" + rt1.Text.Replace("'", "''") + "'" : "null") + @",
                                rekl_status_robic_mm=" + (this.chkWystawMM.Checked == true ? "1" : "0") + @"
                                where rekl_status_id=" + rekordId;


                ob.wykonajNonQuery(cmd);

            }





            // Both modes close here; the caller checks DialogResult.OK before reading
            // _idNowegoRekordu.
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Courier shipping without a destination radio is the one case checked. It shows a message
        /// and returns false so nothing is written.
        /// </summary>
        private bool waliduj()
        {
            bool _ret = true;

            if(chkWysylacKurier.Checked==true)
            {
                if (raNaAdresDostawcy.Checked == false && raNaAdresKlienta.Checked == false)
                {
                    MessageBox.Show("Określ, gdzie ma zostać wysłana paczka", "Info", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    _ret = false;
                }
            }

            return _ret;
        }
        /// <summary>
        /// Closes the form without touching the database.
        /// </summary>
        private void btnRezynuj_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Checking the box enables the destination group and preselects the client address when
        /// the status closes the order. It also clears the correction and replacement flags, which
        /// re-enters their handlers. Unchecking clears both radios and disables the group, so OK
        /// writes destination 0.
        /// </summary>
        private void chkWysylacKurier_CheckedChanged(object sender, EventArgs e)
        {
            if (chkWysylacKurier.Checked == true)
            {
                grWysylka.Enabled = true;
                if (chkCzyZamykajacy.Checked == true)
                {
                    raNaAdresKlienta.Checked = true;
                }

                chkCzyStatusJestKorekta.Checked = false;
                chkStatusPodmieniajacyTowar.Checked = false;
            }
            else
            {
                raNaAdresKlienta.Checked = false;
                raNaAdresDostawcy.Checked = false;

                grWysylka.Enabled = false;
            }
        }

        /// <summary>
        /// The dependent controls are enabled or disabled to follow the active flag; their checked
        /// values are kept and still saved. chkWystawMM is not in this list. The correction and
        /// replacement boxes are enabled only while Sfera is active.
        /// </summary>
        private void chkAktywny_CheckedChanged(object sender, EventArgs e)
        {
            if(chkAktywny.Checked == false)
            {
                chkCzyZamykajacy.Enabled = false;
                chkCzyPodpowiadacDoWylasnia.Enabled = false;
                chkCzyStatusJestKorekta.Enabled = false;
                chkWysylacKurier.Enabled = false;
                chkCzyOtwierajacy.Enabled = false;
                numKolejnosc.Enabled = false;
                chkStatusPodmieniajacyTowar.Enabled = false;
                grWysylka.Enabled = false;
                chkWZgdyZK.Enabled = false;
            }
            else
            {
                chkCzyZamykajacy.Enabled = true;
                chkCzyPodpowiadacDoWylasnia.Enabled = true;
                chkCzyStatusJestKorekta.Enabled = Glowne.czySferaAktywna;
                chkWysylacKurier.Enabled = true;
                chkCzyOtwierajacy.Enabled = true;
                numKolejnosc.Enabled = true;
                chkStatusPodmieniajacyTowar.Enabled = Glowne.czySferaAktywna;
                grWysylka.Enabled = true;
                chkWZgdyZK.Enabled = true;
            }
        }

        /// <summary>
        /// The stock options exclude one another. Each setting runs only while the status is
        /// active, and setting Checked here re-enters the other handlers. Only checking the box
        /// clears the others; unchecking it changes nothing.
        /// </summary>
        private void chkStatusPodmieniajacyTowar_CheckedChanged(object sender, EventArgs e)
        {
            if(chkAktywny.Checked==true)
            {
                if (chkStatusPodmieniajacyTowar.Checked == true)
                {
                    chkWysylacKurier.Checked = false;
                    chkCzyStatusJestKorekta.Checked = false;
                }

                if(chkStatusPodmieniajacyTowar.Checked == true && chkWZgdyZK.Checked==true)
                {
                    chkWZgdyZK.Checked = false;
                }

                if (chkStatusPodmieniajacyTowar.Checked == true && chkWystawMM.Checked == true)
                {
                    chkWystawMM.Checked = false;
                }
            }
        }

        /// <summary>
        /// Unlike the replacement and MM handlers, this one runs whether or not the status is
        /// active. Checking clears replacement and MM, and each cleared box runs its own handler;
        /// unchecking changes nothing.
        /// </summary>
        private void chkWZgdyZK_CheckedChanged(object sender, EventArgs e)
        {
            if(chkWZgdyZK.Checked==true)
            {
                if(chkStatusPodmieniajacyTowar.Checked==true)
                {
                    chkStatusPodmieniajacyTowar.Checked = false;

                }

                if (chkWystawMM.Checked == true)
                {
                    chkWystawMM.Checked = false;
                }
            }
        }

        /// <summary>
        /// Opens the variables window without blocking this form; each click opens a new instance.
        /// </summary>
        private void btnListaZmiennych_Click(object sender, EventArgs e)
        {
            fmZmienne f = new fmZmienne();
            f.Show();
        }

        /// <summary>
        /// Appends the clipboard text at the end of rt1 whatever the caret position. Any exception
        /// from the clipboard is caught, leaving the text unchanged.
        /// </summary>
        private void wklejToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                rt1.AppendText(Clipboard.GetText());
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Turning MM on clears goods replacement and WZ-from-ZK; turning it off changes nothing.
        /// </summary>
        private void chkWystawMM_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAktywny.Checked == true)
            {
                if (chkWystawMM.Checked == true && chkStatusPodmieniajacyTowar.Checked == true)
                {
                    chkStatusPodmieniajacyTowar.Checked = false;
                }

                if (chkWystawMM.Checked == true && chkWZgdyZK.Checked == true)
                {
                    chkWZgdyZK.Checked = false;
                }
            }
        }
    }
}
