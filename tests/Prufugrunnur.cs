using System.Configuration;
using System.Data;
using MySql.Data.MySqlClient;

namespace Geymsluskra.Tests
{
    /// <summary>Bein SQL í prófunum (uppsetning og athugun gagna) gegn grunnum forritsins.</summary>
    static class Prufugrunnur
    {
        internal static string Innri { get { return ConfigurationManager.ConnectionStrings["Geymsluskrá.Properties.Settings.connStr"].ConnectionString; } }
        internal static string Vefur { get { return ConfigurationManager.ConnectionStrings["Geymsluskrá.Properties.Settings.connStrVefur"].ConnectionString; } }

        internal static DataTable sækja(string strTenging, string strSql, params (string, object)[] arrGildi)
        {
            using (MySqlConnection tenging = new MySqlConnection(strTenging))
            using (MySqlDataAdapter da = new MySqlDataAdapter(skipun(tenging, strSql, arrGildi)))
            {
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
        }

        internal static object gildi(string strTenging, string strSql, params (string, object)[] arrGildi)
        {
            using (MySqlConnection tenging = new MySqlConnection(strTenging))
            {
                tenging.Open();
                return skipun(tenging, strSql, arrGildi).ExecuteScalar();
            }
        }

        internal static int keyra(string strTenging, string strSql, params (string, object)[] arrGildi)
        {
            using (MySqlConnection tenging = new MySqlConnection(strTenging))
            {
                tenging.Open();
                return skipun(tenging, strSql, arrGildi).ExecuteNonQuery();
            }
        }

        static MySqlCommand skipun(MySqlConnection tenging, string strSql, (string, object)[] arrGildi)
        {
            MySqlCommand cmd = new MySqlCommand(strSql, tenging);
            foreach (var g in arrGildi)
                cmd.Parameters.AddWithValue(g.Item1, g.Item2);
            return cmd;
        }
    }
}
