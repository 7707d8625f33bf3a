/*
 * Logs a user on to Cognos so the caller can later read the connected service from cms. On OK, the
 * namespace and the typed user ID and password are packed into one XML credential. Each dispatcher
 * URL is then tried in list order. The first successful logon keeps its service and closes the
 * dialog with OK. If every attempt fails, an error box shows the last failure's message and the
 * dialog stays open for another try.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Windows.Forms;

namespace Quatevex.ODBC.Cognos {
    public class CognosLoginDialog : Form {
        private List<string> dispatchers;
        private string namespaceID;
        /// <summary>
        /// Stays null until a logon succeeds, so a caller should read it only after the dialog
        /// returns OK.
        /// </summary>
        internal cognosdotnet_10_2.contentManagerService1 cms = null;
        private System.Windows.Forms.Label userIdLabel;
        private System.Windows.Forms.TextBox userIdTextBox;
        private System.Windows.Forms.Label passwordLabel;
        private System.Windows.Forms.TextBox passwordTextBox;
        private System.Windows.Forms.Button myOKButton;
        private System.Windows.Forms.Button myCancelButton;

        public CognosLoginDialog(List<string> dispatchers, string namespaceID) {
            this.dispatchers = dispatchers;
            this.namespaceID = namespaceID;
            this.InitializeComponent();
        }

        private void MyOKButton_Click(object sender, EventArgs e) {
            cognosdotnet_10_2.xmlEncodedXML credentials = new cognosdotnet_10_2.xmlEncodedXML();
            // Escape keeps typed text from breaking the XML: a password a<b is sent as a&lt;b, and
            // the logon side reads it back as a<b.
            credentials.Value = "<credential><namespace>" + SecurityElement.Escape(this.namespaceID)
                + "</namespace><username>" + SecurityElement.Escape(this.userIdTextBox.Text)
                + "</username><password>" + SecurityElement.Escape(this.passwordTextBox.Text)
                + "</password></credential>";
            // Shown as is only when the dispatcher list is empty; otherwise the catch below
            // replaces it.
            string message = "Please enter at least one valid dispatcher URL.";
            foreach (string dispatcher in this.dispatchers) {
                // Each URL gets a fresh service object, and only the one whose logon returned is
                // kept in cms.
                cognosdotnet_10_2.contentManagerService1 service = new cognosdotnet_10_2.contentManagerService1();
                service.Url = dispatcher;
                try {
                    service.logon(credentials);
                    this.cms = service;
                    // Setting DialogResult closes the modal dialog; the return skips the error
                    // box.
                    this.DialogResult = DialogResult.OK;
                    return;
                } catch (Exception ex) {
                    // Any exception moves on to the next dispatcher, so only the last failure's
                    // text reaches the user.
                    message = ex.Message;
                }
            }
            MessageBox.Show(this, message, "Logon failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void MyCancelButton_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent() {
            this.userIdLabel = new System.Windows.Forms.Label();
            this.userIdTextBox = new System.Windows.Forms.TextBox();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.passwordTextBox = new System.Windows.Forms.TextBox();
            this.myOKButton = new System.Windows.Forms.Button();
            this.myCancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // userIdLabel
            // 
            this.userIdLabel.AutoSize = true;
            this.userIdLabel.Location = new System.Drawing.Point(13, 19);
            this.userIdLabel.Name = "userIdLabel";
            this.userIdLabel.Text = "User ID:";
            // 
            // userIdTextBox
            // 
            this.userIdTextBox.Location = new System.Drawing.Point(100, 16);
            this.userIdTextBox.Name = "userIdTextBox";
            this.userIdTextBox.Size = new System.Drawing.Size(220, 23);
            this.userIdTextBox.TabIndex = 0;
            // 
            // passwordLabel
            // 
            this.passwordLabel.AutoSize = true;
            this.passwordLabel.Location = new System.Drawing.Point(13, 52);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Text = "Password:";
            // 
            // passwordTextBox
            // 
            this.passwordTextBox.Location = new System.Drawing.Point(100, 49);
            this.passwordTextBox.Name = "passwordTextBox";
            this.passwordTextBox.Size = new System.Drawing.Size(220, 23);
            this.passwordTextBox.TabIndex = 1;
            this.passwordTextBox.UseSystemPasswordChar = true;
            // 
            // myOKButton
            // 
            this.myOKButton.Location = new System.Drawing.Point(112, 88);
            this.myOKButton.Name = "myOKButton";
            this.myOKButton.Size = new System.Drawing.Size(100, 28);
            this.myOKButton.TabIndex = 2;
            this.myOKButton.Text = "OK";
            this.myOKButton.UseVisualStyleBackColor = true;
            this.myOKButton.Click += new System.EventHandler(this.MyOKButton_Click);
            // 
            // myCancelButton
            // 
            this.myCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.myCancelButton.Location = new System.Drawing.Point(220, 88);
            this.myCancelButton.Name = "myCancelButton";
            this.myCancelButton.Size = new System.Drawing.Size(100, 28);
            this.myCancelButton.TabIndex = 3;
            this.myCancelButton.Text = "Cancel";
            this.myCancelButton.UseVisualStyleBackColor = true;
            this.myCancelButton.Click += new System.EventHandler(this.MyCancelButton_Click);
            // 
            // CognosLoginDialog
            // 
            this.AcceptButton = this.myOKButton;
            this.CancelButton = this.myCancelButton;
            this.ClientSize = new System.Drawing.Size(336, 130);
            this.Controls.Add(this.userIdLabel);
            this.Controls.Add(this.userIdTextBox);
            this.Controls.Add(this.passwordLabel);
            this.Controls.Add(this.passwordTextBox);
            this.Controls.Add(this.myOKButton);
            this.Controls.Add(this.myCancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CognosLoginDialog";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Log on to Cognos";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
