/*
 * Supplies the connection strings and four helpers through which the library's classes run
 * parameterised MySQL statements. Every helper opens its own connection inside using and closes it
 * on return, so no state or transaction spans two calls. Parameters are passed as name-value pairs
 * and bound by skipun.
 */
using System;
using System.Configuration;
using System.Data;
using MySql.Data.MySqlClient;

namespace ClassLibrary
{
    /// <summary>
    /// Tengingar við innri gagnagrunninn og vefeintakið. Tengistrengirnir eru lesnir úr stillingum
    /// forritsins (connStr og connStrVefur í App.config).
    /// </summary>
    internal static class cTenging
    {
        /// <summary>
        /// Read from configuration on every access, so a missing entry throws
        /// ConfigurationErrorsException when first used rather than at startup.
        /// </summary>
        internal static string Innri { get { return tengistrengur("connStr"); } }
        internal static string Vefur { get { return tengistrengur("connStrVefur"); } }

        static string tengistrengur(string strNafn)
        {
            // Entries are looked up under the Geymsluskrá.Properties.Settings. prefix followed by
            // the short name.
            ConnectionStringSettings stilling = ConfigurationManager.ConnectionStrings["Geymsluskrá.Properties.Settings." + strNafn];
            if (stilling == null)
                throw new ConfigurationErrorsException("Tengistrengurinn " + strNafn + " finnst ekki í stillingum forritsins.");
            return stilling.ConnectionString;
        }

        static MySqlCommand skipun(MySqlConnection tenging, string strSql, (string, object)[] arrGildi)
        {
            MySqlCommand cmd = new MySqlCommand(strSql, tenging);
            foreach (var gildi in arrGildi)
                cmd.Parameters.AddWithValue(gildi.Item1, gildi.Item2 ?? DBNull.Value);
            return cmd;
        }

        /// <summary>Keyrir fyrirspurn og skilar niðurstöðunni sem töflu.</summary>
        internal static DataTable sækja(string strTengistrengur, string strSql, params (string, object)[] arrGildi)
        {
            using (MySqlConnection tenging = new MySqlConnection(strTengistrengur))
            using (MySqlDataAdapter da = new MySqlDataAdapter(skipun(tenging, strSql, arrGildi)))
            {
                DataTable dt = new DataTable();
                // Fill opens and closes the connection itself, which is why this method never
                // calls Open.
                da.Fill(dt);
                return dt;
            }
        }

        /// <summary>Keyrir fyrirspurn og skilar fyrsta gildi fyrstu línu (null ef engin lína).</summary>
        internal static object gildi(string strTengistrengur, string strSql, params (string, object)[] arrGildi)
        {
            using (MySqlConnection tenging = new MySqlConnection(strTengistrengur))
            {
                tenging.Open();
                object o = skipun(tenging, strSql, arrGildi).ExecuteScalar();
                // ExecuteScalar gives null when there is no row. Mapping DBNull to null as well
                // lets callers treat an empty result and a NULL value alike.
                return o == DBNull.Value ? null : o;
            }
        }

        /// <summary>Keyrir skipun (insert, update, delete) og skilar fjölda lína sem breyttust.</summary>
        internal static int keyra(string strTengistrengur, string strSql, params (string, object)[] arrGildi)
        {
            using (MySqlConnection tenging = new MySqlConnection(strTengistrengur))
            {
                tenging.Open();
                return skipun(tenging, strSql, arrGildi).ExecuteNonQuery();
            }
        }

        /// <summary>Setur inn línu og skilar nýja auðkenninu (LAST_INSERT_ID).</summary>
        internal static int setjaInn(string strTengistrengur, string strSql, params (string, object)[] arrGildi)
        {
            using (MySqlConnection tenging = new MySqlConnection(strTengistrengur))
            {
                tenging.Open();
                MySqlCommand cmd = skipun(tenging, strSql, arrGildi);
                cmd.ExecuteNonQuery();
                // LastInsertedId is a long and is cast to int to match the int ID properties.
                return (int)cmd.LastInsertedId;
            }
        }
    }
}
