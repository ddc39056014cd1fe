/*
 * Tests cMisc helpers and the active user's rights: converting Mac-encoded characters, building a
 * period string from two years, and bulk loading a pipe-delimited file into a table in both the
 * internal and the web database. Each bulk-load test writes a temporary file, loads it, and reads
 * the rows back through Prufugrunnur. A finally block always deletes the file and every row whose
 * auðkenni starts with the run's random key, so a failed assertion leaves no data behind. A fresh
 * key per run keeps reruns from colliding with earlier rows.
 */
using System;
using System.Data;
using System.IO;
using ClassLibrary;
using Xunit;

namespace Geymsluskra.Tests
{
    public class MiscTests
    {
        /// <summary>
        /// Each case runs twice. The input must convert to the expected text, and the expected text
        /// must come back unchanged, so the conversion must leave correct Icelandic alone. In the
        /// last case both calls check that same rule.
        /// </summary>
        [Theory]
        // Mac-stafir lesnir sem Windows-1252 verða íslenskir stafir.
        [InlineData("Þj\u2014Ýskjalasafn \u00EAslands", "Þjóðskjalasafn Íslands")]
        [InlineData("Reykjav\u2019k \u2021 \u017Dg \u0153r g\u0161tu", "Reykjavík á ég úr götu")]
        [InlineData("\u00DFrot, \u00BEvi, \u00E0msir, \u00E7rni, \u00EEli, \u00F2lfur, \u2026gmundur, \u00AEgir, \u00DCAL, \u00A0mir, \u0192g",
                    "þrot, ævi, ýmsir, Árni, Óli, Úlfur, Ögmundur, Ægir, ÐAL, Ýmir, Ég")]
        // Réttur íslenskur texti helst óbreyttur, líka Ý í upphafi orðs og í hástöfum.
        [InlineData("Ýmis gögn frá Þjóðskjalasafni Íslands, DÝRAFIRÐI", "Ýmis gögn frá Þjóðskjalasafni Íslands, DÝRAFIRÐI")]
        public void MacStafirVerðaÍslenskirOgRétturTextiHelst(string strInn, string strÚt)
        {
            Assert.Equal(strÚt, cMisc.convertCharsMacToWin(strInn));
            Assert.Equal(strÚt, cMisc.convertCharsMacToWin(strÚt));
        }

        /// <summary>
        /// Both years give "from-to", and equal years collapse to one year. "0" or an empty string
        /// on one side leaves only the other year. "3000" paired with "0" gives an empty string, so
        /// that from-year is not shown on its own.
        /// </summary>
        [Theory]
        [InlineData("1950", "1972", "1950-1972")]
        [InlineData("1960", "1960", "1960")]
        [InlineData("1950", "0", "1950")]
        [InlineData("", "1972", "1972")]
        [InlineData("3000", "0", "")]
        [InlineData("", "", "")]
        public void TímabilÚrÁrumEðaAðeinsÞvíÁriSemTilEr(string strFrá, string strTil, string strTímabil)
        {
            Assert.Equal(strTímabil, cMisc.geraTímabil(strFrá, strTil));
        }

        [Fact]
        public void RéttindiVirksNotandaEruHeilHeitiÚrListaHans()
        {
            // The active user is expected to carry the operating system login name.
            cNotandi notandi = cNotandi.VirkurNotandi;
            Assert.Equal(Environment.UserName, notandi.Notendanafn);
            // Rights must match whole names. The four full names are found, while the prefix
            // "afhending" and an unknown name are not, so Réttindi_Exists is not a substring test.
            foreach (string strRéttindi in new[] { "afhending_breyta", "skráning_stadsetning", "skráningar_breyta", "vörslustilling_breyta" })
                Assert.True(notandi.Réttindi_Exists(strRéttindi), strRéttindi);
            Assert.False(notandi.Réttindi_Exists("afhending"));
            Assert.False(notandi.Réttindi_Exists("eyða_öllu"));
        }

