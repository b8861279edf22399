/*
 * Exercises the complaint customer register by calling its private grid key handler with Insert,
 * F4, Delete and F7, then checks pelromex_rekl_klienci through separate queries. Each key opens
 * modal dialogs, so an Odpowiedzi object set up beforehand answers them from a timer: it fills and
 * saves the details form, picks a row in the picker, or records a message box's text and closes
 * it. Skalar and Wiersz open the connection shared with the form for one command only and close it
 * again, leaving it closed between commands. The second and third tests remove their rows in
 * finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ReklamacjeBRALEFEN;
using Xunit;

namespace ReklamacjeBRALEFEN.Tests
{
    /// <summary>
    /// The complaint customers' register (fmEwidencjaKontrahentow) driven through its own key
    /// handler against the SQL Server stand-in (stubs/start.sh, Stand) and its sample Subiekt data. The
    /// dialogs it opens are answered by a timer: the details form is filled and saved, the
    /// Subiekt picker picks, message boxes are read and answered.
    /// </summary>
    public class KontrahenciTests
    {
        static SqlConnection NowePolaczenie()
        {
            // Each call builds a new Stand.Baza() and keeps only its connection, which the test
            // then disposes with using.
            return Stand.Baza().polaczenie;
        }

        static object Skalar(SqlConnection p, string sql, params object[] wartosci)
        {
            // Open throws if the connection is already open, so callers must leave it closed; the
            // finally block restores that state even when the command fails.
            p.Open();
            try
            {
                using (var k = new SqlCommand(sql, p))
                {
                    // Values bind by position to @p0, @p1 and so on in the SQL text.
                    for (int i = 0; i < wartosci.Length; i++)
                        k.Parameters.AddWithValue("@p" + i, wartosci[i]);
                    // Returns the first column of the first row, null when no row comes back, or
                    // DBNull for a SQL NULL.
                    return k.ExecuteScalar();
                }
            }
            finally { p.Close(); }
        }

        static DataRow Wiersz(SqlConnection p, string sql, params object[] wartosci)
        {
            var t = new DataTable();
            p.Open();
            try
            {
                using (var k = new SqlCommand(sql, p))
                {
                    for (int i = 0; i < wartosci.Length; i++)
                        k.Parameters.AddWithValue("@p" + i, wartosci[i]);
                    using (var r = k.ExecuteReader())
                        t.Load(r);
                }
            }
            finally { p.Close(); }
            // Throws IndexOutOfRangeException when the query finds no row, which fails the test
            // there.
            return t.Rows[0];
        }

        /// <summary>
        /// Answers the register's dialogs as they open, in the order given. Each answer runs from
        /// the message loop (not inside the timer), so a dialog it opens is answered in turn. After
        /// 30 s every modal window still open gets Cancel, so that a test fails instead of hanging.
        /// </summary>
        sealed class Odpowiedzi : IDisposable
        {
            /// <summary>
            /// Ticks every 50 ms on the UI thread and only while a message loop runs, as it does
            /// inside each dialog's ShowDialog.
            /// </summary>
            readonly Timer zegar = new Timer { Interval = 50 };
            /// <summary>
            /// Each entry inspects the topmost modal form and returns the answer to run, or null
            /// when that form is not the one it waits for; entries are consumed strictly in order.
            /// </summary>
            readonly Queue<Func<Form, Action>> kolejka = new Queue<Func<Form, Action>>();
            /// <summary>
            /// Forms already answered; a form that stays open after its answer, like a details form
            /// whose first save is refused, is not matched to the next entry.
            /// </summary>
            readonly HashSet<Form> obsluzone = new HashSet<Form>();
            /// <summary>
            /// Fixed at construction, so the 30 s count from creating the object, not from the
            /// first dialog.
            /// </summary>
            readonly DateTime koniec = DateTime.Now.AddSeconds(30);
            /// <summary>
            /// Texts of answered message boxes, plus one "niedoczekane okno" entry for each
            /// timed-out tick.
            /// </summary>
            public readonly List<string> komunikaty = new List<string>();

            public Odpowiedzi()
            {
                zegar.Tick += (s, e) =>
                {
                    // The last visible modal form in OpenForms is taken as the one on top.
                    Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x.Modal);
                    if (f == null)
                        return;
                    if (DateTime.Now > koniec)
                    {
                        komunikaty.Add("niedoczekane okno: " + f.Text);
                        // Setting DialogResult on a modal form closes it; the next tick then
                        // cancels the one below, if any.
                        f.DialogResult = DialogResult.Cancel;
                        return;
                    }
                    // An unmatched entry stays at the head of the queue, so an unexpected dialog
                    // blocks all later answers until the deadline cancels it.
                    if (obsluzone.Contains(f) || kolejka.Count == 0)
                        return;
                    Action akcja = kolejka.Peek()(f);
                    if (akcja != null)
                    {
                        // The entry is dequeued and the form marked before the posted answer runs,
                        // so a dialog that the answer opens is matched against the next entry.
                        kolejka.Dequeue();
                        obsluzone.Add(f);
                        f.BeginInvoke(akcja);
                    }
                };
                zegar.Start();
            }

            /// <summary>Fills or clicks a form of type T.</summary>
            public Odpowiedzi Okno<T>(Action<T> akcja) where T : Form
            {
                // Forms of any other type get null, so the entry waits until a T is on top.
                kolejka.Enqueue(f => f is T ? () => akcja((T)f) : (Action)null);
                return this;
            }

            /// <summary>Keeps a message box's text and answers it with that result.</summary>
            public Odpowiedzi Komunikat(DialogResult odpowiedz)
            {
                kolejka.Enqueue(f =>
                {
                    // Message boxes are recognised by the form's type name only.
                    if (f.GetType().Name != "MessageBoxForm") return null;
                    FieldInfo tekst = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    // The text is recorded when the box is matched, before it is answered; without
                    // a msgbox_text field the box's title is kept.
                    komunikaty.Add(tekst != null ? (string)tekst.GetValue(f) : f.Text);
                    // The returned action only sets DialogResult, which closes the box with that
                    // answer.
                    return () => f.DialogResult = odpowiedz;
                });
                return this;
            }

            /// <summary>
            /// True once every queued answer has been used, meaning each expected dialog actually
            /// appeared.
            /// </summary>
            public bool Wszystkie { get { return kolejka.Count == 0; } }

            public void Dispose()
            {
                // Dialogs opened after disposal are no longer answered.
                zegar.Stop();
                zegar.Dispose();
            }
        }

        static T Pole<T>(object o, string nazwa)
        {
            // Reads a private instance field by reflection, such as the grid dg1.
            return (T)o.GetType().GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static void Wywolaj(object o, string metoda, params object[] argumenty)
        {
            // Calls a private instance method with the given arguments; a wrong name makes the
            // call throw NullReferenceException.
            o.GetType().GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, argumenty);
        }

        static void Klawisz(fmEwidencjaKontrahentow f, Keys k)
        {
            // Passes dg1 as sender with a KeyEventArgs for the key, as if the key were pressed in
            // the grid.
            Wywolaj(f, "dg1_KeyDown", Pole<DataGridView>(f, "dg1"), new KeyEventArgs(k));
        }

        static void UstawWiersz(DataGridView dg, string kolumna, int id)
        {
            // DataGridView throws when CurrentCell is set in a hidden column, so the first visible
            // column is used.
            int kolumnaWidoczna = dg.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index;
            // Takes the first row whose key cell equals id; First throws when no row has it.
            DataGridViewRow w = dg.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells[kolumna].Value) == id);
            dg.CurrentCell = dg[kolumnaWidoczna, w.Index];
        }

        static void Zapisz(fmEwidencjaKontrahentowSzczegoly f)
        {
            // Runs the save handler as a button click would, with the form as sender.
            Wywolaj(f, "btnZapisz_Click", f, EventArgs.Empty);
        }

        [Fact]
        public void KlientDodanyPoprawionyIUsuniety()
        {
            using (SqlConnection p = NowePolaczenie())
            using (var rejestr = new fmEwidencjaKontrahentow(p))
            {
                rejestr.Show();
                DataGridView dg = Pole<DataGridView>(rejestr, "dg1");
                // A random suffix gives a surname no other row has, so the inserted customer can
                // be found by it.
                string nazwisko = "Testowy" + Guid.NewGuid().ToString("N").Substring(0, 8);

                // Insert: without a surname the form refuses and stays; then it saves.
                using (var o = new Odpowiedzi()
                    .Okno<fmEwidencjaKontrahentowSzczegoly>(f =>
                    {
                        // Only the first name is set, so this save is refused with a message box
                        // that the Komunikat entry below answers; the form stays open and the
                        // action goes on filling the rest.
                        f.txImie.Text = "Jan";
                        Zapisz(f);
                        f.txNazwisko.Text = nazwisko;
                        f.txKodPocztowy.Text = "00-950";
                        f.txMiejscowosc.Text = "Warszawa";
                        f.txUlica.Text = "Długa";
                        f.txNrDomu.Text = "5";
                        f.txNrLokalu.Text = "7";
                        f.txTelefon.Text = "600100200";
                        f.txEmail.Text = "jan@example.com";
                        Zapisz(f);
                    })
                    .Komunikat(DialogResult.OK))
                {
                    // Insert opens the details form; the assertion shows that the second save
                    // raised no message.
                    Klawisz(rejestr, Keys.Insert);
                    Assert.Equal(new[] { "Podaj nazwisko klienta" }, o.komunikaty);
                }

                int id = Convert.ToInt32(Skalar(p, "select rekl_kl_id from pelromex_rekl_klienci where rekl_kl_nazwisko=@p0", nazwisko));
                DataRow r = Wiersz(p, "select * from pelromex_rekl_klienci where rekl_kl_id=@p0", id);
                // Field values joined with "|": rekl_kl_aktywny reads True, and the trailing empty
                // field is rekl_kl_sgt_id, NULL for a customer entered by hand.
                Assert.Equal("Jan|00-950|Warszawa|Długa|5|7|600100200|jan@example.com|True|", string.Join("|",
                    new[] { "rekl_kl_imie", "rekl_kl_kodPocztowy", "rekl_kl_miejscowosc", "rekl_kl_ulica", "rekl_kl_nrDomu", "rekl_kl_nrLokalu",
                        "rekl_kl_telefon", "rekl_kl_email", "rekl_kl_aktywny", "rekl_kl_sgt_id" }.Select(c => r[c].ToString())));
                // After the insert the grid's current row is the new customer.
                Assert.Equal(id, Convert.ToInt32(dg.CurrentRow.Cells["rekl_kl_id"].Value));

                // F4: the form shows the row and saves the change.
                string pokazane = null;
                // The action records the surname shown on opening before changing the town.
                using (new Odpowiedzi().Okno<fmEwidencjaKontrahentowSzczegoly>(f =>
                {
                    pokazane = f.txNazwisko.Text;
                    f.txMiejscowosc.Text = "Kraków";
                    Zapisz(f);
                }))
                {
                    // F4 edits the current row, which the insert left on the new customer.
                    Klawisz(rejestr, Keys.F4);
                }
                Assert.Equal(nazwisko, pokazane);
                Assert.Equal("Kraków", Skalar(p, "select rekl_kl_miejscowosc from pelromex_rekl_klienci where rekl_kl_id=@p0", id));
                // The current row stays on the edited customer.
                Assert.Equal(id, Convert.ToInt32(dg.CurrentRow.Cells["rekl_kl_id"].Value));

                // Delete, after the question.
                using (var o = new Odpowiedzi().Komunikat(DialogResult.Yes).Komunikat(DialogResult.OK))
                {
                    // The first box, the question, gets Yes and the second gets OK; both texts are
                    // kept.
                    Klawisz(rejestr, Keys.Delete);
                    Assert.Contains("Klient usunięty!!!", o.komunikaty);
                }
                // The row is gone from the table.
                Assert.Equal(0, Convert.ToInt32(Skalar(p, "select count(*) from pelromex_rekl_klienci where rekl_kl_id=@p0", id)));
            }
        }

        [Fact]
        public void KlientUzywanyWReklamacjiNieDoUsuniecia()
        {
            using (SqlConnection p = NowePolaczenie())
            {
                string nazwisko = "Uzywany" + Guid.NewGuid().ToString("N").Substring(0, 8);
                // Inserts the customer directly and takes its id from scope_identity in the same
                // batch.
                int id = Convert.ToInt32(Skalar(p, "insert into pelromex_rekl_klienci (rekl_kl_imie, rekl_kl_nazwisko, rekl_kl_aktywny) values ('Anna', @p0, 1); select cast(scope_identity() as int)", nazwisko));
                // The header refers to the customer through rekl_klId; the test expects this
                // reference to block the deletion.
                int nag = Convert.ToInt32(Skalar(p, "insert into pelromex_rekl_nag (rekl_klId) values (@p0); select cast(scope_identity() as int)", id));
                try
                {
                    using (var rejestr = new fmEwidencjaKontrahentow(p))
                    {
                        rejestr.Show();
                        UstawWiersz(Pole<DataGridView>(rejestr, "dg1"), "rekl_kl_id", id);
                        // Yes answers the question and OK closes the refusal message.
                        using (var o = new Odpowiedzi().Komunikat(DialogResult.Yes).Komunikat(DialogResult.OK))
                        {
                            Klawisz(rejestr, Keys.Delete);
                            Assert.Contains("Usunięcie klienta niemożliwe! Jest używany w bazie danych", o.komunikaty);
                        }
                    }
                    // The customer row is still there.
                    Assert.Equal(1, Convert.ToInt32(Skalar(p, "select count(*) from pelromex_rekl_klienci where rekl_kl_id=@p0", id)));
                }
                finally
                {
                    // The header goes first because it refers to the customer.
                    Skalar(p, "delete from pelromex_rekl_nag where rekl_nag_id=@p0", nag);
                    Skalar(p, "delete from pelromex_rekl_klienci where rekl_kl_id=@p0", id);
                }
            }
        }

        [Fact]
        public void KlientSubiektaPobranyRazZJegoId()
        {
            using (SqlConnection p = NowePolaczenie())
            {
                // Picks the highest kh_id not yet linked to a register customer; the "is not null"
                // filter matters because NOT IN against a list holding NULL matches no row.
                int khId = Convert.ToInt32(Skalar(p, "select max(kh_id) from kh__Kontrahent where kh_id not in (select rekl_kl_sgt_id from pelromex_rekl_klienci where rekl_kl_sgt_id is not null)"));
                // The name from the address row of type 1, which the details form is expected to
                // show as the surname.
                string nazwa = (string)Skalar(p, "select adr_nazwa from adr__Ewid where adr_IdObiektu=@p0 and adr_TypAdresu=1", khId);
                try
                {
                    using (var rejestr = new fmEwidencjaKontrahentow(p))
                    {
                        rejestr.Show();
                        DataGridView dg = Pole<DataGridView>(rejestr, "dg1");
                        string pokazane = null;
                        using (var o = new Odpowiedzi()
                            .Okno<InsKontrahentEwidencja>(f =>
                            {
                                // Inside the picker, selects the row of khId and runs its
                                // double-click handler to pick it.
                                DataGridView lista = Pole<DataGridView>(f, "dg1");
                                UstawWiersz(lista, "kh_id", khId);
                                Wywolaj(f, "dg1_CellDoubleClick", lista, new DataGridViewCellEventArgs(lista.CurrentCell.ColumnIndex, lista.CurrentCell.RowIndex));
                            })
                            .Okno<fmEwidencjaKontrahentowSzczegoly>(f =>
                            {
                                pokazane = f.txNazwisko.Text;
                                Zapisz(f);
                            }))
                        {
                            // F7 opens the picker and then the details form filled from the picked
                            // record.
                            Klawisz(rejestr, Keys.F7);
                            // Both queued dialogs appeared and were answered.
                            Assert.True(o.Wszystkie);
                        }
                        Assert.Equal(nazwa, pokazane);
                        // The saved customer carries khId in rekl_kl_sgt_id.
                        int id = Convert.ToInt32(Skalar(p, "select rekl_kl_id from pelromex_rekl_klienci where rekl_kl_sgt_id=@p0", khId));
                        Assert.Equal(id, Convert.ToInt32(dg.CurrentRow.Cells["rekl_kl_id"].Value));

                        // The second time the register refuses it.
                        using (var o = new Odpowiedzi()
                            .Okno<InsKontrahentEwidencja>(f =>
                            {
                                DataGridView lista = Pole<DataGridView>(f, "dg1");
                                UstawWiersz(lista, "kh_id", khId);
                                Wywolaj(f, "dg1_CellDoubleClick", lista, new DataGridViewCellEventArgs(lista.CurrentCell.ColumnIndex, lista.CurrentCell.RowIndex));
                            })
                            .Komunikat(DialogResult.OK))
                        {
                            // Picking the same record again brings a warning instead of the
                            // details form.
                            Klawisz(rejestr, Keys.F7);
                            Assert.Contains("Uwaga! Jest już założony ten klient w kartotece klientów reklamacji", o.komunikaty);
                        }
                    }
                    // Only one customer row exists for khId after both attempts.
                    Assert.Equal(1, Convert.ToInt32(Skalar(p, "select count(*) from pelromex_rekl_klienci where rekl_kl_sgt_id=@p0", khId)));
                }
                finally
                {
                    // Removes the row even when an assertion failed.
                    Skalar(p, "delete from pelromex_rekl_klienci where rekl_kl_sgt_id=@p0", khId);
                }
            }
        }
    }
}
