using System;
using System.Data;
using System.Linq;

namespace ClassLibrary
{
    /// <summary>
    /// Notandi forritsins (taflan notendur). Virki notandinn er sá sem ber notendanafn
    /// stýrikerfisnotandans; réttindi hans eru listi réttindaheita aðskilinn með kommum.
    /// </summary>
    public class cNotandi
    {
        static cNotandi m_virkurNotandi;

        public int ID { get; private set; }
        public string Nafn { get; private set; }
        public string Notendanafn { get; private set; }
        public int VörslustofnunID { get; private set; }
        public string Réttindi { get; private set; }

        cNotandi(DataRow dr)
        {
            ID = Convert.ToInt32(dr["id"]);
            Nafn = dr["nafn"].ToString();
            Notendanafn = dr["notendanafn"].ToString();
            VörslustofnunID = Convert.ToInt32(dr["vörslustofnun"]);
            Réttindi = dr["réttindi"].ToString();
        }

        /// <summary>Notandinn sem notendanafn stýrikerfisins vísar á, sóttur einu sinni.</summary>
        public static cNotandi VirkurNotandi
        {
            get
            {
                if (m_virkurNotandi == null)
                {
                    DataTable dt = cTenging.sækja(cTenging.Innri,
                        "SELECT `id`, `nafn`, `notendanafn`, `vörslustofnun`, `réttindi` FROM `notendur` WHERE `notendanafn` = @notendanafn",
                        ("@notendanafn", Environment.UserName));
                    if (dt.Rows.Count == 0)
                        throw new InvalidOperationException("Notandinn " + Environment.UserName + " er ekki skráður í töfluna notendur (keyrið db/setup.sh).");
                    m_virkurNotandi = new cNotandi(dt.Rows[0]);
                }
                return m_virkurNotandi;
            }
        }

        /// <summary>Hefur notandinn réttindin strRéttindi?</summary>
        public bool Réttindi_Exists(string strRéttindi)
        {
            return Réttindi.Split(',').Select(s => s.Trim()).Contains(strRéttindi);
        }

        /// <summary>Eitt gildi (dálkurinn strDálkur) notandans með auðkennið strNotandiID; tómt ef hann finnst ekki.</summary>
        public static string sækjaEinindi(string strNotandiID, string strDálkur)
        {
            object o = cTenging.gildi(cTenging.Innri,
                "SELECT `" + strDálkur + "` FROM `notendur` WHERE CAST(`id` AS CHAR) = @id", ("@id", strNotandiID));
            return o == null ? string.Empty : o.ToString();
        }

        /// <summary>Notendanafn notandans með auðkennið strNotandiID; tómt ef hann finnst ekki.</summary>
        public static string sækjaNotandanafn(string strNotandiID)
        {
            return sækjaEinindi(strNotandiID, "notendanafn");
        }
    }
}
