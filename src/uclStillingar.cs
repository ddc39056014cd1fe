/*
 * Shows and edits one storage institution's settings inside a user control. Sýna clears the
 * fields, loads that institution's settings row, and chooses which controls the admin user sees
 * versus everyone else. A single button switches between a read-only "Breyta" state and an
 * editable "Skrá" state. setjaVirkni derives the group boxes' Enabled flags from the button's
 * current text, so that text is the state both methods share. On save, non-admin users write all
 * settings back through cVörslustofnun with the password Base64-encoded, while admin saves only
 * the web address.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ClassLibrary;

namespace Geymsluskrá
{
    public partial class uclStillingar : UserControl
    {
        /// <summary>
        /// Image location captured when editing begins, compared on save to decide whether
        /// cSkráning.breytaUmMyndServer is called with the old and new values.
        /// </summary>
        string m_strMyndServerOld;
        private Button m_btnBreyta;
        private Label m_lblServer;
        private TextBox m_tboServer;
        private GroupBox m_grbServer;
        private GroupBox m_grbSamskipti;
        private GroupBox m_grbPantanir;
        private TextBox m_tboFjoldiPantana;
        private Label label1;
        private ComboBox m_comUppStig;
        private TextBox m_tboPass;
        private TextBox m_tboUser;
        private Label label2;
        private TextBox m_tboTolvuPostur;
        private Label m_lblUser;
        private Label m_lblPass;
        private Label m_lblMyndirStadur;
        private TextBox m_tboMyndirStadur;
        private Label m_lblVefSlod;
        private TextBox m_tboVefSlod;
        private Label m_lblFylgiskjol;
        private TextBox m_tboFylgiSkjol;
        public uclStillingar()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Fills the control for institution iVarsla and then sets visibility by user, so the
        /// fields hold fresh values before edit mode is entered.
        /// </summary>
        public void Sýna(int iVarsla)
        {
            this.hreinsaForm();            
            // The button is the only way into edit mode, so without the "vörslustilling_breyta"
            // right the fields stay read-only.
            m_btnBreyta.Enabled = cNotandi.VirkurNotandi.Réttindi_Exists("vörslustilling_breyta");

            DataTable dtt = null;
            dtt = cVörslustofnun.sækjaVörslustofnunStillingar(iVarsla);

            // Only the first row is used. With no row and a non-admin user, the fields stay
            // cleared and neither the button text nor the Enabled flags are touched.
            if (dtt.Rows.Count > 0)
            {
                m_tboFjoldiPantana.Text = dtt.Rows[0]["fjoldi_pantana"].ToString();
                m_tboTolvuPostur.Text = dtt.Rows[0]["tolvupostur"].ToString();
                m_tboServer.Text = dtt.Rows[0]["server"].ToString();
                m_tboUser.Text = dtt.Rows[0]["user"].ToString();
                m_tboFylgiSkjol.Text = dtt.Rows[0]["fylgiskjol"].ToString();
                // Decoding runs only when a value exists; otherwise the box keeps the empty text
                // set by hreinsaForm.
                if (dtt.Rows[0]["pass"].ToString() != string.Empty)
                {
                    m_tboPass.Text = this.base64Decode(dtt.Rows[0]["pass"].ToString());
                }
                // Selection matches the stored text against the six designer items, so the stored
                // value must be spelled exactly like one of them.
                m_comUppStig.SelectedItem = dtt.Rows[0]["uppStig"].ToString();
                m_tboMyndirStadur.Text = dtt.Rows[0]["myndServer"].ToString();
                m_btnBreyta.Text = "Breyta";
                setjaVirkni();
            }
            else if (cNotandi.VirkurNotandi.Notendanafn == "admin")
            {
                m_tboVefSlod.Text = cVörslustofnun.sækjaVefslod();
                m_btnBreyta.Text = "Breyta";
                setjaVirkni();
            }

            // Admin sees only the web address inside the server group; every other user sees
            // orders, contact and server settings but not the web address. Each branch sets every
            // affected control, so the result never depends on an earlier call.
            if (cNotandi.VirkurNotandi.Notendanafn == "admin")
            {
                m_tboVefSlod.Visible = true;
                m_lblVefSlod.Visible = true;
                m_grbPantanir.Visible = false;
                m_grbSamskipti.Visible = false;
                m_lblServer.Visible = false;
                m_tboServer.Visible = false;
                m_lblMyndirStadur.Visible = false;
                m_tboMyndirStadur.Visible = false;
                m_lblUser.Visible = false;
                m_tboUser.Visible = false;
                m_lblPass.Visible = false;
                m_tboPass.Visible = false;
            }
            else
            {
                m_tboVefSlod.Visible = false;
                m_lblVefSlod.Visible = false;
                m_grbPantanir.Visible = true;
                m_grbSamskipti.Visible = true;
                m_lblServer.Visible = true;
                m_tboServer.Visible = true;
                m_lblMyndirStadur.Visible = true;
                m_tboMyndirStadur.Visible = true;
                m_lblUser.Visible = true;
                m_tboUser.Visible = true;
                m_lblPass.Visible = true;
                m_tboPass.Visible = true;
            }
            
            
        }
        /// <summary>
        /// Empties the order limit, email, server, user and password boxes and clears the dropdown
        /// selection; the web address, image location and attachments boxes keep their text.
        /// </summary>
        public void hreinsaForm()
        {
            m_tboFjoldiPantana.Text = string.Empty;
            m_tboTolvuPostur.Text = string.Empty;
            m_tboServer.Text = string.Empty;
            m_tboUser.Text = string.Empty;
            m_tboPass.Text = string.Empty;
            m_comUppStig.SelectedIndex = -1;
        }
        /// <summary>
        /// Button text acts as the mode: "Skrá" enables all three group boxes for editing, "Breyta"
        /// disables them, and any other text changes nothing. Call this after every change to the
        /// button text.
        /// </summary>
        public void setjaVirkni()
        {
            switch (m_btnBreyta.Text)
            {
                case "Skrá":
                       m_grbServer.Enabled = true;
                       m_grbSamskipti.Enabled = true;
                       m_grbPantanir.Enabled = true;
                    break;
                case "Breyta":
                    m_grbServer.Enabled = false;
                    m_grbSamskipti.Enabled = false;
                    m_grbPantanir.Enabled = false;
                    break;
            }
        }
        /// <summary>
        /// Turns the text into UTF-8 bytes and then Base64, e.g. "abc" becomes bytes 61 62 63 and
        /// then "YWJj". Any failure is rethrown as a plain Exception whose message is the original
        /// message after the prefix "Error in base64Encode".
        /// </summary>
        public string base64Encode(string data)
        {
            try
            {
                byte[] encData_byte = new byte[data.Length];
               encData_byte = System.Text.Encoding.UTF8.GetBytes(data);
               string encodedData = Convert.ToBase64String(encData_byte);
               return encodedData;
            }
            catch (Exception ex)
            {
                throw new Exception("Error in base64Encode" + ex.Message);
            }
        }
        /// <summary>
        /// Reverses base64Encode: Base64 text to bytes, then UTF-8 bytes to characters, so "YWJj"
        /// yields "abc". Text that is not valid Base64 makes FromBase64String throw, surfacing as
        /// an Exception prefixed "Error in base64Decode".
        /// </summary>
        public string base64Decode(string data)
        {
            try
            {
               System.Text.UTF8Encoding encoder = new System.Text.UTF8Encoding();
               System.Text.Decoder utf8Decode = encoder.GetDecoder();
               
               byte[] todecode_byte = Convert.FromBase64String(data);
               // Counting first lets the output array be sized exactly before GetChars fills it.
               int charCount = utf8Decode.GetCharCount(todecode_byte, 0, todecode_byte.Length);
               char[] decoded_char = new char[charCount];
               utf8Decode.GetChars(todecode_byte, 0, todecode_byte.Length, decoded_char, 0);
               string result = new String(decoded_char);
               return result;
            }
            catch (Exception ex)
            {
               throw new Exception("Error in base64Decode" + ex.Message);
            }
        }
        /// <summary>
        /// First click ("Breyta") enters edit mode; the second ("Skrá") saves and returns to view
        /// mode.
        /// </summary>
        private void m_btnBreyta_Click(object sender, EventArgs e)
        {
            switch (m_btnBreyta.Text)
            {
                case "Breyta":
                    m_btnBreyta.Text = "Skrá";
                    // Taken before the user can change the image location, so the save step can
                    // detect a change.
                    m_strMyndServerOld = m_tboMyndirStadur.Text;
                    this.setjaVirkni();
                    break;
                case "Skrá":
                    if (cNotandi.VirkurNotandi.Notendanafn != "admin")
                    {
                        cVörslustofnun clsVörsla = new cVörslustofnun(cNotandi.VirkurNotandi.VörslustofnunID);

                        int iFjoldiPantana;
                        // A non-integer order limit aborts the save with a message while the
                        // button stays "Skrá", keeping edit mode open for correction.
                        if (!int.TryParse(m_tboFjoldiPantana.Text, out iFjoldiPantana))
                        {
                            MessageBox.Show("Hámarksfjöldi pantana verður að vera heiltala.", "Villa");
                            return;
                        }
                        clsVörsla.FjoldiPantana = iFjoldiPantana;
                        clsVörsla.Tolvupostur = m_tboTolvuPostur.Text;
                        clsVörsla.Server = m_tboServer.Text;
                        clsVörsla.User = m_tboUser.Text;
                        // Stored Base64-encoded; Sýna decodes it when loading.
                        clsVörsla.Pass = this.base64Encode(m_tboPass.Text);
                        clsVörsla.uppStig = Convert.ToString(m_comUppStig.SelectedItem);
                        clsVörsla.Fylgiskjol = m_tboFylgiSkjol.Text;
                        // Appends a trailing slash, e.g. "myndir" becomes "myndir/", updating the
                        // box too so saved and displayed values agree.
                        if (m_tboMyndirStadur.Text.EndsWith("/") == false)
                        {
                            m_tboMyndirStadur.Text = m_tboMyndirStadur.Text + "/";
                        }
                        clsVörsla.MyndServer = m_tboMyndirStadur.Text;
                        clsVörsla.setjastillingar(clsVörsla.ID, clsVörsla.FjoldiPantana, clsVörsla.uppStig, clsVörsla.Tolvupostur, clsVörsla.Server, clsVörsla.User, clsVörsla.Pass, clsVörsla.MyndServer, clsVörsla.Fylgiskjol);
                        // Compared after normalisation, so adding only the slash still counts as a
                        // change and triggers breytaUmMyndServer.
                        if (clsVörsla.MyndServer != m_strMyndServerOld)
                        {
                            cSkráning.breytaUmMyndServer(m_strMyndServerOld, m_tboMyndirStadur.Text);
                        }
                    }
                    else
                    {
                        if (m_tboVefSlod.Text.Contains("http://") == true || m_tboVefSlod.Text.Contains("https://") == true)
                        {
                            cVörslustofnun.setjaVefSlod(m_tboVefSlod.Text);
                        }
                        else
                        {
                            cVörslustofnun.setjaVefSlod("http://" + m_tboVefSlod.Text);
                        }
                    }
                    // Reached after either save branch, returning the control to read-only view.
                    m_btnBreyta.Text = "Breyta";
                    this.setjaVirkni();
                    break;
            }
        }
    }
}
