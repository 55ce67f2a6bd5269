/*
 * A window for choosing an Access database and an XML update script, then running the script with
 * its output shown in a read-only text box. Loading a script enables Execute. Executing asks for
 * each placeholder value, substitutes the values and runs the statements, with the buttons
 * disabled. All of the work runs on the UI thread, and the logger pumps messages so progress stays
 * visible.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.Odbc;

using Ixvivik.AccessDatabaseUpdater.DatabaseProviders;

namespace Ixvivik.AccessDatabaseUpdater
{
    /// <summary>
    /// Executes an update script against a ms access database.
    /// </summary>
    public class frmAccessDatabaseUpdater : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDatabaseFile;
        private System.Windows.Forms.Button butOpenDatabaseFile;
        private System.Windows.Forms.TextBox txtUpdateFile;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button butExecute;
        private System.Windows.Forms.Button butExit;
        private System.Windows.Forms.OpenFileDialog ofdControl;
        private System.Windows.Forms.TextBox txtResult;
        private System.Windows.Forms.Button butOpenUpdateScriptFile;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtDBType;
        /// <summary>
        /// A single updater for the whole window keeps the loaded script from the load click to the
        /// execute click.
        /// </summary>
        private ExecuteUpdater Updater;
        private AccessDatabaseUpdateLoggerForm Logger;

        private System.ComponentModel.Container components = null;
        
        public frmAccessDatabaseUpdater()
        {
            InitializeComponent();
            // The logger writes to txtResult, so it can only be created after InitializeComponent
            // has built the controls.
            Logger = new AccessDatabaseUpdateLoggerForm(txtResult);
            Updater = new ExecuteUpdater();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtDatabaseFile = new System.Windows.Forms.TextBox();
            this.butOpenDatabaseFile = new System.Windows.Forms.Button();
            this.butOpenUpdateScriptFile = new System.Windows.Forms.Button();
            this.txtUpdateFile = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.butExecute = new System.Windows.Forms.Button();
            this.butExit = new System.Windows.Forms.Button();
            this.ofdControl = new System.Windows.Forms.OpenFileDialog();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDBType = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Database File:";
            // 
            // txtDatabaseFile
            // 
            this.txtDatabaseFile.Enabled = false;
            this.txtDatabaseFile.Location = new System.Drawing.Point(96, 5);
            this.txtDatabaseFile.Name = "txtDatabaseFile";
            this.txtDatabaseFile.Size = new System.Drawing.Size(264, 20);
            this.txtDatabaseFile.TabIndex = 1;
            // 
            // butOpenDatabaseFile
            // 
            this.butOpenDatabaseFile.Location = new System.Drawing.Point(368, 5);
            this.butOpenDatabaseFile.Name = "butOpenDatabaseFile";
            this.butOpenDatabaseFile.Size = new System.Drawing.Size(24, 20);
            this.butOpenDatabaseFile.TabIndex = 2;
            this.butOpenDatabaseFile.Text = "..";
            this.butOpenDatabaseFile.Click += new System.EventHandler(this.butOpenDatabaseFile_Click);
            // 
            // butOpenUpdateScriptFile
            // 
            this.butOpenUpdateScriptFile.Location = new System.Drawing.Point(368, 29);
            this.butOpenUpdateScriptFile.Name = "butOpenUpdateScriptFile";
            this.butOpenUpdateScriptFile.Size = new System.Drawing.Size(24, 20);
            this.butOpenUpdateScriptFile.TabIndex = 5;
            this.butOpenUpdateScriptFile.Text = "..";
            this.butOpenUpdateScriptFile.Click += new System.EventHandler(this.butOpenUpdateScriptFile_Click);
            // 
            // txtUpdateFile
            // 
            this.txtUpdateFile.Enabled = false;
            this.txtUpdateFile.Location = new System.Drawing.Point(96, 29);
            this.txtUpdateFile.Name = "txtUpdateFile";
            this.txtUpdateFile.Size = new System.Drawing.Size(264, 20);
            this.txtUpdateFile.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(16, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "Update Script:";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(19, 101);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 16);
            this.label4.TabIndex = 9;
            this.label4.Text = "Result";
            // 
            // txtResult
            // 
            this.txtResult.Location = new System.Drawing.Point(19, 125);
            this.txtResult.Multiline = true;
            this.txtResult.Name = "txtResult";
            this.txtResult.ReadOnly = true;
            this.txtResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtResult.Size = new System.Drawing.Size(376, 192);
            this.txtResult.TabIndex = 8;
            // 
            // butExecute
            // 
            this.butExecute.Enabled = false;
            this.butExecute.Location = new System.Drawing.Point(323, 93);
            this.butExecute.Name = "butExecute";
            this.butExecute.Size = new System.Drawing.Size(72, 23);
            this.butExecute.TabIndex = 10;
            this.butExecute.Text = "Execute";
            this.butExecute.Click += new System.EventHandler(this.butExecute_Click);
            // 
            // butExit
            // 
            this.butExit.Location = new System.Drawing.Point(323, 325);
            this.butExit.Name = "butExit";
            this.butExit.Size = new System.Drawing.Size(72, 23);
            this.butExit.TabIndex = 11;
            this.butExit.Text = "Exit";
            this.butExit.Click += new System.EventHandler(this.butExit_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(16, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 20);
            this.label3.TabIndex = 12;
            this.label3.Text = "DB Type:";
            // 
            // txtDBType
            // 
            this.txtDBType.Enabled = false;
            this.txtDBType.Location = new System.Drawing.Point(96, 53);
            this.txtDBType.Name = "txtDBType";
            this.txtDBType.ReadOnly = true;
            this.txtDBType.Size = new System.Drawing.Size(264, 20);
            this.txtDBType.TabIndex = 13;
            // 
            // frmAccessDatabaseUpdater
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(441, 424);
            this.ControlBox = false;
            this.Controls.Add(this.txtDBType);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.butExit);
            this.Controls.Add(this.butExecute);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtResult);
            this.Controls.Add(this.txtUpdateFile);
            this.Controls.Add(this.txtDatabaseFile);
            this.Controls.Add(this.butOpenUpdateScriptFile);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.butOpenDatabaseFile);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmAccessDatabaseUpdater";
            this.Text = "Access Database Updater";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void butOpenDatabaseFile_Click(object sender, System.EventArgs e)
        {
            //Modify the dialog so it only shows mdb files
            ofdControl.FileName = "";
            // Choosing a database is never checked here; if none is chosen, an empty path reaches
            // the provider when Execute runs.
            ofdControl.Filter = "Database Files(*.mdb)|*.mdb";

            //Open the dialog
            if (ofdControl.ShowDialog() == DialogResult.OK)         
                txtDatabaseFile.Text = ofdControl.FileName;
        }

        private void butOpenUpdateScriptFile_Click(object sender, System.EventArgs e)
        {
            //Modify the dialog so it only shows xml files
            ofdControl.FileName = "";
            ofdControl.Filter = "Xml Files(*.xml)|*.xml";

            //Open the dialog
            if (ofdControl.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Cleared before loading, so the box shows only the new script's summary
                    // lines.
                    txtResult.Text = "";
                    Updater.LoadSQLUpdateScript(ofdControl.FileName, Logger);
                    txtUpdateFile.Text = ofdControl.FileName;
                    txtDBType.Text = ((DatabaseProviderType)Updater._sqlUpdateScript.DBType).ToString();
                    butExecute.Enabled = true;
                }
                catch (Exception ex)
                {
                    // A failed load disables Execute and blanks the path and type fields.
                    txtUpdateFile.Text = "";
                    txtDBType.Text = "";
                    butExecute.Enabled = false;
                    MessageBox.Show("Error loading script: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void butExecute_Click(object sender, System.EventArgs e)
        {
            // Execute is not turned back on after the run, so the script must be reloaded to run
            // again; substitution has already rewritten the loaded statements.
            butExecute.Enabled = false;
            butExit.Enabled = false;
            this.Cursor = Cursors.WaitCursor;

            try
            {
                //Process Parameters
                Updater.AddParameterValues(Updater.GetParameters());

                Updater.ExecuteSQLUpdateScript(Logger, txtDatabaseFile.Text);
            }
            catch (Exception ex)
            {
                // Errors from prompting, substitution or execution show in a message box; output
                // logged before the failure stays in the result box.
                MessageBox.Show("Error executing script: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            this.Cursor = Cursors.Default;
            butExit.Enabled = true;
        }

        private void butExit_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
