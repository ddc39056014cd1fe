using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;

namespace ClassLibrary
{
    /// <summary>Ýmis hjálparföll: textabreytingar, tímabil og fjöldahleðsla skráa í gagnagrunn.</summary>
    public static class cMisc
    {
        // Íslenskir stafir úr Mac-skrám (Mac Icelandic) sem lesnir voru sem Windows-1252: hver
        // Mac-bæti birtist sem Windows-stafurinn sama bætis. Þ (0xDE) er eins í báðum.
        static readonly Dictionary<char, char> m_dicMacTilWin = new Dictionary<char, char>
        {
            { '\u2021', 'á' }, { '\u017D', 'é' }, { '\u2019', 'í' }, { '\u2014', 'ó' }, { '\u0161', 'ö' },
            { '\u0153', 'ú' }, { '\u00E0', 'ý' }, { '\u00DF', 'þ' }, { '\u00BE', 'æ' },
            { '\u00E7', 'Á' }, { '\u0192', 'É' }, { '\u00EA', 'Í' }, { '\u00EE', 'Ó' }, { '\u2026', 'Ö' },
            { '\u00F2', 'Ú' }, { '\u00A0', 'Ý' }, { '\u00DC', 'Ð' }, { '\u00AE', 'Æ' },
        };

        /// <summary>
        /// Lagar íslenska stafi í texta úr Mac-skrám (FileMaker) sem lesinn var sem Windows-1252.
        /// Mac-ð birtist sem Ý; Ý verður því ð þar sem það kemur á eftir lágstaf (ð hefst aldrei orð),
        /// svo rétt Ý í upphafi orðs eða í hástafaorðum helst. Réttur íslenskur texti breytist ekki.
        /// </summary>
        public static string convertCharsMacToWin(string strTexti)
        {
            char[] arrStafir = strTexti.ToCharArray();
            for (int i = 0; i < arrStafir.Length; i++)
            {
                char c;
                if (m_dicMacTilWin.TryGetValue(arrStafir[i], out c))
                    arrStafir[i] = c;
                else if (arrStafir[i] == 'Ý' && i > 0 && char.IsLower(arrStafir[i - 1]))
                    arrStafir[i] = 'ð';
            }
            return new string(arrStafir);
        }

        /// <summary>
        /// Tímabil úr frá- og til-ári: "1950-1972", eitt ár ef aðeins annað er til eða þau eru jöfn,
        /// annars tómt. Autt ár, "0" og "3000" (upphafsgildi leitar að árum) teljast ekki ár.
        /// </summary>
        public static string geraTímabil(string strFrá, string strTil)
        {
            string strF = strFrá == null ? string.Empty : strFrá.Trim();
            string strT = strTil == null ? string.Empty : strTil.Trim();
            bool bFrá = erÁr(strF);
            bool bTil = erÁr(strT);
            if (bFrá && bTil)
                return strF == strT ? strF : strF + "-" + strT;
            if (bFrá)
                return strF;
            if (bTil)
                return strT;
            return string.Empty;
        }

        static bool erÁr(string strÁr)
        {
            return strÁr != string.Empty && strÁr != "0" && strÁr != "3000";
        }

