/*
 * Points a system ODBC data source at an Access database file chosen by the user, either by
 * reconfiguring a DSN already known or by adding a new one through Model. The constructor loads
 * the machine's system DSNs into ODBCsources and the combo box and makes sure the default DSN is
 * listed. On validation, the chosen name is looked up in ODBCsources to choose between
 * Model.ConfigDataSource and AddSource. The path box imitates a grey placeholder tracked by
 * isPlaceholder, and its key, focus and text-change handlers keep that flag, the text colour and
 * the Valider button's enabled state in step.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;

namespace Trymole
{
    public partial class FormTryMole : Form
    {
        /// <summary>
        /// liste des sources ODBC sur le poste local
        /// </summary>
        private IDictionary<string, string> ODBCsources;
        /// <summary>
        /// indique si le message d'aide est affiché;
        /// </summary>
        private bool isPlaceholder;

        /// <summary>
        /// Driver recorded for the default DSN and passed to Model.AddDataSource for every source
        /// added from this form.
        /// </summary>
        private string defaultDriver = Model.AccessDriver;
        private string defaultDSN = "connectionPos";
        /// <summary>
        /// Besides being displayed, its length is used by textboxPath_TextChanged to strip the
        /// placeholder from mixed text.
        /// </summary>
        string placeHolder = "Chemin de la base de données access...";
        public FormTryMole()
        {
            InitializeComponent();
            openFileDialog.Filter += "Access files (*.mdb;*.accdb)|*.mdb;*.accdb|All files (*.*)|*.*";
            Application.ApplicationExit += new EventHandler(this.OnApplicationExit);
            // Start in placeholder state with the caret at position 0, so Valider stays disabled
            // until a real path is entered.
            buttonValide.Enabled = false;
            comboBoxDSN.Visible = false;
            isPlaceholder = true;
            textboxPath.Text = placeHolder;
            textboxPath.ForeColor = System.Drawing.Color.Silver;
            textboxPath.Select(0, 0);


            // A null result means the ODBC environment could not be allocated; an empty dictionary
            // is used instead so later lookups and adds still work.
            ODBCsources = Model.getAllODBCsources();
            if (ODBCsources != null)
            {
                foreach (KeyValuePair<string, string> item in ODBCsources)
                    comboBoxDSN.Items.Add(item.Key);
            }
            else {
                ODBCsources = new Dictionary<string, string>();
            }
            // The default DSN is registered with the Access driver even if the machine lacks it,
            // so an empty combo selection always resolves to a known entry.
            if (!ODBCsources.ContainsKey(defaultDSN))
            {
                ODBCsources.Add(defaultDSN, defaultDriver);
                comboBoxDSN.Items.Add(defaultDSN);
            }
        }
	    private void buttonChoisir_Click(object sender, EventArgs e)
	    {  
            if(openFileDialog.ShowDialog()==DialogResult.OK)
            {
                // The flag is cleared before Text is set, so the TextChanged this assignment
                // raises takes the non-placeholder branch and enables Valider.
                isPlaceholder = false;
                textboxPath.Text = openFileDialog.FileName;
            }
         }
	    private void buttonFermer_Click(object sender, EventArgs e)
	    {  
		    Application.Exit();
	    }
	    private void buttonValide_Click(object sender, EventArgs e)
	    {  
            if(textboxPath.Text.Length >0)
            {
                labelResult.Text = "";
                try
                {
                    string dsn = comboBoxDSN.Text;
                    // A hidden or empty combo box falls back to the default DSN.
                    if (dsn == null || dsn == "")
                    {
                        dsn = defaultDSN;
                    }
                    string driver;
                    if (ODBCsources.TryGetValue(dsn, out driver))
                    {//si la DBPath est déjà une source ODBC on modifie juste son chemin
                        if (Model.ConfigDataSource(dsn,textboxPath.Text, driver))
                        {
                            labelResult.ForeColor = System.Drawing.Color.Blue;
                            labelResult.Text = "Le chemin de la base de données access a été modifié avec succès.";
                            // Stays disabled until the path text changes again.
                            buttonValide.Enabled = false;
                        }
                        else
                        {
                            labelResult.ForeColor = System.Drawing.Color.Red;
                            labelResult.Text = "Le chemin da la base de données n'a pas été modifié!!!";
                        }
                    }
                    else//sinon on ajoute une nouvelle source
                    {
                        AddSource(dsn,textboxPath.Text);
                    }
                }
                catch(Exception exc)
                {
                    labelResult.ForeColor= System.Drawing.Color.Red;
                    labelResult.Text = exc.Message;
                }
            }
	    }
	    private void AddSource(string dsn,string path)
	    {  
		    string message, caption;
		    MessageBoxButtons buttons;
		    DialogResult result;
		    // Display a message box with specified buttons.
		    message = "Voulez-vous vraiment ajouter cette source de données?";
		    caption = "Confirmation";
		    buttons = MessageBoxButtons.YesNoCancel;
		    result = MessageBox.Show(message, caption, buttons,MessageBoxIcon.Warning);
		    switch (result)
		    {
			    // Only Yes changes anything; No and Cancel leave the data sources as they were.
			    case DialogResult.Yes:
				    if (Model.AddDataSource(dsn, path,defaultDriver))//si l'ajoute réussi
				    {
					    labelResult.ForeColor= System.Drawing.Color.Blue;
					    labelResult.Text = "La source de données a été ajoutée avec succès.";
					    // The combo box and the dictionary are both updated, so validating the
					    // same name again reconfigures the source instead of adding it a second
					    // time.
					    comboBoxDSN.Items.Add(dsn);
                        ODBCsources.Add(dsn,defaultDriver);
                        buttonValide.Enabled = false;
				    }
				    else
				    {
					    labelResult.ForeColor= System.Drawing.Color.Red;
					    labelResult.Text = "la source de données n'a pas été ajoutée!!!";
				    }
				    break;
			    case DialogResult.No:
				    break;
			    case DialogResult.Cancel:
				    break;
		    }
	    }
	    private void OnApplicationExit(object sender, EventArgs e)
	    {
            
	    }

        private void textboxPath_TextChanged(object sender, EventArgs e)
        {
            labelResult.Text = "";
            if (isPlaceholder)
            {
                // The caret is held at 0 while the placeholder shows, so input arriving without a
                // KeyDown, such as "C", yields "C" followed by the placeholder; cutting
                // placeHolder.Length characters from the end keeps "C". The flag is cleared first
                // because setting Text re-enters this handler.
                if(textboxPath.Text.Length > placeHolder.Length)
                {
                    isPlaceholder = false;
                    textboxPath.Text = textboxPath.Text.Substring(0, textboxPath.Text.Length - placeHolder.Length);
                    textboxPath.Select(textboxPath.Text.Length, 0);
                    textboxPath.ForeColor = System.Drawing.Color.Black;
                    buttonValide.Enabled = true;
                }
                else
                {
                    buttonValide.Enabled = false;
                }
            }
            else
            {
                buttonValide.Enabled = true;
                textboxPath.ForeColor = System.Drawing.Color.Black;
                isPlaceholder = false;
            }
            
        }

        private void linkLabelDSN_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Hiding the combo box keeps its text, which is still used on validation.
            comboBoxDSN.Visible = !comboBoxDSN.Visible; 
        }

        private void textboxPath_Leave(object sender, EventArgs e)
        {
            // Restoring the placeholder raises TextChanged while the flag is true; the length is
            // not greater than the placeholder's, so Valider is disabled.
            if(textboxPath.Text=="")
            {
                isPlaceholder = true;
                textboxPath.Text = placeHolder;
                textboxPath.ForeColor = System.Drawing.Color.Silver;
                buttonValide.Enabled = false; 
            }
        }

        private void textboxPath_KeyDown(object sender, KeyEventArgs e)
        {
            if(isPlaceholder)
            {
                // Clearing the text here fires TextChanged while the flag is still true, which
                // disables Valider; the typed character then fires it again with the flag false
                // and enables it.
                textboxPath.Text = "";
                textboxPath.ForeColor = System.Drawing.Color.Black;
                isPlaceholder = false;
            }
        }
  
        private void textboxPath_Enter(object sender, EventArgs e)
        {
            if (isPlaceholder)
            {
                // Keeps the caret at the start so any inserted text lands before the placeholder,
                // as textboxPath_TextChanged expects.
                textboxPath.Select(0, 0);
            }
        }

        private void textboxPath_MouseClick(object sender, MouseEventArgs e)
        {
            if (isPlaceholder)
            {
                textboxPath.Select(0, 0);
            }
        }

        private void textboxPath_KeyUp(object sender, KeyEventArgs e)
        {

        }

	    
    }
}
