using System.Data;
using System.Linq;
using ClassLibrary;

namespace Geymsluskra.Tests
{
    /// <summary>
    /// Bein SQL í prófunum (uppsetning og athugun gagna) gegn grunnum forritsins, um tengingar
    /// gagnasafnsins sjálfs.
    /// </summary>
    static class Prufugrunnur
    {
        internal static string Innri { get { return cTenging.Innri; } }
        internal static string Vefur { get { return cTenging.Vefur; } }

        internal static DataTable sækja(string strTenging, string strSql, params (string, object)[] arrGildi)
        {
            return cTenging.sækja(strTenging, strSql, arrGildi);
        }

        internal static object gildi(string strTenging, string strSql, params (string, object)[] arrGildi)
        {
            return cTenging.gildi(strTenging, strSql, arrGildi);
        }

        internal static int keyra(string strTenging, string strSql, params (string, object)[] arrGildi)
        {
            return cTenging.keyra(strTenging, strSql, arrGildi);
        }

        /// <summary>Gildin arrGildi sem færibreyturnar @a, @b, @c …</summary>
        internal static (string, object)[] röð(object[] arrGildi)
        {
            return arrGildi.Select((g, i) => ("@" + (char)('a' + i), g)).ToArray();
        }
    }
}
