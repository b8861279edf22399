/*
 * Handles a click on the complaint status menu. The clicked item's Tag is the target status id,
 * and that status's row in dtStatusy decides which side task must finish first for the complaint
 * in the current ComplaintsGrid row. Depending on the row's flags, the handler edits or corrects a
 * Subiekt document through the Sfera connection (SubiektSession or nav, chosen by
 * obslugaPrzeSfereSGT), creates a WZ from a customer order, or opens TransferForm. Each task
 * reports through fOpcjaZakonczona, and zmienStatus is called only if it is still true, after
 * which the grid is reloaded with its cell position kept. A successful change can then collect
 * closing notes and a completion date for a final status, open the parcel form, and offer an
 * e-mail notice.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ReklamacjeBRALEFEN;
using System.Net.Mail;
using System.Security;
using System.Security.Principal;
using System.Drawing.Imaging;
using System.Web.Services.Description;
using System.Management;
using System.Linq.Expressions;

namespace ReklamacjeBRALEFEN
{
    public partial class  Glowne : Form
    {
        /// <summary>
        /// int.Parse throws if the clicked item's Tag is missing or not a number. The status must
        /// also be present in dtStatusy, because the result of wierszStatusuPoId indexes its Rows
        /// directly.
        /// </summary>
        private void  menu_ItemClicked(object  sender, ToolStripItemClickedEventArgs e)
        {
            var flatMenuStrip = (ToolStrip)sender;
        var clickedItem = e.ClickedItem;
        
        // This starts true, so a status that asks for no side task goes straight to zmienStatus.
        // That includes a status with rekl_status_podmiana_sfera set and no sales correction. The
        // branches below set it to false on the outcomes that must block the change.
        bool fOpcjaZakonczona = true;

        int statusIDaktualnie;
        string SqlString;

        statusIDaktualnie = int.Parse(clickedItem.Tag.ToString());

        flatMenuStrip.Hide();
        // For sales-correction statuses, the complaint's source document type in column dok_typ
        // picks the path. An empty dok_typ means the complaint has no Subiekt source, so the grid
        // is only reloaded and the status stays unchanged.
        if (bool.Parse(dtStatusy.Rows[wierszStatusuPoId(statusIDaktualnie)]
        ["rekl_status_korekta_sprzedazy"].ToString()))
        {
        if ((ComplaintsGrid.CurrentRow.Cells["dok_typ"].Value.ToString().Trim().Length > 0))
        {
        // For type 11, no correction document is made; the stored WZ itself is edited, lowering
        // the complained position by one unit. This path always returns before the status change
        // at the end, so the status is never changed here.
        if ((int.Parse(ComplaintsGrid.CurrentRow.Cells["dok_typ"].Value.ToString()) == 11))
        {
        // A rekl_korekta_sp_id of 0 means no correction has been recorded. After a successful edit
        // below it is set to -1, so a second attempt reaches the "already corrected" message
        // instead.
        var i = SqlService.wykonajZapytanieSkalarInt("select rekl_korekta_sp_id from pelromex_rekl_dol where rekl_nag_id=" + (int.Parse(ComplaintsGrid.CurrentRow.Cells["id"].Value.ToString())));
        
        if ((i == 0))
        {
        if ((MessageBox.Show("Uwaga! Próbujesz skorygować dokument magazynowy WZ. Bez dodatku 'Niebieski plus' jest to niemożliwe. Można natomiast zmniejszyć ilość na dokumencie WZ. Potrzebna jest do tego Sfera dla SubiektaGT. Czy chcesz wykonać??",
        "Zapytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
        {
        // rekl_dokumentSGTid is the Subiekt id of the document the complaint was made from; -1 or
        // below means there is none.
        var j = long.Parse(ComplaintsGrid.CurrentRow.Cells["rekl_dokumentSGTid"].Value.ToString());

        if ((j > -1))
        {
        bool sferaUruchomiona = false;
        // A value of 1 selects the SubiektSession connection; any other value selects nav. The
        // rest of this path loads the document through the same choice.
        if (obslugaPrzeSfereSGT == 1)
        {
         sferaUruchomiona = sprawdzSfere(true);
        }
        else
        {
         sferaUruchomiona = sprawdzSfereNavireo(true);
        }
        if ((sferaUruchomiona))
        {
        try
        {
        // kart_id is the document position the complaint was raised for, read from
        // pelromex_rekl_dol by the complaint id. It is matched against each position's Id in the
        // loop below.
        int kart_id = Convert.ToInt32(new reklamacjeKontroler(SqlService).wykonaj("select rekl_ob_id from pelromex_rekl_dol where rekl_nag_id=@id", reklamacjeKontroler.liczba("@id", int.Parse(ComplaintsGrid.CurrentRow.Cells["id"].Value.ToString()))));
        
        if (obslugaPrzeSfereSGT == 1)
        {
            sdok = SubiektSession.SuDokumentyManager.WczytajDokument(j);
        }
        else
        {
            sdok = nav.SuDokumentyManager.WczytajDokument(j);
        }

        // The quantity totals before and after the document window are compared afterwards to tell
        // whether the user saved a change.
        double sumpocz, sumpo, wartoscPocz, wartoscPo, iloscNaPozycji;

        sumpocz = 0;sumpo = 0;wartoscPocz = 0;wartoscPo = 0;
        foreach (InsERT.SuPozycja x in sdok.Pozycje)
        {
            sumpocz = sumpocz + double.Parse(x.IloscJm.ToString());
            wartoscPocz = wartoscPocz + double.Parse(x.WartoscNettoPrzedRabatem.ToString());
        // Only the position matching kart_id is reduced, by exactly one unit and only while its
        // quantity is positive. For example, 3 becomes 2, while 0 is left at 0.
        if (x.Id == kart_id)
        {
              iloscNaPozycji = double.Parse(x.IloscJm.ToString());

            if (iloscNaPozycji > 0)
            {
                   x.IloscJm = iloscNaPozycji - 1;
            }
        }
    }
        // Shown modally, so the user can review the reduced quantity and then save or discard it
        // before the code continues.
        sdok.Wyswietl(true);
        // The totals after the window are those of the document as saved, read again.
        sdok.Zamknij();
        sdok = (obslugaPrzeSfereSGT == 1 ? SubiektSession.SuDokumentyManager : nav.SuDokumentyManager).WczytajDokument(j);
                    foreach (InsERT.SuPozycja x in sdok.Pozycje)
                    {
                        sumpo = sumpo + double.Parse(x.IloscJm.ToString());
                        wartoscPo = wartoscPo + double.Parse(x.WartoscNettoPrzedRabatem.ToString());
                    }
                  
                // Unequal quantity totals mean a change was saved. For example, 5 before and 4
                // after records rekl_korekta_sp_id = -1 for the complaint. Equal totals leave it
                // at 0, so the edit can be tried again.
                if (!(sumpo == sumpocz))
        {
        MessageBox.Show("Pomyślnie zmieniono dokument WZ", "Informacja", MessageBoxButtons.OK,
        MessageBoxIcon.Information);
        var z = "update pelromex_rekl_dol set rekl_korekta_sp_id=-1 where rekl_nag_id=" +
        (int.Parse(ComplaintsGrid.CurrentRow.Cells["id"].Value.ToString()));
        SqlService.wykonajNonQuery(z);
        }
        else
        {
        MessageBox.Show("Nic nie zmieniono", "Informacja", MessageBoxButtons.OK,
        MessageBoxIcon.Information);

        };
        sdok.Zamknij();
        }
        catch (Exception ex)
        {
        // A failure while loading, editing or reloading the document only shows its message; the
        // Sfera session is still ended below.
        MessageBox.Show("Wystąpił błąd.\n" + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        }
        else
        {
        MessageBox.Show("Pradopodobnie nie posiadasz licencji na SFERĘ",
        "Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        }
        else
        {
        MessageBox.Show("Reklamacja nie powstała na podstawie jakiegokolwiek dokumentu rozchodu w Subiekcie.",
        "Info", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        }
        }
            else
            {
                MessageBox.Show("Ten dokument był już korygowany!!!","Informacja",MessageBoxButtons.OK, MessageBoxIcon.Error);
                fOpcjaZakonczona = false;
                interakacja = false;
            }

        // Reached on every outcome of the type 11 path, including a declined question, so the
        // session is ended whether or not it was started here.
        if (obslugaPrzeSfereSGT == 1)
        {
                    zakonczSfera();
        }
        else if (obslugaPrzeSfereSGT == 0)
        {
                    zakonczSferaNavireo();
        }
        // Form.Activate brings this form back to the front after the Subiekt windows have been
        // shown.
        Activate();
        return;

        }
        bool sferaWlaczona = false;
        if (obslugaPrzeSfereSGT == 1)
        {
        sferaWlaczona = sprawdzSfere(true);
        }
        else if (obslugaPrzeSfereSGT == 0)
        {
        sferaWlaczona = sprawdzSfereNavireo(true);
        }
        
        if (sferaWlaczona)
        {
        // Reads the rows of pelromex_rekl_dol for the complaint: the source position (rekl_ob_id),
        // any recorded correction id, and the product id and complained quantity used by the KFS
        // loop below.
        SqlString = "select " +
        "dol.rekl_ob_id," +
        "dol.rekl_korekta_sp_id," +
        "rekl_tw_id," +
        "rekl_tw_ilosc" +
        " from pelromex_rekl_dol as dol " +
        "left join dok_pozycja as poz on poz.ob_id = dol.rekl_ob_id" + 
        "\r\nleft join dok__dokument as dd on dd.dok_id= poz.ob_doid" + 
        
        " where rekl_nag_id=" + (int.Parse(ComplaintsGrid.CurrentRow.Cells["id"].Value.ToString()));

        var daneKorekty = SqlService.wykonajZapytanieDataTable(SqlString);
        // Only the first row decides the source position and the correction state. Rows[0] throws
        // IndexOutOfRangeException if the query returns no rows.
        int rekl_ob_id = int.Parse(daneKorekty.Rows[0]["rekl_ob_id"].ToString());
        int tw_towar_id = -1;
        if (daneKorekty.Rows[0]["rekl_tw_id"] != null)
        {
        tw_towar_id = int.Parse(daneKorekty.Rows[0]["rekl_tw_id"].ToString());
        }


        // A rekl_ob_id of -1 marks a complaint that was not made from a Subiekt document. The
        // session started above is ended and the status is left unchanged.
        if ((rekl_ob_id == -1))
        {
            MessageBox.Show("Brak pozycji do korekty. Oznacza to, że ta reklamacja nie powstała na podstawie dokumentu Subiekta.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Error);
            if (obslugaPrzeSfereSGT == 1)
            {
                zakonczSfera();
            }
            else if (obslugaPrzeSfereSGT == 0)
            {
                zakonczSferaNavireo();
            }
            return;
        }
        else
        {
        int idKorektySprzedazy = int.Parse(daneKorekty.Rows[0]["rekl_korekta_sp_id"].ToString());

        // 0 means no correction yet. Any other value is the id of a correction already recorded,
        // which blocks a second one.
        if (idKorektySprzedazy == 0)
        {


        // Finds the commercial document behind the position through ob_DokHanId, together with its
        // type; the type picks the kind of correction document below.
        SqlString = "select " 
            + "\r\nnag.dok_Typ,"
            + "\r\nnag.dok_id " +
            "\r\nfrom dok_pozycja as poz " +
            "\r\nleft join dok__dokument as nag on nag.dok_id = poz.ob_DokHanId " +
            "\r\nwhere ob_id=" + rekl_ob_id.ToString();

        var dtinf = SqlService.wykonajZapytanieDataTable(SqlString);
        int rodzajInfor = int.Parse(dtinf.Rows[0]["dok_typ"].ToString());

        int idinf = int.Parse(dtinf.Rows[0]["dok_id"].ToString());



        sdok = null;
        // Only source types 2 and 21 are handled: type 2 gets a KFS and type 21 a ZW. In both
        // cases NaPodstawie(idinf) bases the new document on the source before its positions are
        // edited.
        switch (rodzajInfor)
        {
        case 2:
                if (obslugaPrzeSfereSGT == 1)
                {
                    sdok = SubiektSession.SuDokumentyManager.DodajKFS();
                }
                else if (obslugaPrzeSfereSGT == 0)
                {
                    sdok = nav.SuDokumentyManager.DodajKFS();
                }


                sdok.NaPodstawie(idinf);
                // Each correction position whose product matches a complaint row has its
                // after-correction quantity lowered by that row's complained quantity. For
                // example, IloscJm 5 and rekl_tw_ilosc 2 give IloscJmPoKorekcie 3. If two rows
                // share a product, the later assignment replaces the earlier one; positions with
                // no match keep the values NaPodstawie set.
                foreach (InsERT.SuPozycjaKorekty x in sdok.Pozycje)
                {
                    for (int index = 0; index < daneKorekty.Rows.Count; ++index)
                    {
                        DataRow row = daneKorekty.Rows[index];
                        if (int.Parse(row["rekl_tw_id"].ToString()) == x.TowarId)
                        {
                            x.IloscJmPoKorekcie = x.IloscJm - decimal.Parse(row["rekl_tw_ilosc"].ToString());
                        }
                    }
                }
                break;
            case 21:
                if (obslugaPrzeSfereSGT == 1)
                {
                    sdok = SubiektSession.SuDokumentyManager.DodajZW();
                }
                else if (obslugaPrzeSfereSGT == 0)
                {
                    sdok = nav.SuDokumentyManager.DodajZW();
                }

                // The return kind is set on the new ZW first; NaPodstawie then bases it on the
                // source document idinf.
                sdok.RodzajZwrotuDetal = InsERT.RodzajZwrotuDetalEnum.gtaRodzajZwrotuReklamacja;
                sdok.NaPodstawie(idinf);
                // Unlike the KFS path, the ZW returns exactly one unit of the complained position
                // (DoId equal to rekl_ob_id) and zeroes every other position, whatever
                // rekl_tw_ilosc holds.
                foreach (InsERT.SuPozycja x in sdok.Pozycje)
                {
                    if (x.DoId == rekl_ob_id)
                    {
                        x.IloscJm = 1;
                    }
                    else
                    {
                        x.IloscJm = 0;
                    }
                }
                break;
           

            // For other types no document is created: sdok stays null and the status is
            // not changed.
            default:
                MessageBox.Show("Nie da się skorygować tego typu dokumentu", "Informacja", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                break;
        }

    if (sdok != null)
        {
            // Shown modally; the identifier read afterwards is taken as the saved document's id.
            // Any failure reading or parsing it is treated as -1, meaning nothing was saved.
            sdok.Wyswietl(true);
            int idNDok = -1;
            try
            {
                idNDok = int.Parse(sdok.Identyfikator.ToString());
            }
            catch (Exception ex)
            {
                
                idNDok = -1;
            }
            
            // A valid id is written to rekl_korekta_sp_id for the complaint. This lets the status
            // change go ahead and sends later attempts to the "already corrected" message.
            if (idNDok > -1)
            {
                SqlString = "update pelromex_rekl_dol set rekl_korekta_sp_id=" + idNDok.ToString()+
                    " where rekl_nag_id=" +(int.Parse(ComplaintsGrid.CurrentRow.Cells["id"].Value.ToString()));
                SqlService.wykonajNonQuery(SqlString);
                fOpcjaZakonczona = true;
            }
            else
            {
                fOpcjaZakonczona = false;
            }
            
            try
            {
                // Errors while closing are ignored, so the session end and Activate below still
                // run.
                sdok.Zamknij();
            }
            catch (Exception ex)
            {
                
                
            }
        }
    else
        {
            fOpcjaZakonczona = false;
        }
        
        // Ended on both outcomes of the document step, including when no document was created.
        if (obslugaPrzeSfereSGT == 1)
        {
                    zakonczSfera();
        }
        else if (obslugaPrzeSfereSGT == 0)
        {
                    zakonczSferaNavireo();
        }
      
        Activate();
                }
        else
        {
            // A correction is already recorded for this complaint, so the status change is
            // blocked.
            MessageBox.Show("Ten dokument był już korygowany!!!", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Error);
            fOpcjaZakonczona = false;
            interakacja = false;
        }
        }
        }
        }
        else
        {
            // No source document type, so the status is not changed. zapamietajCele saves the
            // current grid cell before odswiezSql reloads the data, and przywrocCele restores it
            // afterwards.
            fOpcjaZakonczona = false;
            obslugaKomorki klawisze = new obslugaKomorki();
            klawisze.zapamietajCele(ComplaintsGrid);
            odswiezSql();
            klawisze.przywrocCele(ComplaintsGrid);
        }
        }
        else if (!bool.Parse(dtStatusy.Rows[wierszStatusuPoId(statusIDaktualnie)]
        ["rekl_status_podmiana_sfera"].ToString()))
        {
        // With rekl_status_wz_gdy_zk equal to 1, a WZ is created from the complaint's source
        // document, which must have dok_typ 16. isnull turns a missing rekl_dokumentSGTid into -1.
        if (int.Parse(dtStatusy.Rows[wierszStatusuPoId(statusIDaktualnie)]
        ["rekl_status_wz_gdy_zk"].ToString()) == 1)
        {
        // czySferaAktywna is checked before any query; without it the status change is refused
        // with a warning.
        if (czySferaAktywna)
        {
        SqlString = "select isnull(rekl_dokumentSGTid,-1) as id from pelromex_rekl_nag where rekl_nag_id=" + (ComplaintsGrid.CurrentRow.Cells["id"].Value.ToString());
        int currentSgtDocument = SqlService.wykonajZapytanieSkalarInt(SqlString);
        if (currentSgtDocument > -1)
        {
        SqlString = "select dok_typ from dok__dokument where dok_id=" + currentSgtDocument.ToString();
        int czyToZamowienie = SqlService.wykonajZapytanieSkalarInt(SqlString);
        if ((czyToZamowienie == 16))
        {
        bool sferaWlaczona = false;
        if (obslugaPrzeSfereSGT == 1)
        {
        sferaWlaczona = sprawdzSfere(true);
        }
        else
        {
        sferaWlaczona = sprawdzSfereNavireo(true);
        }
        if (sferaWlaczona)
        {
        // Stays -1 unless the new WZ is saved and its identifier is read. A value of -1 after the
        // try blocks the status change even when no exception was raised.
        int podstawaDokumentu = -1;
        if (obslugaPrzeSfereSGT == 1)
        {
        sdok = SubiektSession.SuDokumentyManager.DodajWZ();
        
        }
        else if (obslugaPrzeSfereSGT == 0)
        {
        sdok = nav.SuDokumentyManager.DodajWZ();
        }
                        
        try
        {
        sdok.NaPodstawie(currentSgtDocument);
            // The document is shown modally for the user to save; an unsaved one has no
            // identifier. A failure in any call leaves podstawaDokumentu at -1.
            sdok.Wyswietl(true);
            podstawaDokumentu = (int)sdok.Identyfikator;
        sdok.Zamknij();
        fOpcjaZakonczona = true;

        }
        catch (Exception ef)
        {
        fOpcjaZakonczona = false;
        MessageBox.Show("Wystąpił błąd.\n" + ef.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);

        }
        // Ended after both success and failure of the WZ step.
        if (obslugaPrzeSfereSGT == 1)
        {
        zakonczSfera();
        }
        else if (obslugaPrzeSfereSGT == 0)
        {
        zakonczSferaNavireo();
        }
        if (podstawaDokumentu == -1)
        {
        fOpcjaZakonczona = false;
        }
        }
        }
        else
        {
        MessageBox.Show("Dokument nie powstał na podstawie zamówienia od klienta. Zmiana statusu niemożliwa", "Info", MessageBoxButtons.OK, MessageBoxIcon.Error);
        fOpcjaZakonczona = false;
        }
        }
        else
        {
        MessageBox.Show("Dokument nie powstał na podstawie dokumentu z Subiekta", "Info", MessageBoxButtons.OK,
        MessageBoxIcon.Error);
        fOpcjaZakonczona = false;
        }
        }
        else
        {
        MessageBox.Show("Opcja działa jedynie z aktywną sferą dla SubiektaGT", "Info", MessageBoxButtons.OK,
        MessageBoxIcon.Warning);
        fOpcjaZakonczona = false;
        }
        }
        else if (int.Parse(dtStatusy.Rows[wierszStatusuPoId(statusIDaktualnie)]
        ["rekl_status_robic_mm"].ToString()) == 1)
        {
        // TransferForm gets this form and the complaint id; only an OK result lets the status
        // change.
        TransferForm frm = new TransferForm(this, int.Parse(ComplaintsGrid.CurrentRow.Cells["id"].Value.ToString()));
        frm.ShowDialog();
        if (frm.DialogResult == DialogResult.OK)
        {
        fOpcjaZakonczona = true;
        }
        else
        {
        fOpcjaZakonczona = false;
        }
        }
        }

        // zmienStatus takes the target status id and the complaint id from the first grid column.
        // A false result skips all follow-up steps and leads to the message at the end.
        if (fOpcjaZakonczona)
        {
            if (zmienStatus(statusIDaktualnie, int.Parse(ComplaintsGrid.CurrentRow.Cells[0].Value.ToString())))
            {

                // Read before the grid is reloaded. rekla_id keys all the updates below, and
                // tw_nazwa is passed to the e-mail form.
                int rekla_id = int.Parse(ComplaintsGrid.CurrentRow.Cells["id"].Value.ToString());
                string tw_nazwa = ComplaintsGrid.CurrentRow.Cells["tw_nazwa"].Value.ToString();




                // The same helper instance is reused by the courier branch below for its own
                // reloads.
                obslugaKomorki klawisze = new obslugaKomorki();
                klawisze.zapamietajCele(ComplaintsGrid);
                odswiezSql();
                klawisze.przywrocCele(ComplaintsGrid);

                // Stores in staryStatus the index of the selected menu item. If no item is
                // selected, the old value stays; if several are selected, the last one wins.
                for (int index = 0; index < menu.Items.Count; index++)
                {
                    
                    if (menu.Items[index].Selected)
                    {
                        staryStatus = index;
                    }
                }


                // For final statuses, the closing-notes dialog starts with empty notes. Only an OK
                // result saves them, with single quotes doubled so the text fits inside the SQL
                // string literals. The completion date below is written either way.
                if (bool.Parse(dtStatusy.Rows[wierszStatusuPoId(statusIDaktualnie)]
                    ["rekl_status_konczacy"].ToString()))
                    
                {

                    fmOdbiorOdDostawcy fdost = new fmOdbiorOdDostawcy();
                    fdost.uwaga1 = "";
                    fdost.uwaga2 = "";
                    fdost.ShowDialog();

                    if (fdost.DialogResult == DialogResult.OK)
                    {
                        SqlString = "update pelromex_rekl_nag set rekl_odb_sposobRozpatrzenia='" + (fdost.uwaga1 ?? "").Replace("'", "''")
                            + "',rekl_odb_uzasadnienie='" + (fdost.uwaga2 ?? "").Replace("'", "''")
                            + "' where rekl_nag_id=" + rekla_id;

                        SqlService.wykonajNonQuery(SqlString);  

                    }

                    // Writes the local time as a yyyy-MM-dd HH:mm:ss string literal;
                    // SqlService.czyBlad then reports whether this update failed.
                    string sqlkomendastat =
                     "update pelromex_rekl_nag set rekl_data_wykonania='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'" +
                        " where rekl_nag_id=" + rekla_id.ToString();
                    SqlService.wykonajNonQuery(sqlkomendastat);
                    
                    if (SqlService.czyBlad)
                    {
                        MessageBox.Show("Nie udało się zapisać daty zakończenia zlecenia reklamacyjnego.\n" +
                            SqlService.ostatniBladText, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                           // For a final status, courier shipping always goes to the end customer.
                           // Outside demo mode it needs hasSubscription, while in demo mode the
                           // packing form opens without that check; each reload keeps the grid
                           // cell position.
                           if (int.Parse(dtStatusy.Rows[wierszStatusuPoId(statusIDaktualnie)]
                               ["rekl_wysylac_kurierem"].ToString()) == 1)
                           {
                               if (demoMode == false)
                               {
                                   if (hasSubscription)
                                   {
                                       fmSpakujTowar fto = new fmSpakujTowar(SqlService,
                                           rekla_id, fmSpakujTowar.odbiorcaPaczki.klientKoncowy);

                                   fto.ShowDialog();
                                       klawisze.zapamietajCele(ComplaintsGrid);
                                       odswiezSql();
                                       klawisze.przywrocCele(ComplaintsGrid);
                                   }
                                   else
                                   {
                                       MessageBox.Show("Uwaga. Zmiana statusu na status kończący powoduje" +
                                       " wysłanie paczki poprzez kuriera.\nOpcja ta wymaga wykupienia abonamentu" +
                                       " na wsprcie techniczne. Paczka nie zostanie teraz wysłana.", "Info",
                                        MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                                   }
                               }
                               else
                               {
                                   fmSpakujTowar fto = new fmSpakujTowar(SqlService,
                                          rekla_id, fmSpakujTowar.odbiorcaPaczki.klientKoncowy);

                                   fto.ShowDialog();

                                   klawisze.zapamietajCele(ComplaintsGrid);
                                   odswiezSql();
                                   klawisze.przywrocCele(ComplaintsGrid);

                               }
                           }
                }
                }
                else if (int.Parse(dtStatusy.Rows[wierszStatusuPoId(statusIDaktualnie)]
                               ["rekl_wysylac_kurierem"].ToString()) == 1 && (bool.Parse(dtStatusy.Rows[wierszStatusuPoId(statusIDaktualnie)]
                    ["rekl_status_konczacy"].ToString()) == false))
                {
                    //wysyłamy kogoś  
                    int idKogo = int.Parse(dtStatusy.Rows[wierszStatusuPoId(statusIDaktualnie)]
                               ["rekl_status_kurierWysylacDo"].ToString());
                    fmSpakujTowar fto = new fmSpakujTowar(SqlService,
                    rekla_id, idKogo==1 ?
                      fmSpakujTowar.odbiorcaPaczki.klientKoncowy :
                      fmSpakujTowar.odbiorcaPaczki.dostawca);

                    fto.ShowDialog();
                    

                }

                
                // An e-mail notice is offered only when notifications are on and the status has
                // rekl_status_wysylac_smtp set. After the user agrees, the complaint header is
                // read again so the address and status text match the new status.
                if (uzywacPowiadomien) 
                   { 
                   if (bool.Parse(daneStatusuId(statusIDaktualnie)["rekl_status_wysylac_smtp"].ToString()))
                   {
                    if (MessageBox.Show("Czy wysłać powiadomienie poprzez e-mail??", "Zapytanie",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        CurrentComplaint = odczytajNaglowek(SqlService.polaczenie, rekla_id);
                            
                        if (CurrentComplaint.rekl_kl_email.Length > 0)
                            {
                            // If no HTML text is stored for the status, the body joins the form's
                            // naglowek, zawartosc and stopka in that order; otherwise the status
                            // HTML is sent as it is.
                            if (CurrentComplaint.rekl_status_opis_html == null)
                            {
                                fmWysylaniePowiadomienia fWys = new fmWysylaniePowiadomienia(CurrentComplaint.rekl_kl_email, naglowek + zawartosc + stopka, CurrentComplaint,
                                tw_nazwa);
                            fWys.ShowDialog();


                            }
                            else
                            {
                                fmWysylaniePowiadomienia fWys = new fmWysylaniePowiadomienia(CurrentComplaint.rekl_kl_email, CurrentComplaint.rekl_status_opis_html,CurrentComplaint,
                                tw_nazwa
                                );

                                fWys.ShowDialog();
                                }

                            }
                            else
                            {
                                // An empty customer address ends the notice step with this
                                // message; nothing is sent.
                                MessageBox.Show("Wysyłanie powiadomień jest aktywne, ale wybrany kontrahent nie ma wpisanego adresu e-mail!!!!",
                                    "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            }

                        }
                        }
                    }
               
            }
            else
            {
                // zmienStatus returned false. Users other than the boss are told that reusing an
                // earlier status is reserved for the Szef user; when czyUserSzef is set, nothing
                // is shown.
                if (czyUserSzef == false)
                {
                    MessageBox.Show("Zmiana statusu, na status który już był używany tylko dla użytkownika Szef.",
                    "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            
        }

    }
    }

}
