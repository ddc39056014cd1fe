/*
 * Integration tests for the static queries and the save of cAfhendingaskra, run against the
 * internal database through Prufugrunnur. Each test takes a year from óNotaðÁr so that the
 * per-year queries see only its own rows. It creates records through nýAfhending or nýRót, which
 * remember the new ids, and Dispose deletes those ids afterwards. The helpers sækja, gildi and
 * keyra bind their extra arguments in order as @a, @b, @c through Prufugrunnur.röð.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ClassLibrary;
using Xunit;

namespace Geymsluskra.Tests
{
    /// <summary>
    /// Reglurnar sem afhendingaskráin hvílir á, keyrðar á MariaDB. Hvert próf býr til sín eigin gögn
    /// (ár sem enginn notar, heiti með Guid) og eyðir afhendingunum sínum á eftir.
    /// </summary>
    public class AfhendingarTests : IDisposable
    {
        /// <summary>
        /// Ids of afhendingaskrá rows made by nýAfhending; Dispose removes each one together with
        /// its link, location and þrotabú rows.
        /// </summary>
        readonly List<int> m_lstAfhendingar = new List<int>();
        /// <summary>
        /// Ids of skráningar rows inserted by nýRót; Dispose deletes them first.
        /// </summary>
        readonly List<int> m_lstRætur = new List<int>();

        [Fact]
        public void NæstaNúmerÁrsinsEr0ÍTómuÁriOgAnnarsHæstaNúmerið()
        {
            int iÁr = óNotaðÁr();
            Assert.Equal(0, cAfhendingaskra.sækjaHæstaAfhnrAr(iÁr));

            nýAfhending(iÁr, 3, "Þriðja");
            nýAfhending(iÁr, 41, "Fjörutíu og fyrsta");
            nýAfhending(iÁr, 7, "Sjöunda");
            // This row is in the next year, which óNotaðÁr also keeps free, so it must not count:
            // the highest of 3, 41 and 7 is 41, not 90.
            nýAfhending(iÁr + 1, 90, "Næsta ár");

            Assert.Equal(41, cAfhendingaskra.sækjaHæstaAfhnrAr(iÁr));
        }

        [Fact]
        public void ÁrOgNúmerFinnaAfhendingunaOgVistaUppfærirHanaÁStaðinn()
        {
            int iÁr = óNotaðÁr();
            // The Guid makes the heading unique, so the heiti read back can only belong to this
            // record.
            cAfhendingaskra afh = nýAfhending(iÁr, 12, "Ævisöguritari " + Guid.NewGuid());
            // Number 13 next to 12 shows that the lookup matches the number exactly; number 14
            // must give no rows.
            nýAfhending(iÁr, 13, "Önnur");
            Assert.NotEqual(0, afh.ID);

            DataTable dt = cAfhendingaskra.sækjaIDfraAriNrDataTable(iÁr, 12);
            Assert.Single(dt.Rows);
            Assert.Equal(afh.ID, Convert.ToInt32(dt.Rows[0]["ID"]));
            Assert.Equal(afh.Heiti, dt.Rows[0]["heiti"]);
            Assert.Empty(cAfhendingaskra.sækjaIDfraAriNrDataTable(iÁr, 14).Rows);

            // Vista á lesinni afhendingu uppfærir hana, setur ekki inn aðra.
            cAfhendingaskra lesin = new cAfhendingaskra(afh.ID);
            lesin.FráÁr = "1950";
            lesin.Vista(1);
            Assert.Single(cAfhendingaskra.sækjaIDfraAriNrDataTable(iÁr, 12).Rows);
            // Reading the record again by id confirms that the new start year reached the
            // database.
            Assert.Equal("1950", new cAfhendingaskra(afh.ID).FráÁr);
        }

        [Fact]
        public void ÞrotabúVistastÁAfhendingunaOgEyðastAðeinsAfHenni()
        {
            int iÁr = óNotaðÁr();
            cAfhendingaskra afh = nýAfhending(iÁr, 1, "Þrotabú");
            cAfhendingaskra önnur = nýAfhending(iÁr, 2, "Annað þrotabú");

            // Dates are passed and stored as dd.MM.yyyy text; the shelf metres 12.5 come back as a
            // decimal.
            cAfhendingaskra.VistaGjaldþrot(1, afh.ID, "Þrotabú Ölgerðarinnar ehf.", "01.02.2003", 12.5);
            cAfhendingaskra.VistaGjaldþrot(1, afh.ID, "Þrotabú Æðarvarps hf.", "15.11.2010", 0.75);
            cAfhendingaskra.VistaGjaldþrot(1, önnur.ID, "Þrotabú Íshúss sf.", "30.06.1999", 3);

            DataTable dt = sækja("SELECT `heiti`, `skiptalok`, `hillumetrar` FROM `þrotabú` WHERE `afhending` = @a ORDER BY `id`", afh.ID);
            Assert.Equal(new[] { "Þrotabú Ölgerðarinnar ehf.", "Þrotabú Æðarvarps hf." }, dt.Rows.Cast<DataRow>().Select(r => r["heiti"].ToString()));
            Assert.Equal("01.02.2003", dt.Rows[0]["skiptalok"]);
            Assert.Equal(12.5m, Convert.ToDecimal(dt.Rows[0]["hillumetrar"]));

            // Deletion is by afhending id only, so the row of the other afhending must survive.
            cAfhendingaskra.eyðaÞrotabúumFráAfhendingu(afh.ID);
            Assert.Empty(sækja("SELECT `id` FROM `þrotabú` WHERE `afhending` = @a", afh.ID).Rows);
            Assert.Single(sækja("SELECT `id` FROM `þrotabú` WHERE `afhending` = @a", önnur.ID).Rows);
        }

        [Fact]
        public void StaðsetningasaganGeymirBrettanúmerOgFyrriStaðsetningar()
        {
            cAfhendingaskra afh = nýAfhending(óNotaðÁr(), 5, "Á brettum");
            // Staðsetningar tengdar eins og cStaðsetning.Skráning_AddAfhending gerir; sú fyrri síðan tekin af.
            keyra("INSERT INTO `afhendingar_staðsetningar` (`afhending`, `staðsetning`, `virk`, `hver_skráði`, `dags_skráð`) VALUES (@a, '00 000 000 0000', 1, '1', NOW() - INTERVAL 1 DAY)", afh.ID);
            keyra("INSERT INTO `afhendingar_staðsetningar` (`afhending`, `staðsetning`, `virk`, `hver_skráði`, `dags_skráð`) VALUES (@a, '02 216 000 0000', 1, '1', NOW())", afh.ID);

            // Box number 17 goes to the first location; after that location is made inactive,
            // number 4 goes to the second.
            cAfhendingaskra.uppfæraAfhendinguVegnaBrettaNumers(afh.ID, "17", "00 000 000 0000");
            keyra("UPDATE `afhendingar_staðsetningar` SET `virk` = 0, `dags_breytt` = NOW() WHERE `afhending` = @a AND `staðsetning` = '00 000 000 0000'", afh.ID);
            cAfhendingaskra.uppfæraAfhendinguVegnaBrettaNumers(afh.ID, "4", "02 216 000 0000");
            // Tómt brettanúmer (auður reitur) tekur númerið af; óvirka staðsetningin heldur sínu.
            cAfhendingaskra.uppfæraAfhendinguVegnaBrettaNumers(afh.ID, "", "00 000 000 0000");

            // Both locations are listed, the inactive one included, in the order they were
            // registered; the first keeps 17 because the blank number was aimed at an inactive
            // location.
            DataTable saga = cAfhendingaskra.sækjaStaðsetningarSögu(afh.ID);
            Assert.Equal(new[] { "00 000 000 0000", "02 216 000 0000" }, saga.Rows.Cast<DataRow>().Select(r => r["staðsetning"].ToString()));
            Assert.Equal(new[] { "17", "4" }, saga.Rows.Cast<DataRow>().Select(r => r["brettanúmer"].ToString()));
            // Kallandinn setur nafn notandans í hver_skráði.
            saga.Rows[0]["hver_skráði"] = "Guðrún Jónsdóttir";

            // Staðsetningar holds only active rows, and its column names are capitalised
            // differently from the history table.
            DataTable virkar = new cAfhendingaskra(afh.ID).Staðsetningar;
            Assert.Single(virkar.Rows);
            Assert.Equal("02 216 000 0000", virkar.Rows[0]["Staðsetning"]);
            Assert.Equal(4, Convert.ToInt32(virkar.Rows[0]["Brettanúmer"]));

            // A blank number on the active location clears it, so the column reads back as DBNull.
            cAfhendingaskra.uppfæraAfhendinguVegnaBrettaNumers(afh.ID, "", "02 216 000 0000");
            Assert.Equal(DBNull.Value, new cAfhendingaskra(afh.ID).Staðsetningar.Rows[0]["Brettanúmer"]);
        }

        [Fact]
        public void TímabilOgHeitiUppfærastEn3000Og0BreytaEngu()
        {
            cAfhendingaskra afh = nýAfhending(óNotaðÁr(), 8, "Gamalt heiti");
            // 1901–1999 is stored; the next call with 3000 and 0 is expected to leave both years
            // as they are.
            cAfhendingaskra.uppfæraTimabilAfhendingar(afh.ID, 1901, 1999);
            cAfhendingaskra.uppfæraTimabilAfhendingar(afh.ID, 3000, 0);
            // A heading with a slash and Icelandic letters must be stored unchanged.
            cAfhendingaskra.uppfæraHeitiAfhendingar(afh.ID, "Skjöl Þórðar / Bréf Önnu");

            cAfhendingaskra lesin = new cAfhendingaskra(afh.ID);
            Assert.Equal("1901", lesin.FráÁr);
            Assert.Equal("1999", lesin.TilÁr);
            Assert.Equal("Skjöl Þórðar / Bréf Önnu", lesin.Heiti);
        }

        [Fact]
        public void GeymsluskráTengistAfhendinguEinuSinniÞóHúnSéVistuðAfturOgTengslinEyðast()
        {
            int iÁr = óNotaðÁr();
            cAfhendingaskra afh = nýAfhending(iÁr, 9, "Safn");
            // A random eight-character part keeps the identifier unique for each run; the year and
            // the padded number 009 follow.
            string strAuðkenni = "IS-ÞÍ-" + Guid.NewGuid().ToString("N").Substring(0, 8) + "-" + iÁr + "-009";

            // Eins og vistun geymsluskrár: rótin sett inn, tengd, síðan eytt og sett inn aftur með nýju id.
            int iRót = nýRót(strAuðkenni, "Skjalasafn Þóru á Ökrum", "1900-1950");
            // The link is found by year and number, not by afhending id.
            cAfhendingaskra.uppfæraAfhendingVegnaGeymsluskráar(iÁr, 9, strAuðkenni, iRót);
            keyra("DELETE FROM `skráningar` WHERE `id` = @a", iRót);
            iRót = nýRót(strAuðkenni, "Skjalasafn Þóru á Ökrum", "1899-1951");
            // Linking the same identifier again with the new root id must replace the link, not
            // add one: a single row remains, showing the later tímabil.
            cAfhendingaskra.uppfæraAfhendingVegnaGeymsluskráar(iÁr, 9, strAuðkenni, iRót);

            DataTable dt = new cAfhendingaskra(afh.ID).Geymsluskrár;
            Assert.Single(dt.Rows);
            Assert.Equal(strAuðkenni, dt.Rows[0]["skraning"]);
            Assert.Equal("Skjalasafn Þóru á Ökrum", dt.Rows[0]["heiti"]);
            Assert.Equal("1899-1951", dt.Rows[0]["tímabil"]);

            // Removing links by identifier leaves Geymsluskrár empty.
            cAfhendingaskra.eyðaTengslumSkraningar(strAuðkenni);
            Assert.Empty(new cAfhendingaskra(afh.ID).Geymsluskrár.Rows);
        }

        int nýRót(string strAuðkenni, string strHeiti, string strTímabil)
        {
            keyra("INSERT INTO `skráningar` (`auðkenni`, `heiti`, `tímabil`, `upplýsingastig`) VALUES (@a, @b, @c, 'Afhending')", strAuðkenni, strHeiti, strTímabil);
            // MAX(id) picks the newest row when the same identifier has been inserted more than
            // once.
            int id = Convert.ToInt32(gildi("SELECT MAX(`id`) FROM `skráningar` WHERE `auðkenni` = @a", strAuðkenni));
            m_lstRætur.Add(id);
            return id;
        }

        cAfhendingaskra nýAfhending(int iÁr, int iNr, string strHeiti)
        {
            cAfhendingaskra afh = new cAfhendingaskra { Afhendingaár = iÁr, Afhendinganúmer = iNr, Heiti = strHeiti, Vörslustofnun = 1 };
            afh.Vista(1);
            m_lstAfhendingar.Add(afh.ID);
            return afh;
        }

        /// <summary>Ár (og næsta ár á eftir) sem engin afhending hefur.</summary>
        internal static int óNotaðÁr()
        {
            // Seeded from a Guid so that two instances created together do not repeat each other's
            // years.
            Random r = new Random(Guid.NewGuid().GetHashCode());
            while (true)
            {
                // The upper bound is exclusive, so years run from 1000 to 3997 and the checked
                // next year is at most 3998; the import tests use years from 5000 up.
                int iÁr = r.Next(1000, 3998);
                // Both the year and the one after it must be empty, because the first test also
                // writes to iÁr + 1.
                if (Convert.ToInt32(gildi("SELECT COUNT(*) FROM `afhendingaskrá` WHERE `afhendingaar` IN (@a, @a + 1)", iÁr)) == 0)
                    return iÁr;
            }
        }

        /// <summary>Keyrir SQL á innri grunni með gildunum arrGildi sem @a, @b, @c …</summary>
        internal static DataTable sækja(string strSql, params object[] arrGildi)
        {
            return Prufugrunnur.sækja(Prufugrunnur.Innri, strSql, Prufugrunnur.röð(arrGildi));
        }

        internal static object gildi(string strSql, params object[] arrGildi)
        {
            return Prufugrunnur.gildi(Prufugrunnur.Innri, strSql, Prufugrunnur.röð(arrGildi));
        }

        internal static void keyra(string strSql, params object[] arrGildi)
        {
            Prufugrunnur.keyra(Prufugrunnur.Innri, strSql, Prufugrunnur.röð(arrGildi));
        }

        public void Dispose()
        {
            // The link, location and þrotabú rows are removed before the afhendingaskrá row they
            // point at, so no row is left referring to a deleted id.
            foreach (int id in m_lstRætur)
                keyra("DELETE FROM `skráningar` WHERE `id` = @a", id);
            foreach (int id in m_lstAfhendingar)
            {
                keyra("DELETE FROM `afhendingar_skraningar` WHERE `afhending` = @a", id);
                keyra("DELETE FROM `afhendingar_staðsetningar` WHERE `afhending` = @a", id);
                keyra("DELETE FROM `þrotabú` WHERE `afhending` = @a", id);
                keyra("DELETE FROM `afhendingaskrá` WHERE `id` = @a", id);
            }
        }
    }
}
