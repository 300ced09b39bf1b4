/*
 * Exercises two list-and-edit screens end to end: the reference list's add, edit, search and
 * delete flow, and the trainer list's loading of the edit form. Private controls are reached with
 * alan, and row clicks are raised by calling the grid's CellClick handler through cagir. Each edit
 * form is picked up with acik after the button that opens it. Confirmation prompts are answered by
 * arming cevapla before the click that shows them, and the mesajKutusu text afterwards tells which
 * branch ran.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static uyeTakip.Tests.ekranYardimcisi;

namespace uyeTakip.Tests
{
    public class ekranTestleri
    {
        [Fact]
        public void referansEklenirDuzenlenirVeUyeBaglariylaSilinir()
        {
            referanslar liste = new referanslar();
            liste.Show();
            alan<Button>(liste, "yeniEklebutton").PerformClick();
            referansDuzenleEkle duzenle = acik<referansDuzenleEkle>();
            duzenle.referanstextBox.Text = "Doktor Ahmet";
            duzenle.kaydetGuncellebutton.PerformClick();
            DataGridView tablo = alan<DataGridView>(liste, "referanslarDataGridView");
            // Column 2 holds the reference text and column 0 its id, which links a member to this
            // reference so that removal of member links can be checked.
            DataGridViewRow satir = tablo.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[2].Value.ToString() == "Doktor Ahmet");
            vt("INSERT INTO uyeReferanslar (uye_no, referans) VALUES ('R1', @p0)", satir.Cells[0].Value);

            // Clicking a cell selects the row for the edit and delete buttons that follow.
            cagir(liste, "referanslarDataGridView_CellClick", tablo, new DataGridViewCellEventArgs(2, satir.Index));
            alan<Button>(liste, "duzenlebutton").PerformClick();
            duzenle = acik<referansDuzenleEkle>();
            Assert.Equal("Doktor Ahmet", duzenle.referanstextBox.Text);
            duzenle.referanstextBox.Text = "Doktor Ahmet Kaya";
            duzenle.kaydetGuncellebutton.PerformClick();
            // The lower-case partial text is expected to filter the grid down to the renamed row
            // alone, so the search must match case-insensitively anywhere inside the text.
            alan<TextBox>(liste, "referansAratextBox").Text = "ahmet k";
            Assert.Equal("Doktor Ahmet Kaya", tablo.Rows.Cast<DataGridViewRow>().Single().Cells[2].Value);

            // Answering No must keep the row and report that nothing was deleted.
            cevapla(DialogResult.No);
            alan<Button>(liste, "kaldirbutton").PerformClick();
            Assert.Equal("Referans Silinmedi", mesajKutusu.aciklama);
            cevapla(DialogResult.Yes);
            alan<Button>(liste, "kaldirbutton").PerformClick();
            Assert.Equal(0, tablo.Rows.Count);
            Assert.Equal(0L, Convert.ToInt64(vt("SELECT COUNT(*) FROM uyeReferanslar WHERE uye_no='R1'")));
            // With the grid now empty, a confirmed delete is still expected to report that nothing
            // was deleted.
            cevapla(DialogResult.Yes);
            alan<Button>(liste, "kaldirbutton").PerformClick();
            Assert.Equal("Referans Silinmedi", mesajKutusu.aciklama);
            tumunuKapat();
        }

        [Fact]
        public void egitmenListesiSatirlariGosterirDuzenleSeciliEgitmeniYukler()
        {
            vt("INSERT INTO EGITMENLER (ADI, SOYADI, TELEFON, ADRES, EKLENMETARIHI, GUNCELLEMETARIHI, RENK, RANDEVUSIRA, DURUM) VALUES ('Zeynep', 'Kara', '5553332211', 'Ankara', '2026-01-02', '2026-02-03', '#FF8000', 7, 1)");
            egitmenler liste = new egitmenler();
            liste.Show();
            DataGridViewRow satir = liste.egitmenlerDataGridView.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["ADI"].Value.ToString() == "Zeynep");
            cagir(liste, "egitmenlerDataGridView_CellClick", liste.egitmenlerDataGridView, new DataGridViewCellEventArgs(0, satir.Index));
            liste.duzenlebutton.PerformClick();
            egitmenDuzenleEkle duzenle = acik<egitmenDuzenleEkle>();
            Assert.Equal("Eğitmeni Güncelle", duzenle.Text);
            Assert.Equal("Kara", alan<TextBox>(duzenle, "egitmenSoyaditextBox").Text);
            // ToHtml turns the label colour back into hex, so this checks that the stored colour
            // round-trips unchanged.
            Assert.Equal("#FF8000", System.Drawing.ColorTranslator.ToHtml(alan<Label>(duzenle, "secilenRenklabel").BackColor));
            tumunuKapat();
        }
    }
}