        /// <summary>
        /// Texti fyrir slóð á myndaþjóni: stafir án broddsstafa (ð→d, þ→th, æ→ae), bil verða undirstrik.
        /// </summary>
        public static string geraUtlenskt(string strTexti)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in strTexti.Normalize(NormalizationForm.FormD))
            {
                switch (c)
                {
                    case 'ð': sb.Append('d'); break;
                    case 'Ð': sb.Append('D'); break;
                    case 'þ': sb.Append("th"); break;
                    case 'Þ': sb.Append("Th"); break;
                    case 'æ': sb.Append("ae"); break;
                    case 'Æ': sb.Append("Ae"); break;
                    case ' ': sb.Append('_'); break;
                    default:
                        if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                            sb.Append(c);
                        break;
                }
            }
            return sb.ToString();
        }

        /// <summary>Bætir línunni strLína aftan við textann (nýrri línu á undan ef textinn er ekki tómur).</summary>
        public static string strAddLine(string strTexti, string strLína)
        {
            if (string.IsNullOrEmpty(strTexti))
                return strLína;
            return strTexti + "\r\n" + strLína;
        }

        /// <summary>
        /// Hleður skránni strSkrá í töfluna strTafla í innri grunninum, í stað fyrri lína sama
        /// safns (auðkennið strAuðkenni og allt undir því). Skilar fjölda lína sem hlaðið var.
        /// dt, ef gefin, segir hvaða dálkum reitir skrárinnar svara til (í röð dálka hennar).
        /// </summary>
        public static int bulkLoad(string strSkrá, string strAuðkenni, string strTafla, DataTable dt)
        {
            return hlaða(cTenging.Innri, strSkrá, strAuðkenni, strTafla, dt);
        }

        /// <summary>Eins og bulkLoad, inn í vefeintakið (ytri grunninn).</summary>
        public static int bulkLoadYtri(string strSkrá, string strAuðkenni, string strTafla)
        {
            return hlaða(cTenging.Vefur, strSkrá, strAuðkenni, strTafla, null);
        }

        // Skráin: reitir aðskildir með |, hver lína endar á # og línuskilum (nema sú síðasta á #
        // einu), \N er NULL. Línur eru lesnar að #; línuskilin sem fylgja lenda fremst í fyrsta reit
        // næstu línu og eru tekin af honum. Reitirnir fylgja dálkum dt, annars dálkum töflunnar.
        static int hlaða(string strTengistrengur, string strSkrá, string strAuðkenni, string strTafla, DataTable dt)
        {
            string strTaflan = taflaFjöldahleðslu(strTafla);
            string[] arrDálkar = dt != null
                ? dt.Columns.Cast<DataColumn>().Select(d => d.ColumnName).ToArray()
                : cTenging.sækja(strTengistrengur,
                    "SELECT `COLUMN_NAME` FROM information_schema.`COLUMNS` WHERE `TABLE_SCHEMA` = DATABASE() AND `TABLE_NAME` = @tafla " +
                    "ORDER BY `ORDINAL_POSITION`", ("@tafla", strTaflan)).Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
            cTenging.keyra(strTengistrengur,
                "DELETE FROM `" + strTaflan + "` WHERE `auðkenni` = @audkenni OR `auðkenni` LIKE CONCAT(@audkenni, '-%')",
                ("@audkenni", strAuðkenni));
            return cTenging.keyra(strTengistrengur,
                "LOAD DATA LOCAL INFILE @skra INTO TABLE `" + strTaflan + "` CHARACTER SET utf8mb4 " +
                "FIELDS TERMINATED BY '|' LINES TERMINATED BY '#' " +
                "(@fyrsti" + string.Concat(arrDálkar.Skip(1).Select(d => ", `" + d + "`")) + ") " +
                "SET `" + arrDálkar[0] + "` = TRIM(LEADING '\\n' FROM TRIM(LEADING '\\r' FROM @fyrsti))",
                ("@skra", strSkrá));
        }

        // Töflurnar sem skrár eru hlaðnar í.
        static string taflaFjöldahleðslu(string strTafla)
        {
            switch (strTafla)
            {
                case "skráningar": return "skráningar";
                case "skráningar_staðsetningar": return "skráningar_staðsetningar";
                case "pontun": return "pontun";
                default: throw new ArgumentException("Ekki er hlaðið í töfluna " + strTafla, "strTafla");
            }
        }

        /// <summary>Setur auðkennið strAuðkenni á viðgerðarskýrsluna strID.</summary>
        public static void uppFæraAuðkenniViðgerð(string strAuðkenni, string strID)
        {
            cTenging.keyra(cTenging.Innri, "UPDATE `viðgerðir` SET `auðkenni` = @audkenni WHERE CAST(`id` AS CHAR) = @id",
                ("@audkenni", strAuðkenni), ("@id", strID));
        }
    }
}
