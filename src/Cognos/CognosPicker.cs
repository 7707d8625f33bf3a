/*
 * Lets the user pick one content-store object of a given kind and hands back its search path and
 * class. The constructor maps selectType to one or more search paths and runs each as a query on
 * an already logged-on service. Each result becomes one row, and the row's Tag holds the object
 * itself. OK reads the selected row's Tag back into selectedSearchPath and objectType, which the
 * caller reads after the dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Quatevex.ODBC.Cognos {
    public class CognosPicker : Form {
        /// <summary>
        /// Keys are the accepted selectType values, and any other value throws at the lookup in the
        /// constructor. Package lists both packages and modules, so data modules can be picked too.
        /// </summary>
        private static Dictionary<string, string[]> SEARCH_PATHS = new Dictionary<string, string[]> {
            {"Package", new string[] {"/content//package", "/content//module"}},
            {"Connection", new string[] {"/configuration//dataSourceConnection"}},
            {"Folder", new string[] {"/content//folder"}}
        };

        /// <summary>
        /// Set together with objectType, and only when OK is pressed with a row selected.
        /// </summary>
        internal string selectedSearchPath;
        internal string objectType;
        private System.Windows.Forms.ListView objectListView;
        private System.Windows.Forms.ColumnHeader nameColumnHeader;
        private System.Windows.Forms.ColumnHeader searchPathColumnHeader;
        private System.Windows.Forms.Button myOKButton;
        private System.Windows.Forms.Button myCancelButton;

        public CognosPicker(cognosdotnet_10_2.contentManagerService1 cms, string selectType) {
            this.InitializeComponent();
            this.Text = "Select " + selectType;
            // Rows come in search-path order, so packages are listed before modules; duplicates
            // are not removed.
            foreach (string searchPath in SEARCH_PATHS[selectType]) {
                cognosdotnet_10_2.searchPathMultipleObject search = new cognosdotnet_10_2.searchPathMultipleObject();
                search.Value = searchPath;
                foreach (cognosdotnet_10_2.baseClass o in cms.query(search)) {
                    ListViewItem item = new ListViewItem(new string[] {o.defaultName, o.searchPath});
                    item.Tag = o;
                    this.objectListView.Items.Add(item);
                }
            }
        }

        private void MyOKButton_Click(object sender, EventArgs e) {
            // OK with no row selected does nothing and leaves the dialog open.
            if (this.objectListView.SelectedItems.Count == 0) {
                return;
            }
            cognosdotnet_10_2.baseClass o = (cognosdotnet_10_2.baseClass) this.objectListView.SelectedItems[0].Tag;
            this.selectedSearchPath = o.searchPath;
            // A module is reported as datamodule, and every other class is passed through
            // unchanged.
            this.objectType = "module".Equals(o.objectClass) ? "datamodule" : o.objectClass;
            this.DialogResult = DialogResult.OK;
        }

        private void MyCancelButton_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent() {
            this.objectListView = new System.Windows.Forms.ListView();
            this.nameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.searchPathColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.myOKButton = new System.Windows.Forms.Button();
            this.myCancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // objectListView
            // 
            this.objectListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.nameColumnHeader, this.searchPathColumnHeader});
            this.objectListView.FullRowSelect = true;
            this.objectListView.HideSelection = false;
            this.objectListView.Location = new System.Drawing.Point(12, 12);
            this.objectListView.MultiSelect = false;
            this.objectListView.Name = "objectListView";
            this.objectListView.Size = new System.Drawing.Size(660, 300);
            this.objectListView.TabIndex = 0;
            this.objectListView.UseCompatibleStateImageBehavior = false;
            this.objectListView.View = System.Windows.Forms.View.Details;
            // 
            // nameColumnHeader
            // 
            this.nameColumnHeader.Text = "Name";
            this.nameColumnHeader.Width = 200;
            // 
            // searchPathColumnHeader
            // 
            this.searchPathColumnHeader.Text = "Search Path";
            this.searchPathColumnHeader.Width = 450;
            // 
            // myOKButton
            // 
            this.myOKButton.Location = new System.Drawing.Point(464, 324);
            this.myOKButton.Name = "myOKButton";
            this.myOKButton.Size = new System.Drawing.Size(100, 28);
            this.myOKButton.TabIndex = 1;
            this.myOKButton.Text = "OK";
            this.myOKButton.UseVisualStyleBackColor = true;
            this.myOKButton.Click += new System.EventHandler(this.MyOKButton_Click);
            // 
            // myCancelButton
            // 
            this.myCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.myCancelButton.Location = new System.Drawing.Point(572, 324);
            this.myCancelButton.Name = "myCancelButton";
            this.myCancelButton.Size = new System.Drawing.Size(100, 28);
            this.myCancelButton.TabIndex = 2;
            this.myCancelButton.Text = "Cancel";
            this.myCancelButton.UseVisualStyleBackColor = true;
            this.myCancelButton.Click += new System.EventHandler(this.MyCancelButton_Click);
            // 
            // CognosPicker
            // 
            this.AcceptButton = this.myOKButton;
            this.CancelButton = this.myCancelButton;
            this.ClientSize = new System.Drawing.Size(684, 364);
            this.Controls.Add(this.objectListView);
            this.Controls.Add(this.myOKButton);
            this.Controls.Add(this.myCancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CognosPicker";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
