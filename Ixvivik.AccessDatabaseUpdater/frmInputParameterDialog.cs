/*
 * A modal prompt for one script parameter, labelled with its ID. Submitting writes the typed text
 * under that ID into the dictionary it shares with ExecuteUpdater, then closes the window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ixvivik.AccessDatabaseUpdater
{
    public class frmInputParameterDialog : Form
    {
        private string _parameterID = "";
        Dictionary<string, string> _parameterValues = null;

        private System.Windows.Forms.Label lblValue;
        private System.Windows.Forms.TextBox txtParamValue;
        private System.Windows.Forms.Button btnSubmit;
        private System.ComponentModel.IContainer components = null;

        public frmInputParameterDialog(string parameterID, ref Dictionary<string, string> ParameterValues)
        {
            _parameterID = parameterID;
            // Only the reference is stored, so the caller sees every write without any return
            // value.
            _parameterValues = ParameterValues;

            InitializeComponent();

            //SetText
            lblValue.Text = _parameterID + ":";
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // An empty box stores nothing and leaves any earlier value for this ID, or no entry at
            // all. Closing the window without Submit likewise stores nothing.
            if (txtParamValue.Text != string.Empty)
            {
                _parameterValues[_parameterID] = txtParamValue.Text;
            }
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblValue = new System.Windows.Forms.Label();
            this.txtParamValue = new System.Windows.Forms.TextBox();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblValue
            // 
            this.lblValue.AutoSize = true;
            this.lblValue.Location = new System.Drawing.Point(75, 52);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(35, 13);
            this.lblValue.TabIndex = 0;
            this.lblValue.Text = "label1";
            // 
            // txtParamValue
            // 
            this.txtParamValue.Location = new System.Drawing.Point(78, 68);
            this.txtParamValue.Name = "txtParamValue";
            this.txtParamValue.Size = new System.Drawing.Size(126, 20);
            this.txtParamValue.TabIndex = 1;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(210, 66);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(75, 23);
            this.btnSubmit.TabIndex = 2;
            this.btnSubmit.Text = "Submit";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // frmInputParameterDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(348, 136);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.txtParamValue);
            this.Controls.Add(this.lblValue);
            this.Name = "frmInputParameterDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Parameter Value";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