        [Fact]
        public void FjöldahleðslaSkilarFjöldaLínaOgKemurÍStaðFyrriLínaSafnsins()
        {
            // Eight hex digits of a GUID make the key unique to this run. The LIKE-prefix queries
            // below also catch the -0001 and -0002 child keys.
            string strAuðkenni = "IS-PRF-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string strSkrá = @"c:\kyndill\prufa_" + Guid.NewGuid().ToString("N") + ".txt";
            try
            {
                // The same steps run against both connections. The internal one goes through
                // bulkLoad and the web one through bulkLoadYtri.
                foreach (string strTenging in new[] { Prufugrunnur.Innri, Prufugrunnur.Vefur })
                {
                    // Ids start 1000 above the current maximum, so the explicit ids in the file
                    // cannot clash with existing rows. For example, a maximum of 500 gives ids
                    // 1500, 1501 and 1502, and the read-back shows the rows keep them.
                    int iID = Convert.ToInt32(Prufugrunnur.gildi(strTenging, "SELECT IFNULL(MAX(`id`), 0) + 1000 FROM `pontun`"));
                    // Eins og frmForskoða skrifar: | milli reita, # og línuskil eftir hverri línu nema þeirri síðustu, \N er NULL.
                    File.WriteAllText(strSkrá,
                        iID + "|" + strAuðkenni + "|Mynd af bréfi|2|1|2024-05-06 07:08:09#" + Environment.NewLine +
                        (iID + 1) + "|" + strAuðkenni + "-0001|Ljósrit, tvö blöð|1|1|\\N#" + Environment.NewLine +
                        (iID + 2) + "|" + strAuðkenni + "-0002|Síðasta lína|3|1|2024-05-06 07:08:09#");

                    // Null passes no column table. The next test shows a DataTable that places
                    // fields into named columns.
                    int iFjöldi = strTenging == Prufugrunnur.Innri
                        ? cMisc.bulkLoad(strSkrá, strAuðkenni, "pontun", null)
                        : cMisc.bulkLoadYtri(strSkrá, strAuðkenni, "pontun");
                    // The return value is the number of lines loaded. The last line has no
                    // trailing line break and still counts, giving 3.
                    Assert.Equal(3, iFjöldi);

                    DataTable dt = Prufugrunnur.sækja(strTenging,
                        "SELECT * FROM `pontun` WHERE `auðkenni` LIKE CONCAT(@a, '%') ORDER BY `id`", ("@a", strAuðkenni));
                    Assert.Equal(3, dt.Rows.Count);
                    Assert.Equal(iID + 1, Convert.ToInt32(dt.Rows[1]["id"]));
                    Assert.Equal("Ljósrit, tvö blöð", dt.Rows[1]["lýsing"]);
                    // The \N field was stored as NULL and reads back as DBNull.Value.
                    Assert.Equal(DBNull.Value, dt.Rows[1]["dags_skráð"]);
                    Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9), dt.Rows[2]["dags_skráð"]);

                    // Safnið vistað aftur (ný id): línur þess koma í stað þeirra sem fyrir voru.
                    File.WriteAllText(strSkrá, (iID + 10) + "|" + strAuðkenni + "-0001|Aftur|1|1|\\N#");
                    // The reload passes the same collection key with a single line. Afterwards
                    // only one row matches the prefix, so the old rows for the key and its -0001
                    // and -0002 children were removed before the insert, not merely the rows with
                    // keys found in the file.
                    int iAftur = strTenging == Prufugrunnur.Innri
                        ? cMisc.bulkLoad(strSkrá, strAuðkenni, "pontun", null)
                        : cMisc.bulkLoadYtri(strSkrá, strAuðkenni, "pontun");
                    Assert.Equal(1, iAftur);
                    // COUNT(*) comes back as a long, hence 1L.
                    Assert.Equal(1L, Prufugrunnur.gildi(strTenging,
                        "SELECT COUNT(*) FROM `pontun` WHERE `auðkenni` LIKE CONCAT(@a, '%')", ("@a", strAuðkenni)));
                }
            }
            finally
            {
                // The file and the rows of both databases are removed whether or not the
                // assertions passed.
                File.Delete(strSkrá);
                foreach (string strTenging in new[] { Prufugrunnur.Innri, Prufugrunnur.Vefur })
                    Prufugrunnur.keyra(strTenging, "DELETE FROM `pontun` WHERE `auðkenni` LIKE CONCAT(@a, '%')", ("@a", strAuðkenni));
            }
        }

        [Fact]
        public void FjöldahleðslaMeðTöfluSeturReitiÍDálkaHennar()
        {
            string strAuðkenni = "IS-PRF-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string strSkrá = @"c:\kyndill\prufa_" + Guid.NewGuid().ToString("N") + ".txt";
            // Dálkar í annarri röð en í töflunni skráningar_staðsetningar; sá fyrsti er texti.
            DataTable dt = new DataTable();
            // The column list sets the field order of each file line: staðsetning, auðkenni,
            // skráning, dags_skráð. This is not the order of the table's own columns.
            dt.Columns.Add("staðsetning");
            dt.Columns.Add("auðkenni");
            dt.Columns.Add("skráning", typeof(int));
            dt.Columns.Add("dags_skráð", typeof(DateTime));
            try
            {
                File.WriteAllText(strSkrá,
                    "02 216 000 0001|" + strAuðkenni + "|424242|2024-05-06 07:08:09#" + Environment.NewLine +
                    "02 216 000 0002|" + strAuðkenni + "-0001|424243|2024-05-06 07:08:09#");
                // Two lines go in, so the count must be 2.
                Assert.Equal(2, cMisc.bulkLoad(strSkrá, strAuðkenni, "skráningar_staðsetningar", dt));
                DataTable dtÚt = Prufugrunnur.sækja(Prufugrunnur.Innri,
                    "SELECT `staðsetning`, `skráning`, `virk` FROM `skráningar_staðsetningar` WHERE `auðkenni` LIKE CONCAT(@a, '%') ORDER BY `skráning`",
                    ("@a", strAuðkenni));
                Assert.Equal(2, dtÚt.Rows.Count);
                // A text field with embedded spaces survives whole in its named column.
                Assert.Equal("02 216 000 0001", dtÚt.Rows[0]["staðsetning"]);
                Assert.Equal("02 216 000 0002", dtÚt.Rows[1]["staðsetning"]);
                Assert.Equal(424243, Convert.ToInt32(dtÚt.Rows[1]["skráning"]));
                // virk is not among the file's fields, yet the loaded row reads as true.
                Assert.True(Convert.ToBoolean(dtÚt.Rows[1]["virk"]));
            }
            finally
            {
                File.Delete(strSkrá);
                // Only the internal database is cleaned, because this test loads only there.
                Prufugrunnur.keyra(Prufugrunnur.Innri, "DELETE FROM `skráningar_staðsetningar` WHERE `auðkenni` LIKE CONCAT(@a, '%')", ("@a", strAuðkenni));
            }
        }
    }
}
