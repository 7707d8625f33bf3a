/*
 * Edits the first server entry of a DataSources collection, plus logging levels and
 * performance-log switches, in a modal tabbed form. The constructor snapshots the serialized text
 * of all three objects, copies server values and named settings into the controls, and lists the
 * server's databases followed by a trailing "<new>" placeholder item. While the form is open, list
 * and grid handlers write per-database edits straight into the selected CognosDatabase, and the
 * picker helpers log in on first use through a login dialog to browse search paths. The OK handler
 * validates, rebuilds the settings list, saves each object only if its serialized text changed,
 * and offers to restart the Windows service.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Quatevex.ODBC.Properties;

namespace Quatevex.ODBC.Cognos {
    /// <summary>
    /// Modal form: the caller supplies DataSources, Log4j and PerformanceLog objects and reads
    /// DialogResult, which becomes OK only after validation passes and the restart prompt is not
    /// cancelled.
    /// </summary>
    public class CognosServerDialog : Form {
        /// <summary>
        /// Column positions in dsConnGridView: the path text column first and its search icon
        /// second, matching the AddRange order in InitializeComponent; reordering the columns there
        /// means changing these.
        /// </summary>
        private const int dsConnSearchPathIdx = 0;
        private const int dsConnSearchPathIconIdx = 1;
        /// <summary>
        /// Column positions in reportFolderGridView: schema name, folder search path, search icon
        /// and subfolder checkbox, in the order the columns are added in InitializeComponent.
        /// </summary>
        private const int fdlNameColIdx = 0;
        private const int fdlSearchPathColIdx = 1;
        private const int fdlSearchPathIconColIdx = 2;
        private const int fdlSubFoldersIdx = 3;

        /// <summary>
        /// Win32 LoadLibrary import, used to probe whether the Cognos .NET assembly DLL can be
        /// loaded; it returns a zero handle on failure.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "LoadLibrary", SetLastError = true)]
        private static extern IntPtr LoadLibrary(string lpFileName);

        /// <summary>
        /// Shared data-source configuration; Servers[0] is the entry edited here, and the whole
        /// object is saved when its XML changes.
        /// </summary>
        private DataSources ds;
        /// <summary>
        /// Serialized text captured in the constructor after sorting; MyOKButton_Click compares it
        /// with a fresh ToXml() to decide whether to save and whether to offer a restart.
        /// </summary>
        private string orgDSXML;
        private Log4j log4j;
        /// <summary>
        /// Log4j text captured at open; compared ignoring case to decide on saving and compared
        /// exactly to decide on the restart prompt.
        /// </summary>
        private string orgLog4jContent;
        private PerformanceLog perfLog;
        /// <summary>
        /// Performance-log text captured at open, compared the same two ways as the Log4j text.
        /// </summary>
        private string orgPerfLog;
        internal CognosServer server; // this form opens during the login process
        // when we don't have a cms object yet that represents the connection
        // to the server
        // To work around this chicken vs egg problem we will create one in this
        // dialog if we don't have one. If we don't have one and don't login
        // we won't have one to close
        internal cognosdotnet_10_2.contentManagerService1 cms = null;
        /// <summary>
        /// The database whose package path, connection grid and report-folder grid are on screen;
        /// the Leave and checkbox handlers write into it, so it must belong to the selected list
        /// item. It is set to null when an empty rename removes an item.
        /// </summary>
        private CognosDatabase database;
        /// <summary>
        /// The field initializer runs for each new dialog, before the constructor body; when false,
        /// the search icons and the placeholder's picker path do nothing, so paths must be typed by
        /// hand.
        /// </summary>
        private bool cognosDllLoaded = LoadLibrary("cognosdotnetassembly_10_2") != IntPtr.Zero;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage serverPage;
        private System.Windows.Forms.TabPage advancedPage;
        private System.Windows.Forms.TabPage databasePage;
        private System.Windows.Forms.Button myOKButton;
        private System.Windows.Forms.ListView dispatcherListView;
        private System.Windows.Forms.TextBox namespaceTextBox;
        private System.Windows.Forms.Label namespaceLabel;
        private System.Windows.Forms.GroupBox csvSettingsGroupBox;
        private System.Windows.Forms.CheckBox autoReconnectCheckBox;
        private System.Windows.Forms.LinkLabel csvHelpLinkLabel;
        private System.Windows.Forms.TextBox CSV_TERMINATOR_TextBox;
        private System.Windows.Forms.Label CSV_TERMINATOR_Label;
        private System.Windows.Forms.TextBox CSV_QUALIFIER_TextBox;
        private System.Windows.Forms.Label CSV_QUALIFIER_Label;
        private System.Windows.Forms.TextBox CSV_DELIMITER_TextBox;
        private System.Windows.Forms.Label CSV_DELIMITER_Label;
        private System.Windows.Forms.TextBox CSV_ENCODING_TextBox;
        private System.Windows.Forms.Label CSV_ENCODING_Label;
        private System.Windows.Forms.Label databaseNameLabel;
        private System.Windows.Forms.ColumnHeader dispatcherUrlColumnHeader;
        private System.Windows.Forms.Label dispatcherLabel;
        private System.Windows.Forms.ColumnHeader namespaceColumnHeader;
        private System.Windows.Forms.ListView databaseNameListView;
        private System.Windows.Forms.ColumnHeader databaseNameColumnHeader;
        private System.Windows.Forms.Label packageSearchPathLabel;
        private System.Windows.Forms.TextBox packageSearchPathTextBox;
        private System.Windows.Forms.Label dsConnSearchPathLabel;
        private System.Windows.Forms.Button myCancelButton;
        private System.Windows.Forms.DataGridView dsConnGridView;
        private System.Windows.Forms.Label reportFolderLabel;
        private System.Windows.Forms.DataGridView reportFolderGridView;
        private System.Windows.Forms.TextBox authenClassBox;
        private System.Windows.Forms.Label authClassLabel;
        private System.Windows.Forms.GroupBox dcOptionsGroupBox;
        private System.Windows.Forms.CheckBox dcMemberDescCheck;
        private System.Windows.Forms.CheckBox dcKeyCheck;
        private System.Windows.Forms.GroupBox tm1OptionsGroupBox;
        private System.Windows.Forms.CheckBox tm1NameListCheck;
        private System.Windows.Forms.CheckBox tm1RootLevelCheck;
        private System.Windows.Forms.CheckBox tm1NameCheck;
        private System.Windows.Forms.GroupBox pcAttributesGroupBox;
        private System.Windows.Forms.CheckBox pcMemberDescCheck;
        private System.Windows.Forms.CheckBox pcShortNameCheck;
        private System.Windows.Forms.CheckBox pcLongNameCheck;
        private System.Windows.Forms.CheckBox pcCategoryCodeCheck;
        private System.Windows.Forms.Label linkColumnLbl;
        private System.Windows.Forms.LinkLabel namedLevelHelpLinkLabel;
        private System.Windows.Forms.CheckBox tm1SupportUnnamedLevelsCheckBox;
        private System.Windows.Forms.TextBox tm1RegexListText;
        private System.Windows.Forms.CheckBox tm1RegexListCheck;
        private System.Windows.Forms.TextBox tm1NameListText;
        private System.Windows.Forms.CheckBox dcRootLevelCheck;
        private System.Windows.Forms.CheckBox pcRootLevelCheck;
        private System.Windows.Forms.CheckBox tm1LeafLevelCheck;
        private System.Windows.Forms.CheckBox prependFolderNameCheckBox;
        private System.Windows.Forms.RadioButton msfModelRadioButton;
        private System.Windows.Forms.RadioButton msfPackageRadioButton;
        private System.Windows.Forms.Label mapViewFromLabel;
        private System.Windows.Forms.Panel mapViewFromPane;
        private System.Windows.Forms.Label calculationsTableLbl;
        private System.Windows.Forms.PictureBox packageSearchPathIcon;
        private System.Windows.Forms.DataGridViewTextBoxColumn dsConnSearchPath;
        private System.Windows.Forms.DataGridViewImageColumn dsConnSearchPathIcon;
        private System.Windows.Forms.DataGridViewTextBoxColumn fdlNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fdlSearchPathColumn;
        private System.Windows.Forms.DataGridViewImageColumn fdlSearchPathIcon;
        private System.Windows.Forms.DataGridViewCheckBoxColumn fdlSubFolders;
        private System.Windows.Forms.TextBox calculationsTableTxt;
        private System.Windows.Forms.TextBox linkColumnTextBox;
        private System.Windows.Forms.ComboBox serverTypeCB;
        private System.Windows.Forms.Label serverTypeLbl;
        private System.Windows.Forms.TabPage loggingPage;
        private System.Windows.Forms.GroupBox prgLoggingGroupBox;
        private System.Windows.Forms.ComboBox generalLogCB;
        private System.Windows.Forms.Label cognosLogLbl;
        private System.Windows.Forms.Label serverLogLbl;
        private System.Windows.Forms.Label generalLogLbl;
        private System.Windows.Forms.ComboBox cognosLogCB;
        private System.Windows.Forms.ComboBox serverLogCB;
        private System.Windows.Forms.GroupBox perfLoggingGroupBox;
        private System.Windows.Forms.CheckBox perfCognosLogCB;
        private System.Windows.Forms.CheckBox perfServerLogCB;
        private System.Windows.Forms.Label tm1NumberOfLevels_Label;
        private System.Windows.Forms.ComboBox tm1NumberOfLevels_ComboBox;
        private System.Windows.Forms.TextBox gatewayTextBox;
        private System.Windows.Forms.Label gatewayLabel;
        private System.Windows.Forms.GroupBox otherOptionsGroupBox;
        private System.Windows.Forms.CheckBox hideCognosPackagesCheckbox;
        private CheckBox isDataModuleOracleBased_Checkbox;

        /// <summary>
        /// InitializeComponent must run before any control is touched, and the three snapshots are
        /// taken before any edit, so values the user leaves alone compare equal at OK.
        /// </summary>
        public CognosServerDialog(DataSources ds, Log4j log4j, PerformanceLog perfLog) {
            this.ds = ds;
            // Sorting happens before the XML snapshot, so the snapshot and the later serialization
            // both start from the sorted order.
            this.ds.Sort();
            this.orgDSXML = this.ds.ToXml();
            // The cast throws InvalidCastException if the first server is not a CognosServer, so
            // this dialog may only be opened for a Cognos entry.
            this.server = (CognosServer)ds.Servers[0];

            this.log4j = log4j;
            this.orgLog4jContent = log4j.toContent();

            this.perfLog = perfLog;
            this.orgPerfLog = perfLog.toContent();

            this.InitializeComponent();
            // Setting Text on the drop-down list selects the matching item and raises
            // SelectedIndexChanged, whose handler swaps to the MicroStrategy dialog when that type
            // is stored; the extra subscription added here is removed on the next line.
            this.serverTypeCB.SelectedIndexChanged += this.serverTypeCB_SelectedIndexChanged;
            this.serverTypeCB.Text = this.server.Type;
            this.serverTypeCB.SelectedIndexChanged -= this.serverTypeCB_SelectedIndexChanged;
            this.gatewayTextBox.Text = this.server.Gateway;
            // The edit and delete handlers below treat the last item of this list as a placeholder
            // row rather than a dispatcher.
            DataSources.CsvToListViewItems(this.server.Dispatchers, this.dispatcherListView, true);
            this.namespaceTextBox.Text = this.server.Namespaces;
            // Stored flags are strings, so any value other than "true" in any letter case,
            // including an empty one, leaves the box unchecked.
            this.autoReconnectCheckBox.Checked =
                this.server.AutoReconnect.Equals("true", StringComparison.CurrentCultureIgnoreCase);
            this.authenClassBox.Text = this.server.AuthenClass;
            this.calculationsTableTxt.Text = this.server.CalculationsTableName;
            this.linkColumnTextBox.Text = this.server.LinkColumnName;
            // If MapSchemaFrom matches neither "package" nor "model", neither radio button is
            // checked, and MyOKButton_Click then leaves the stored value unchanged.
            this.msfPackageRadioButton.Checked =
                this.server.MapSchemaFrom.Equals("package", StringComparison.CurrentCultureIgnoreCase);
            this.msfModelRadioButton.Checked =
                this.server.MapSchemaFrom.Equals("model", StringComparison.CurrentCultureIgnoreCase);
            this.prependFolderNameCheckBox.Checked =
                this.server.PrependFolderName.Equals("true", StringComparison.CurrentCultureIgnoreCase);
            // The prepend checkbox is usable only in package mode;
            // msfPackageRadioButton_CheckedChanged keeps this in step afterwards.
            this.prependFolderNameCheckBox.Enabled =
                this.server.MapSchemaFrom.Equals("PACKAGE", StringComparison.CurrentCultureIgnoreCase);

            // Each known setting name, matched ignoring case, is copied to its control; unknown
            // names are ignored, and absent names leave the designer defaults in place, such as
            // "TAB" for the delimiter. If a name appears twice, the later value wins.
            foreach (Setting s in this.server.Settings) {
                if ("RSVP.CSV.ENCODING".Equals(s.Name, StringComparison.CurrentCultureIgnoreCase)) {
                    this.CSV_ENCODING_TextBox.Text = s.Value;
                } else if ("RSVP.CSV.DELIMITER".Equals(s.Name, StringComparison.CurrentCultureIgnoreCase)) {
                    this.CSV_DELIMITER_TextBox.Text = s.Value;
                } else if ("RSVP.CSV.QUALIFIER".Equals(s.Name, StringComparison.CurrentCultureIgnoreCase)) {
                    this.CSV_QUALIFIER_TextBox.Text = s.Value;
                } else if ("RSVP.CSV.TERMINATOR".Equals(s.Name, StringComparison.CurrentCultureIgnoreCase)) {
                    this.CSV_TERMINATOR_TextBox.Text = s.Value;
                } else if ("DSC.PC.ROOT_LEVEL".Equals(s.Name, StringComparison.CurrentCultureIgnoreCase)) {
                    // Boolean settings are "true"/"false" strings; anything else, in any letter
                    // case, reads as unchecked.
                    this.pcRootLevelCheck.Checked = "true".Equals(s.Value, StringComparison.CurrentCultureIgnoreCase);
                } else if ("DSC.PC.CATEGORY_CODE".Equals(s.Name, StringComparison.CurrentCultureIgnoreCase)) {
                    this.pcCategoryCodeCheck.Checked =
                        "true".Equals(s.Value, StringComparison.CurrentCultureIgnoreCase);
                } else if ("DSC.PC.LONG_NAME".Equals(s.Name, StringComparison.CurrentCultureIgnoreCase)) {
                    this.pcLongNameCheck.Checked = "true".Equals(s.Value, StringComparison.CurrentCultureIgnoreCase);
                } else if ("DSC.PC.SHORT_NAME".Equals(s.Name, StringComparison.CurrentCultureIgnoreCase)) {
                    this.pcShortNameCheck.Checked = "true".Equals(s.Value, StringComparison.CurrentCultureIgnoreCase);
                } else if ("DSC.PC.MEMBER_DESCRIPTION".Equals(s.Name, StringComparison.CurrentCultureIgnoreCase)) {
                    this.pcMemberDescCheck.Checked = "true".Equals(s.Value, StringComparison.CurrentCultureIgnoreCase);
                } else if ("DSC.DC.ROOT_LEVEL".Equals(s.Name, StringComparison.CurrentCultureIgnoreCase)) {
                    this.dcRootLevelCheck.Checked = "true".Equals(s.Value, StringComparison.CurrentCultureIgnoreCase);
                } else if ("DSC.DC.KEY".Equals(s.Name, StringComparison.CurrentCultureIgnoreCase)) {
                    this.dcKeyCheck.Checked = "true".Equals(s.Value, StringComparison.CurrentCultureIgnoreCase);
                } else if ("DSC.DC.MEMBER_DESCRIPTION".Equals(s.Name, StringComparison.CurrentCultureIgnoreCase)) {
                    this.dcMemberDescCheck.Checked = "true".Equals(s.Value, StringComparison.CurrentCultureIgnoreCase);
                } else if ("DSC.TM.ROOT_LEVEL".Equals(s.Name, StringComparison.CurrentCultureIgnoreCase)) {
                    this.tm1RootLevelCheck.Checked = "true".Equals(s.Value, StringComparison.CurrentCultureIgnoreCase);
                } else if ("DSC.TM.LEAF_LEVEL".Equals(s.Name, StringComparison.CurrentCultureIgnoreCase)) {
                    this.tm1LeafLevelCheck.Checked = "true".Equals(s.Value, StringComparison.CurrentCultureIgnoreCase);
                } else if ("DSC.TM.NAME".Equals(s.Name, StringComparison.CurrentCultureIgnoreCase)) {
                    this.tm1NameCheck.Checked = "true".Equals(s.Value, StringComparison.CurrentCultureIgnoreCase);
                } else if ("DSC.TM.NAME_LIST".Equals(s.Name, StringComparison.CurrentCultureIgnoreCase)) {
                    // A list setting counts as present only when it has non-whitespace text; the
                    // checkbox, the text box's enabled state and its trimmed text are set together
                    // so they agree. Example: "  Alias  " checks the box and shows "Alias".
                    bool found = !String.IsNullOrWhiteSpace(s.Value);
                    this.tm1NameListCheck.Checked = found;
                    this.tm1NameListText.Enabled = found;
                    this.tm1NameListText.Text = found ? s.Value.Trim() : String.Empty;
                } else if ("DSC.TM.REGEX_LIST".Equals(s.Name, StringComparison.CurrentCultureIgnoreCase)) {
                    bool found = !String.IsNullOrWhiteSpace(s.Value);
                    this.tm1RegexListCheck.Checked = found;
                    this.tm1RegexListText.Enabled = found;
                    this.tm1RegexListText.Text = found ? s.Value.Trim() : String.Empty;
                } else if ("DSC.TM.SUPPORT_UNNAMED_LEVELS".Equals(s.Name, StringComparison.CurrentCultureIgnoreCase)) {
                    // Detached while loading so the zero-levels warning in the handler is not
                    // shown during construction; attached again right after.
                    this.tm1SupportUnnamedLevelsCheckBox.CheckedChanged -=
                        this.tm1SupportUnnamedLevelsCheckBox_CheckedChanged;
                    this.tm1SupportUnnamedLevelsCheckBox.Checked =
                        "true".Equals(s.Value, StringComparison.CurrentCultureIgnoreCase);
                    this.tm1SupportUnnamedLevelsCheckBox.CheckedChanged +=
                        this.tm1SupportUnnamedLevelsCheckBox_CheckedChanged;
                } else if ("DSC.TM.NUMBER_OF_LEVELS".Equals(s.Name, StringComparison.CurrentCultureIgnoreCase)) {
                    // Detached for the same reason: setting Text to "0" could select that item and
                    // pop up the warning before the dialog is shown.
                    this.tm1NumberOfLevels_ComboBox.SelectedIndexChanged -=
                        this.tm1NumberOfLevels_ComboBox_SelectedIndexChanged;
                    this.tm1NumberOfLevels_ComboBox.Text = s.Value;
                    this.tm1NumberOfLevels_ComboBox.SelectedIndexChanged +=
                        this.tm1NumberOfLevels_ComboBox_SelectedIndexChanged;
                } else if ("DSC.OO.HIDE_PROMPTS_AND_FILTERS".Equals(s.Name, StringComparison.CurrentCultureIgnoreCase)) {
                    this.hideCognosPackagesCheckbox.Checked =
                        "true".Equals(s.Value, StringComparison.CurrentCultureIgnoreCase);
                }
            }

            // defaults if unspecified
            this.tm1NumberOfLevels_ComboBox.Enabled = this.tm1SupportUnnamedLevelsCheckBox.Checked;
            // Runs after the loop so the level-count controls follow the final checkbox state,
            // even when the setting was missing and the checkbox kept its default.
            this.tm1NumberOfLevels_Label.Enabled = this.tm1SupportUnnamedLevelsCheckBox.Checked;

            // Items are added in Databases order, so list index i refers to server.Databases[i];
            // every add and remove below keeps this pairing, with the "<new>" placeholder always
            // last and having no database.
            foreach (Database d in this.server.Databases) {
                this.databaseNameListView.Items.Add(new ListViewItem(d.Name));
            }

            this.databaseNameListView.Items.Add(new ListViewItem("<new>"));

            // Logging
            this.generalLogCB.Text = this.log4j.getLevel("GENERAL");
            this.serverLogCB.Text = this.log4j.getLevel("SERVER");
            this.cognosLogCB.Text = this.log4j.getLevel("COGNOS");

            // Performance switches map one-to-one onto checkboxes and are written back in
            // MyOKButton_Click.
            this.perfServerLogCB.Checked = this.perfLog.isServerEnabled;
            this.perfCognosLogCB.Checked = this.perfLog.isCognosEnabled;
        }

        /// <summary>
        /// Shared by both list views: double-clicking starts in-place editing of the first selected
        /// item, which then runs through the list's BeforeLabelEdit and AfterLabelEdit handlers.
        /// </summary>
        private void ListView_MouseDoubleClick(object sender, MouseEventArgs e) {
            ListView lv = (ListView)sender;
            if (lv.SelectedItems.Count > 0) {
                lv.SelectedItems[0].BeginEdit();
            }
        }

        /// <summary>
        /// Used by the dispatcher list. e.Label is null when editing ends without a change, so
        /// nothing happens then. Typing text into the last item keeps it and appends a new
        /// placeholder; emptying any other item deletes it.
        /// </summary>
        private void ListView_AfterLabelEdit(object sender, LabelEditEventArgs e) {
            ListView lv = (ListView)sender;
            if (e.Label != null) {
                string label = e.Label.Trim();
                if (e.Item == lv.Items.Count - 1) {
                    // This is the dummy item at the end of the list
                    if (label.Length == 0) {
                        e.CancelEdit = true;
                    } else {
                        lv.Items.Add(new ListViewItem("<new>"));
                    }
                } else if (label.Length == 0) {
                    // The edit is cancelled after removal so the empty label is not applied.
                    lv.Items.RemoveAt(e.Item);
                    e.CancelEdit = true;
                }
            }
        }

        /// <summary>
        /// Keeps focus on the text box it is attached to until it holds non-whitespace text.
        /// </summary>
        private void ServerNameTextBox_Leave(object sender, EventArgs e) {
            TextBox tb = (TextBox)sender;
            if (String.IsNullOrWhiteSpace(tb.Text)) {
                MessageBox.Show("Please enter a valid server name.");
                tb.Focus();
            }
        }

        /// <summary>
        /// On .NET Framework, ProcessStartInfo uses the shell by default, so starting a URL opens
        /// it in the default browser.
        /// </summary>
        private void CsvHelpLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            System.Diagnostics.Process.Start(
                new System.Diagnostics.ProcessStartInfo(
                    @"http://www.ibm.com/support/knowledgecenter/SSEP7J_10.1.0/com.ibm.swg.im.cognos.ug_cra.10.1.0.doc/ug_cra_id38250CSVPropertiesandValues.html"
            ));
        }

        private void namedLevelHelpLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            System.Diagnostics.Process.Start(
                new System.Diagnostics.ProcessStartInfo(
                    @"https://www.ibm.com/support/knowledgecenter/en/SS9RXT_10.2.2/com.ibm.swg.ba.cognos.tm1_dg_dvlpr.10.2.2.doc/c_tm1_namedlevels_n0274.html"
            ));
        }

        /// <summary>
        /// The text box is editable only while its checkbox is checked; its text is kept while
        /// disabled, and MyOKButton_Click saves an empty value for an unchecked list.
        /// </summary>
        private void tm1NameListCheck_CheckedChanged(object sender, EventArgs e) {
            this.tm1NameListText.Enabled = this.tm1NameListCheck.Checked;
        }

        private void tm1RegexListCheck_CheckedChanged(object sender, EventArgs e) {
            this.tm1RegexListText.Enabled = this.tm1RegexListCheck.Checked;
        }

        /// <summary>
        /// Warns when unnamed-level support is turned on while the level count is "0", then enables
        /// the level-count controls only while the box is checked. Both this and the combo box
        /// handler compare the text with "0" exactly.
        /// </summary>
        private void tm1SupportUnnamedLevelsCheckBox_CheckedChanged(object sender, EventArgs e) {
            CheckBox cb = (CheckBox)sender;

            if (cb.Checked && this.tm1NumberOfLevels_ComboBox.Text.Equals("0")) {
                MessageBox.Show(this,
                    $"Analytics Connector needs to query level names when a hierarchy levels are not named and \"{this.tm1SupportUnnamedLevelsCheckBox.Text}\" checked and \"{this.tm1NumberOfLevels_Label.Text}\" is set to 0. As a result, connecting to Cognos and getting TM1 medatadata will take longer.",
                    "Warning",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning
                );
            }

            this.tm1NumberOfLevels_ComboBox.Enabled = cb.Checked;
            this.tm1NumberOfLevels_Label.Enabled = cb.Checked;
        }

        /// <summary>
        /// Warns whenever "0" is chosen, whether or not unnamed-level support is checked.
        /// </summary>
        private void tm1NumberOfLevels_ComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            ComboBox cb = (ComboBox)sender;

            if (cb.Text.Equals("0")) {
                MessageBox.Show(this,
                    $"Analytics Connector needs to query level names when a hierarchy levels are not named and \"{this.tm1SupportUnnamedLevelsCheckBox.Text}\" checked and \"{this.tm1NumberOfLevels_Label.Text}\" is set to 0. As a result, connecting to Cognos and getting TM1 medatadata will take longer.",
                    "Warning",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning
                );
            }
        }

        /// <summary>
        /// Database-list variant of the label-edit handler: naming the placeholder creates a
        /// CognosDatabase appended to server.Databases, keeping list and collection indexes
        /// aligned, and readies the detail controls. Emptying another item removes both the item
        /// and the database at the same index; any other rename updates the current database.
        /// </summary>
        private void DatabaseNameListView_AfterLabelEdit(object sender, LabelEditEventArgs e) {
            ListView lv = (ListView)sender;
            if (e.Label != null) {
                string label = e.Label.Trim();
                if (e.Item == lv.Items.Count - 1) {
                    // This is the dummy item at the end of the list
                    if (label.Length == 0) {
                        e.CancelEdit = true;
                    } else {
                        lv.Items.Add(new ListViewItem("<new>"));
                        database = new CognosDatabase();
                        database.Name = e.Label;
                        server.Databases.Add(database);
                        // Enabling, clearing and focusing the package box prepares it for the new
                        // database, whose package must be non-blank before OK succeeds.
                        this.packageSearchPathTextBox.Enabled = true;
                        this.packageSearchPathTextBox.Text = String.Empty;
                        this.packageSearchPathTextBox.Focus();
                        this.packageSearchPathIcon.Enabled = true;
                        this.dsConnGridView.Rows.Clear();
                        this.dsConnGridView.Enabled = true;
                        this.reportFolderGridView.Rows.Clear();
                        this.reportFolderGridView.Enabled = true;
                    }
                } else if (label.Length == 0) {
                    lv.Items.RemoveAt(e.Item);
                    // Same index as the list item because both collections are kept in the same
                    // order.
                    server.Databases.RemoveAt(e.Item);
                    database = null;
                    e.CancelEdit = true;
                } else {
                    // Relies on database being the selected item's database, which
                    // ItemSelectionChanged sets.
                    database.Name = e.Label;
                }
            }
        }

        /// <summary>
        /// Loads the selected database into the detail controls, or clears and disables them when
        /// nothing is selected or the placeholder is. The list index is used directly as the
        /// Databases index.
        /// </summary>
        private void DatabaseNameListView_ItemSelectionChanged(object sender,
            ListViewItemSelectionChangedEventArgs e) {
            try {
                // Data is always validated against database class member values
                // before switching to other databases
                // so we should remove the event and save the last Leave event
                this.packageSearchPathTextBox.Leave -= this.PackageSearchPathTextBox_Leave;
                this.dsConnGridView.Leave -= this.DSConnGridView_Leave;
                this.reportFolderGridView.Leave -= this.FdlGridView_Leave;

                ListView.SelectedIndexCollection indices = this.databaseNameListView.SelectedIndices;
                // The placeholder is the last item, so indices[0] < Count - 1 excludes it; with
                // one database, Count is 2 and only index 0 loads.
                if (indices.Count > 0 && indices[0] < this.databaseNameListView.Items.Count - 1) {
                    database = (CognosDatabase)server.Databases[indices[0]];
                    this.packageSearchPathTextBox.Enabled = true;
                    this.packageSearchPathTextBox.Text = database.Package;
                    this.packageSearchPathIcon.Enabled = true;
                    // The Oracle checkbox is shown only when the type is exactly "datamodule", the
                    // type string the picker returned; setting Checked raises CheckedChanged,
                    // which writes the same value back to the database.
                    this.isDataModuleOracleBased_Checkbox.Visible = database.type.Equals("datamodule");
                    this.isDataModuleOracleBased_Checkbox.Checked = database.IsDataModuleOracleBased;

                    this.dsConnGridView.Enabled = true;
                    this.dsConnGridView.Rows.Clear();
                    foreach (DataSourceConnection dsConn in database.DataSourceConnections) {
                        this.dsConnGridView.Rows.Add(dsConn.Path, Resources.SEARCH_ICON_16);
                    }

                    this.reportFolderGridView.Enabled = true;
                    this.reportFolderGridView.Rows.Clear();
                    foreach (ReportFolder fdl in database.ReportFolders) {
                        // IncludeSubFolders is a string; only exact lowercase "true" ticks the
                        // checkbox cell. Each Rows.Add raises RowsAdded, which also sets the icon
                        // cell.
                        this.reportFolderGridView.Rows.Add(fdl.Name, fdl.Path, Resources.SEARCH_ICON_16,
                            fdl.IncludeSubFolders.Equals("true"));
                    }
                } else {
                    // With no database selected, the detail controls are emptied and disabled so
                    // no handler writes into a stale database.
                    this.packageSearchPathTextBox.Enabled = false;
                    this.packageSearchPathTextBox.Text = string.Empty;
                    this.packageSearchPathIcon.Enabled = false;
                    this.dsConnGridView.Rows.Clear();
                    this.dsConnGridView.Enabled = false;
                    this.reportFolderGridView.Rows.Clear();
                    this.reportFolderGridView.Enabled = false;
                }
            } finally {
                // InitializeComponent does not attach these Leave handlers, so they first become
                // active here; removing one that is not attached does nothing, and each later call
                // detaches and reattaches it, leaving one subscription. Being in finally, this
                // runs even if loading throws.
                this.packageSearchPathTextBox.Leave += this.PackageSearchPathTextBox_Leave;
                this.dsConnGridView.Leave += this.DSConnGridView_Leave;
                this.reportFolderGridView.Leave += this.FdlGridView_Leave;
            }
        }

        /// <summary>
        /// When the placeholder is about to be edited and the Cognos DLL loaded, the package picker
        /// is offered instead of the text editor. A pick names the item after the package, creates
        /// and appends the database, adds a new placeholder and cancels the edit; if the picker is
        /// cancelled or login fails, editing proceeds and AfterLabelEdit handles a typed name.
        /// </summary>
        private void DatabaseNameListView_BeforeLabelEdit(object sender, LabelEditEventArgs e) {
            ListView lv = (ListView)sender;

            // The edit starts from ListView_MouseDoubleClick on the first selected item, so
            // SelectedItems[0] is the item being edited.
            if ("<new>".Equals(lv.SelectedItems[0].Text, StringComparison.InvariantCultureIgnoreCase)
                && this.cognosDllLoaded) {
                Tuple<string, string> result = this.SelectSearchPath("Package");

                if (result != null) {
                    string path = result.Item1;

                    // Takes the text after whichever of "/package[@name='" or "/module[@name='"
                    // appears last; a missing marker gives -1 plus its length, so the found one
                    // wins in Math.Max. Example:
                    // "/content/folder[@name='F']/package[@name='Sales']" yields "Sales']" here.
                    string packageName = path.Substring(Math.Max(
                            path.LastIndexOf("/package[@name='") + "/package[@name='".Length,
                            path.LastIndexOf("/module[@name='") + "/module[@name='".Length)
                    );
                    // Drops the closing "']", turning "Sales']" into "Sales".
                    packageName = packageName.Substring(0, packageName.Length - 2);
                    lv.SelectedItems[0].Text = packageName;
                    this.packageSearchPathTextBox.Text = path;

                    // The placeholder item now belongs to the new database, so a fresh placeholder
                    // is appended to stay last, and the database is appended to server.Databases
                    // to keep indexes aligned.
                    lv.Items.Add(new ListViewItem("<new>"));
                    this.database = new CognosDatabase();
                    this.database.Name = packageName;
                    this.database.Package = path;
                    this.database.type = result.Item2;
                    server.Databases.Add(database);
                    this.packageSearchPathTextBox.Enabled = true;
                    this.packageSearchPathIcon.Enabled = true;
                    this.dsConnGridView.Rows.Clear();
                    this.dsConnGridView.Enabled = true;
                    this.reportFolderGridView.Rows.Clear();
                    this.reportFolderGridView.Enabled = true;
                    this.isDataModuleOracleBased_Checkbox.Visible = database.type.Equals("datamodule");

                    // Highlight the new item
                    lv.SelectedItems[0].Selected = true;

                    // Cancel the edit so the package search path won't be displayed
                    e.CancelEdit = true;
                }
            }
        }

        /// <summary>
        /// Rejects a blank path by refocusing the box; otherwise stores the trimmed path on the
        /// current database.
        /// </summary>
        private void PackageSearchPathTextBox_Leave(object sender, EventArgs e) {
            TextBox tb = (TextBox)sender;
            if (String.IsNullOrWhiteSpace(tb.Text)) {
                MessageBox.Show("Please enter a valid Cognos package search patch for this database.");
                tb.Focus();
            } else {
                database.Package = tb.Text.Trim();
            }
        }

        /// <summary>
        /// Rebuilds the current database's connection list from the grid each time focus leaves it;
        /// blank rows, including the grid's empty new row, are skipped and paths are trimmed.
        /// </summary>
        private void DSConnGridView_Leave(object sender, EventArgs e) {
            DataGridView gv = (DataGridView)sender;
            database.DataSourceConnections.Clear();
            for (int i = 0; i < gv.Rows.Count; i++) {
                string path = (string)gv.Rows[i].Cells[dsConnSearchPathIdx].Value;
                if (!String.IsNullOrWhiteSpace(path)) {
                    database.DataSourceConnections.Add(new DataSourceConnection() {
                        Path = path.Trim()
                    });
                }
            }
        }

        private void FdlGridView_Leave(object sender, EventArgs e) {
            DataGridView gv = (DataGridView)sender;
            // Commits a cell still in edit, such as a just-clicked subfolder checkbox, so its
            // value is read below.
            gv.CommitEdit(DataGridViewDataErrorContexts.Commit);
            this.database.ReportFolders.Clear();
            for (int i = 0; i < gv.Rows.Count; i++) {
                DataGridViewRow row = gv.Rows[i];

                string name = (string)row.Cells[fdlNameColIdx].Value;
                string path = (string)row.Cells[fdlSearchPathColIdx].Value;
                // Rows with both cells blank are skipped; a row with only one of the two filled
                // shows a message with its 1-based line number and stops. Folders from earlier
                // rows stay added and later rows are not read until the grid is left again.
                if (!String.IsNullOrWhiteSpace(name) || !String.IsNullOrWhiteSpace(path)) {
                    if (String.IsNullOrWhiteSpace(name)) {
                        MessageBox.Show("Please enter a valid schema name in line " + (i + 1));
                        gv.Focus();
                        return;
                    }

                    if (String.IsNullOrWhiteSpace(path)) {
                        MessageBox.Show("Please enter a valid report folder search path in line " + (i + 1));
                        gv.Focus();
                        return;
                    }

                    // Convert.ToBoolean turns a null, never-ticked cell into false; the flag is
                    // stored as "true" or "false".
                    this.database.ReportFolders.Add(new ReportFolder() {
                            Name = name.Trim(),
                            Path = path.Trim(),
                            IncludeSubFolders =
                                Convert.ToBoolean(row.Cells[fdlSubFolders.Index].Value) ? "true" : "false"
                        }
                    );
                }
            }
        }

        /// <summary>
        /// Delete removes the selected item and the database at the same index; the placeholder,
        /// always last, cannot be deleted.
        /// </summary>
        private void DatabaseNameListView_KeyUp(object sender, KeyEventArgs e) {
            ListView lv = (ListView)sender;
            if (e.KeyData == Keys.Delete && lv.SelectedIndices.Count > 0) {
                int selectIdx = lv.SelectedIndices[0];
                if (selectIdx != lv.Items.Count - 1) {
                    lv.Items.RemoveAt(selectIdx);
                    this.server.Databases.RemoveAt(selectIdx);
                }
            }
        }

        /// <summary>
        /// Only updates the text box; the current database's Package changes when
        /// PackageSearchPathTextBox_Leave runs.
        /// </summary>
        private void PackageSearchPathBtn_Click(object sender, EventArgs e) {
            Tuple<string, string> result = this.SelectSearchPath("Package");
            if (result != null) {
                this.packageSearchPathTextBox.Text = result.Item1;
            }
        }

        /// <summary>
        /// Opens the connection picker only for a click on the icon column of a row; row index -1
        /// is the header. The chosen path replaces the path cell and reaches the database when the
        /// grid is left.
        /// </summary>
        private void DsConnGridView_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex == -1) {
                // This is fired when adding new line.  Not sure why.
                return;
            }

            if (e.ColumnIndex != dsConnSearchPathIconIdx) {
                return;
            }

            if (this.cognosDllLoaded) {
                Tuple<string, string> result = this.SelectSearchPath("Connection");
                if (result != null) {
                    this.dsConnGridView.Rows[e.RowIndex].Cells[dsConnSearchPathIdx].Value = result.Item1;
                }
            }
        }

        /// <summary>
        /// Same flow for report folders: the chosen path goes into the folder path column, leaving
        /// the schema name cell as it was.
        /// </summary>
        private void ReportFolderGridView_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex == -1) {
                // This is fired when adding new line.  Not sure why.
                return;
            }

            if (e.ColumnIndex != fdlSearchPathIconColIdx) {
                return;
            }

            if (this.cognosDllLoaded) {
                Tuple<string, string> result = this.SelectSearchPath("Folder");
                if (result != null) {
                    this.reportFolderGridView.Rows[e.RowIndex].Cells[fdlSearchPathColIdx].Value = result.Item1;
                }
            }
        }

        /// <summary>
        /// Returns the chosen object's search path and type, or null when login is not completed or
        /// the picker is cancelled; selectType tells CognosPicker which kind of object to offer.
        /// </summary>
        private Tuple<string, string> SelectSearchPath(string selectType) {
            // The content manager connection is created on first need and reused by later picks
            // for the life of the dialog.
            if (this.cms == null) {
                this.login();
            }

            // Still null means the login dialog was not confirmed.
            if (this.cms == null) {
                return null;
            }

            using (CognosPicker dlg = new CognosPicker(this.cms, selectType)) {
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                    // return with item1 = search path and item2 = object type
                    return new Tuple<string, string>(dlg.selectedSearchPath, dlg.objectType);
                }
            }

            return null;
        }

        /// <summary>
        /// Applies the controls to the server, logging and performance objects, then saves and may
        /// restart. A validation failure returns early with the dialog left open; fields assigned
        /// before that point remain on the server object.
        /// </summary>
        private void MyOKButton_Click(object sender, System.EventArgs e) {
            this.server.AutoReconnect = this.autoReconnectCheckBox.Checked ? "true" : "false";
            // A blank authentication class keeps the stored value instead of clearing it.
            if (!String.IsNullOrWhiteSpace(this.authenClassBox.Text)) {
                this.server.AuthenClass = this.authenClassBox.Text;
            }

            this.server.CalculationsTableName = this.calculationsTableTxt.Text.Trim();
            this.server.LinkColumnName = this.linkColumnTextBox.Text.Trim();

            if (this.msfPackageRadioButton.Checked) {
                this.server.MapSchemaFrom = "package";
            } else if (this.msfModelRadioButton.Checked) {
                this.server.MapSchemaFrom = "model";
            }

            this.server.PrependFolderName = this.prependFolderNameCheckBox.Checked ? "true" : "false";

            if (String.IsNullOrWhiteSpace(this.gatewayTextBox.Text)) {
                MessageBox.Show("Please enter gateway URL.");
                this.gatewayTextBox.Focus();
                return;
            }
            this.server.Gateway = this.gatewayTextBox.Text;

            // Fewer than two items means only the trailing placeholder is present, so at least one
            // real dispatcher URL is required.
            if (this.dispatcherListView.Items.Count < 2) {
                MessageBox.Show("Please enter at least one valid dispatcher URL.");
                this.dispatcherListView.Focus();
                return;
            }
            this.server.Dispatchers = DataSources.ListViewItemsToCsv(this.dispatcherListView);

            if (String.IsNullOrWhiteSpace(this.namespaceTextBox.Text)) {
                MessageBox.Show("Please enter namespace ID.");
                this.namespaceTextBox.Focus();
                return;
            }
            this.server.Namespaces = this.namespaceTextBox.Text;

            // The settings list is rebuilt from scratch, so any stored setting not written below
            // is dropped on save.
            this.server.Settings.Clear();
            // The four CSV settings are written only when non-blank, so clearing a box removes
            // that setting.
            if (!String.IsNullOrWhiteSpace(this.CSV_ENCODING_TextBox.Text)) {
                this.server.Settings.Add(
                    new Setting() {Name = "RSVP.CSV.ENCODING", Value = this.CSV_ENCODING_TextBox.Text.Trim()});
            }

            if (!String.IsNullOrWhiteSpace(this.CSV_DELIMITER_TextBox.Text)) {
                this.server.Settings.Add(
                    new Setting() {Name = "RSVP.CSV.DELIMITER", Value = this.CSV_DELIMITER_TextBox.Text.Trim()});
            }

            if (!String.IsNullOrWhiteSpace(this.CSV_QUALIFIER_TextBox.Text)) {
                this.server.Settings.Add(
                    new Setting() {Name = "RSVP.CSV.QUALIFIER", Value = this.CSV_QUALIFIER_TextBox.Text.Trim()});
            }

            if (!String.IsNullOrWhiteSpace(this.CSV_TERMINATOR_TextBox.Text)) {
                this.server.Settings.Add(
                    new Setting() {Name = "RSVP.CSV.TERMINATOR", Value = this.CSV_TERMINATOR_TextBox.Text.Trim()});
            }

            // Checkbox settings are always written, as "true" or "false", the strings the
            // constructor parses.
            this.server.Settings.Add(
                new Setting() {
                        Name = "DSC.PC.ROOT_LEVEL",
                        Value = this.pcRootLevelCheck.Checked ? "true" : "false"
                }
            );
            this.server.Settings.Add(
                new Setting() {
                        Name = "DSC.PC.CATEGORY_CODE",
                        Value = this.pcCategoryCodeCheck.Checked ? "true" : "false"
                }
            );
            this.server.Settings.Add(
                new Setting() {
                        Name = "DSC.PC.LONG_NAME",
                        Value = this.pcLongNameCheck.Checked ? "true" : "false"
                }
            );
            this.server.Settings.Add(
                new Setting() {Name = "DSC.PC.SHORT_NAME", Value = this.pcShortNameCheck.Checked ? "true" : "false"}
            );
            this.server.Settings.Add(
                new Setting() {
                        Name = "DSC.PC.MEMBER_DESCRIPTION",
                        Value = this.pcMemberDescCheck.Checked ? "true" : "false"
                }
            );
            this.server.Settings.Add(
                new Setting() {Name = "DSC.DC.ROOT_LEVEL", Value = this.dcRootLevelCheck.Checked ? "true" : "false"}
            );
            this.server.Settings.Add(
                new Setting() {Name = "DSC.DC.KEY", Value = this.dcKeyCheck.Checked ? "true" : "false"}
            );
            this.server.Settings.Add(
                new Setting() {
                        Name = "DSC.DC.MEMBER_DESCRIPTION",
                        Value = this.dcMemberDescCheck.Checked ? "true" : "false"
                }
            );
            this.server.Settings.Add(
                new Setting()
                    {Name = "DSC.TM.ROOT_LEVEL", Value = this.tm1RootLevelCheck.Checked ? "true" : "false"}
            );
            this.server.Settings.Add(
                new Setting()
                    {Name = "DSC.TM.LEAF_LEVEL", Value = this.tm1LeafLevelCheck.Checked ? "true" : "false"}
            );
            this.server.Settings.Add(
                new Setting()
                    {Name = "DSC.TM.NAME", Value = this.tm1NameCheck.Checked ? "true" : "false"}
            );
            // An unchecked list is saved as an empty value, which the constructor reads back as
            // unchecked with an empty, disabled box.
            this.server.Settings.Add(
                new Setting() {
                        Name = "DSC.TM.NAME_LIST",
                        Value = this.tm1NameListCheck.Checked ? this.tm1NameListText.Text.Trim() : string.Empty
                }
            );
            this.server.Settings.Add(
                new Setting() {
                        Name = "DSC.TM.REGEX_LIST",
                        Value = this.tm1RegexListCheck.Checked ? this.tm1RegexListText.Text.Trim() : string.Empty
                }
            );
            this.server.Settings.Add(
                new Setting() {
                        Name = "DSC.TM.SUPPORT_UNNAMED_LEVELS",
                        Value = this.tm1SupportUnnamedLevelsCheckBox.Checked ? "true" : "false"
                }
            );
            // The level count is saved as the combo box's text, which can be typed because the box
            // uses the default editable style.
            this.server.Settings.Add(
                new Setting() {
                        Name = "DSC.TM.NUMBER_OF_LEVELS",
                        Value = this.tm1NumberOfLevels_ComboBox.Text
                }
            );
            // bool.ToString gives "True" or "False"; lowering it matches the other flags.
            this.server.Settings.Add(
                new Setting() {
                        Name = "DSC.OO.HIDE_PROMPTS_AND_FILTERS",
                        Value = this.hideCognosPackagesCheckbox.Checked.ToString().ToLower()
                }
            );

            // The first database with a blank package stops the save with a message naming it.
            foreach (CognosDatabase db in this.server.Databases) {
                if (String.IsNullOrWhiteSpace(db.Package)) {
                    MessageBox.Show(
                        string.Format("Please enter Cognos package search path for database '{0}'.", db.Name));
                    return;
                }
            }

            // The server's Name is set to its type string.
            this.server.Name = this.server.Type;
            this.ds.Servers[0] = this.server;
            // Saving is skipped when the serialized XML is unchanged, for example when OK is
            // pressed without edits.
            string newDSXML = this.ds.ToXml();
            if (!this.orgDSXML.Equals(newDSXML)) {
                this.ds.Save();
            }

            // Log levels are applied to the Log4j object, which is saved only when its text
            // differs from the snapshot ignoring case.
            this.log4j.setLevel("GENERAL", this.generalLogCB.Text);
            this.log4j.setLevel("SERVER", this.serverLogCB.Text);
            this.log4j.setLevel("COGNOS", this.cognosLogCB.Text);
            string newLog4j = this.log4j.toContent();
            if (!this.orgLog4jContent.Equals(newLog4j, StringComparison.CurrentCultureIgnoreCase)) {
                this.log4j.save();
            }

            // Switches are applied before serializing, so the comparison sees the new values.
            this.perfLog.isServerEnabled = this.perfServerLogCB.Checked;
            this.perfLog.isCognosEnabled = this.perfCognosLogCB.Checked;

            string newperfLog = this.perfLog.toContent();
            if (!this.orgPerfLog.Equals(newperfLog, StringComparison.CurrentCultureIgnoreCase)) {
                this.perfLog.save();
            }

            // These comparisons are exact, so a change in letter case alone counts here even
            // though it did not trigger a save above.
            if (!this.orgDSXML.Equals(newDSXML) || !this.orgLog4jContent.Equals(newLog4j)
                                                || !this.orgPerfLog.Equals(newperfLog)) {
                // Yes restarts the service; No closes with the new settings saved and the service
                // untouched; Cancel keeps the dialog open, though the files were already saved
                // above.
                DialogResult restartResult = MessageBox.Show(this,
                    "Your configuration has changed. Do you want to restart the Quatevex Analytics Connector service to apply these changes?",
                    "Restart service", MessageBoxButtons.YesNoCancel);

                if (restartResult == DialogResult.Yes) {
                    System.ServiceProcess.ServiceController srvc = new System.ServiceProcess.ServiceController("AnalyticsConnector");

                    try {
                        // Stop waits up to 60 seconds for Stopped; a service that is not running
                        // skips the stop.
                        TimeSpan timeout = TimeSpan.FromMilliseconds(60000);

                        if (srvc.Status == System.ServiceProcess.ServiceControllerStatus.Running) {
                            srvc.Stop();
                            srvc.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Stopped, timeout);
                        }

                        // Start then waits up to 20 seconds; WaitForStatus throws a timeout
                        // exception when that time runs out, which the catch reports.
                        timeout = TimeSpan.FromMilliseconds(20000);
                        srvc.Start();
                        srvc.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Running, timeout);
                    } catch (Exception ex) {
                        // Any failure, such as a missing service, lack of rights or a timeout, is
                        // shown to the user, and the dialog still closes with OK.
                        MessageBox.Show(this, "Restarting service failed. \n\nError:\n" + ex.Message,
                            "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    } finally {
                        // The controller is released whether the restart succeeded or not.
                        srvc.Dispose();
                    }
                } else if (restartResult == DialogResult.Cancel) {
                    return; //Returning so it doesn't close the window.
                }
            }

            // Setting DialogResult on a modal form closes it.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The Cancel button also has DialogResult Cancel and is the form's CancelButton, so Escape
        /// closes too; nothing is saved on this path.
        /// </summary>
        private void MyCancelButton_Click(object sender, System.EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Dispatcher-list delete: removes the selected item unless it is the last placeholder; the
        /// server is not changed until OK converts the list.
        /// </summary>
        private void listView_KeyUp(object sender, KeyEventArgs e) {
            ListView lv = (ListView)sender;
            if (e.KeyData == Keys.Delete) {
                if (lv.SelectedIndices.Count > 0
                    && lv.SelectedIndices[0] != lv.Items.Count - 1) {
                    lv.Items.RemoveAt(lv.SelectedIndices[0]);
                }
            }
        }

        /// <summary>
        /// Gathers dispatcher URLs from the list, skipping any item whose text is "&lt;new&gt;" in
        /// any letter case, and passes them with the namespace text to the login dialog; only a
        /// confirmed login sets cms.
        /// </summary>
        private void login() {
            List<string> dispatchers = new List<string>();
            ListView.ListViewItemCollection items = this.dispatcherListView.Items;
            for (int i = 0; i < items.Count; i++) {
                if (!"<new>".Equals(items[i].Text, StringComparison.CurrentCultureIgnoreCase)) {
                    dispatchers.Add(items[i].Text);
                }
            }

            string namespaceID = this.namespaceTextBox.Text;

            // The login dialog is disposed after use, while the connection it produced stays
            // referenced by this form.
            using (CognosLoginDialog loginDialog = new CognosLoginDialog(dispatchers, namespaceID)) {
                if (loginDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                    this.cms = loginDialog.cms;
                }
            }
        }

        /// <summary>
        /// Picks a package for the current database and stores it both in the box and in
        /// database.Package straight away.
        /// </summary>
        private void packageSearchPathIcon_Click(object sender, EventArgs e) {
            if (this.cognosDllLoaded) {
                Tuple<string, string> result = this.SelectSearchPath("Package");

                if (result != null) {
                    this.packageSearchPathTextBox.Text = result.Item1;
                    this.database.Package = result.Item1;
                }
            }
        }

        /// <summary>
        /// The icon column's NullValue is null, so the grid's blank new row would show no image;
        /// supplying the icon at format time makes the search button visible there too.
        /// </summary>
        private void dsConnGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            if ((this.dsConnGridView.Rows[e.RowIndex].IsNewRow) && (e.ColumnIndex == dsConnSearchPathIconIdx)) {
                //setting the NEW row to the desired icon
                e.Value = Resources.SEARCH_ICON_16;
            }
        }

        private void reportFolderGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            if ((this.reportFolderGridView.Rows[e.RowIndex].IsNewRow) && (e.ColumnIndex == fdlSearchPathIconColIdx)) {
                //setting the NEW row to the desired icon
                e.Value = Resources.SEARCH_ICON_16;
            }
        }

        /// <summary>
        /// The first added row gets the icon stored in its cell, including rows added by Rows.Add
        /// while loading a database.
        /// </summary>
        private void dsConnGridView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e) {
            this.dsConnGridView.Rows[e.RowIndex].Cells[dsConnSearchPathIconIdx].Value = Resources.SEARCH_ICON_16;
        }

        private void reportFolderGridView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e) {
            this.reportFolderGridView.Rows[e.RowIndex].Cells[fdlSearchPathIconColIdx].Value = Resources.SEARCH_ICON_16;
        }

        /// <summary>
        /// Keeps the prepend checkbox usable only while package mapping is selected; its checked
        /// state is kept and saved either way.
        /// </summary>
        private void msfPackageRadioButton_CheckedChanged(object sender, EventArgs e) {
            if (msfPackageRadioButton.Checked) {
                this.prependFolderNameCheckBox.Enabled = true;
            } else {
                this.prependFolderNameCheckBox.Enabled = false;
            }
        }

        /// <summary>
        /// The combo box is created disabled, so this runs when the constructor sets the stored
        /// type. The current form is closed and disposed, ds.Servers[0] is replaced by a new
        /// MicroStrategyServer, and that dialog is shown modally with the same DataSources, logging
        /// and performance objects.
        /// </summary>
        private void serverTypeCB_SelectedIndexChanged(object sender, EventArgs e) {
            // We need to open the correct server type for
            // the user to configure
            if (this.serverTypeCB.Text.Equals("MicroStrategy", StringComparison.CurrentCultureIgnoreCase)) {
                // User has chosen MicroStrategy but we're currently
                // looking at the Cognos config window
                this.Close();
                this.Dispose();
                this.ds.Servers[0] = new Quatevex.ODBC.MicroStrategy.MicroStrategyServer();
                try {
                    Quatevex.ODBC.MicroStrategy.MicroStrategyServerDialog serverDialog =
                        new Quatevex.ODBC.MicroStrategy.MicroStrategyServerDialog(this.ds, this.log4j, this.perfLog);
                    serverDialog.ShowDialog();
                } catch (AccessViolationException) {
                    // Because we're doing this monkey business with
                    // the form, garbage collection doesn't work properly and
                    // it throws an exception but it does still work ok
                }
            }
        }

        /// <summary>
        /// Writes the checkbox straight into the current database; it is also raised when
        /// ItemSelectionChanged loads a database.
        /// </summary>
        private void isDataModuleOracleBased_Checkbox_CheckedChanged(object sender, EventArgs e) {
            this.database.IsDataModuleOracleBased = this.isDataModuleOracleBased_Checkbox.Checked;
        }

        /// <summary>
        /// Disposes the designer component container before the base Form disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the four tabs (Server, Advanced, Database, Logging) and the OK and Cancel
        /// buttons. It sets the defaults kept when settings are missing: CSV encoding "UTF-16LE",
        /// delimiter "TAB", qualifier a double quote, terminator "LF" and level count "0". It also
        /// disables the server type box and the database detail controls, and wires every handler
        /// except the Leave handlers, which ItemSelectionChanged attaches.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.serverPage = new System.Windows.Forms.TabPage();
            this.serverTypeCB = new System.Windows.Forms.ComboBox();
            this.serverTypeLbl = new System.Windows.Forms.Label();
            this.linkColumnTextBox = new System.Windows.Forms.TextBox();
            this.calculationsTableTxt = new System.Windows.Forms.TextBox();
            this.calculationsTableLbl = new System.Windows.Forms.Label();
            this.mapViewFromPane = new System.Windows.Forms.Panel();
            this.msfModelRadioButton = new System.Windows.Forms.RadioButton();
            this.msfPackageRadioButton = new System.Windows.Forms.RadioButton();
            this.mapViewFromLabel = new System.Windows.Forms.Label();
            this.prependFolderNameCheckBox = new System.Windows.Forms.CheckBox();
            this.linkColumnLbl = new System.Windows.Forms.Label();
            this.gatewayTextBox = new System.Windows.Forms.TextBox();
            this.authenClassBox = new System.Windows.Forms.TextBox();
            this.authClassLabel = new System.Windows.Forms.Label();
            this.dispatcherListView = new System.Windows.Forms.ListView();
            this.dispatcherUrlColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.dispatcherLabel = new System.Windows.Forms.Label();
            this.gatewayLabel = new System.Windows.Forms.Label();
            this.namespaceLabel = new System.Windows.Forms.Label();
            this.namespaceTextBox = new System.Windows.Forms.TextBox();
            this.autoReconnectCheckBox = new System.Windows.Forms.CheckBox();
            this.advancedPage = new System.Windows.Forms.TabPage();
            this.otherOptionsGroupBox = new System.Windows.Forms.GroupBox();
            this.hideCognosPackagesCheckbox = new System.Windows.Forms.CheckBox();
            this.dcOptionsGroupBox = new System.Windows.Forms.GroupBox();
            this.dcRootLevelCheck = new System.Windows.Forms.CheckBox();
            this.dcMemberDescCheck = new System.Windows.Forms.CheckBox();
            this.dcKeyCheck = new System.Windows.Forms.CheckBox();
            this.tm1OptionsGroupBox = new System.Windows.Forms.GroupBox();
            this.tm1NumberOfLevels_ComboBox = new System.Windows.Forms.ComboBox();
            this.tm1NumberOfLevels_Label = new System.Windows.Forms.Label();
            this.tm1LeafLevelCheck = new System.Windows.Forms.CheckBox();
            this.tm1RegexListText = new System.Windows.Forms.TextBox();
            this.tm1RegexListCheck = new System.Windows.Forms.CheckBox();
            this.tm1NameListText = new System.Windows.Forms.TextBox();
            this.namedLevelHelpLinkLabel = new System.Windows.Forms.LinkLabel();
            this.tm1NameListCheck = new System.Windows.Forms.CheckBox();
            this.tm1SupportUnnamedLevelsCheckBox = new System.Windows.Forms.CheckBox();
            this.tm1RootLevelCheck = new System.Windows.Forms.CheckBox();
            this.tm1NameCheck = new System.Windows.Forms.CheckBox();
            this.pcAttributesGroupBox = new System.Windows.Forms.GroupBox();
            this.pcRootLevelCheck = new System.Windows.Forms.CheckBox();
            this.pcMemberDescCheck = new System.Windows.Forms.CheckBox();
            this.pcShortNameCheck = new System.Windows.Forms.CheckBox();
            this.pcLongNameCheck = new System.Windows.Forms.CheckBox();
            this.pcCategoryCodeCheck = new System.Windows.Forms.CheckBox();
            this.csvSettingsGroupBox = new System.Windows.Forms.GroupBox();
            this.csvHelpLinkLabel = new System.Windows.Forms.LinkLabel();
            this.CSV_TERMINATOR_TextBox = new System.Windows.Forms.TextBox();
            this.CSV_TERMINATOR_Label = new System.Windows.Forms.Label();
            this.CSV_QUALIFIER_TextBox = new System.Windows.Forms.TextBox();
            this.CSV_QUALIFIER_Label = new System.Windows.Forms.Label();
            this.CSV_DELIMITER_TextBox = new System.Windows.Forms.TextBox();
            this.CSV_DELIMITER_Label = new System.Windows.Forms.Label();
            this.CSV_ENCODING_TextBox = new System.Windows.Forms.TextBox();
            this.CSV_ENCODING_Label = new System.Windows.Forms.Label();
            this.databasePage = new System.Windows.Forms.TabPage();
            this.isDataModuleOracleBased_Checkbox = new System.Windows.Forms.CheckBox();
            this.packageSearchPathIcon = new System.Windows.Forms.PictureBox();
            this.reportFolderLabel = new System.Windows.Forms.Label();
            this.dsConnGridView = new System.Windows.Forms.DataGridView();
            this.dsConnSearchPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dsConnSearchPathIcon = new System.Windows.Forms.DataGridViewImageColumn();
            this.reportFolderGridView = new System.Windows.Forms.DataGridView();
            this.fdlNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fdlSearchPathColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fdlSearchPathIcon = new System.Windows.Forms.DataGridViewImageColumn();
            this.fdlSubFolders = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dsConnSearchPathLabel = new System.Windows.Forms.Label();
            this.packageSearchPathTextBox = new System.Windows.Forms.TextBox();
            this.packageSearchPathLabel = new System.Windows.Forms.Label();
            this.databaseNameListView = new System.Windows.Forms.ListView();
            this.databaseNameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.databaseNameLabel = new System.Windows.Forms.Label();
            this.loggingPage = new System.Windows.Forms.TabPage();
            this.perfLoggingGroupBox = new System.Windows.Forms.GroupBox();
            this.perfCognosLogCB = new System.Windows.Forms.CheckBox();
            this.perfServerLogCB = new System.Windows.Forms.CheckBox();
            this.prgLoggingGroupBox = new System.Windows.Forms.GroupBox();
            this.cognosLogCB = new System.Windows.Forms.ComboBox();
            this.serverLogCB = new System.Windows.Forms.ComboBox();
            this.generalLogCB = new System.Windows.Forms.ComboBox();
            this.cognosLogLbl = new System.Windows.Forms.Label();
            this.serverLogLbl = new System.Windows.Forms.Label();
            this.generalLogLbl = new System.Windows.Forms.Label();
            this.namespaceColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.myOKButton = new System.Windows.Forms.Button();
            this.myCancelButton = new System.Windows.Forms.Button();
            this.tabControl.SuspendLayout();
            this.serverPage.SuspendLayout();
            this.mapViewFromPane.SuspendLayout();
            this.advancedPage.SuspendLayout();
            this.otherOptionsGroupBox.SuspendLayout();
            this.dcOptionsGroupBox.SuspendLayout();
            this.tm1OptionsGroupBox.SuspendLayout();
            this.pcAttributesGroupBox.SuspendLayout();
            this.csvSettingsGroupBox.SuspendLayout();
            this.databasePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.packageSearchPathIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.dsConnGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.reportFolderGridView)).BeginInit();
            this.loggingPage.SuspendLayout();
            this.perfLoggingGroupBox.SuspendLayout();
            this.prgLoggingGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.serverPage);
            this.tabControl.Controls.Add(this.advancedPage);
            this.tabControl.Controls.Add(this.databasePage);
            this.tabControl.Controls.Add(this.loggingPage);
            this.tabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.tabControl.Location = new System.Drawing.Point(3, 6);
            this.tabControl.Margin = new System.Windows.Forms.Padding(4);
            this.tabControl.Name = "tabControl";
            this.tabControl.Padding = new System.Drawing.Point(18, 3);
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(943, 581);
            this.tabControl.TabIndex = 0;
            // 
            // serverPage
            // 
            this.serverPage.Controls.Add(this.serverTypeCB);
            this.serverPage.Controls.Add(this.serverTypeLbl);
            this.serverPage.Controls.Add(this.linkColumnTextBox);
            this.serverPage.Controls.Add(this.calculationsTableTxt);
            this.serverPage.Controls.Add(this.calculationsTableLbl);
            this.serverPage.Controls.Add(this.mapViewFromPane);
            this.serverPage.Controls.Add(this.mapViewFromLabel);
            this.serverPage.Controls.Add(this.prependFolderNameCheckBox);
            this.serverPage.Controls.Add(this.linkColumnLbl);
            this.serverPage.Controls.Add(this.gatewayTextBox);
            this.serverPage.Controls.Add(this.authenClassBox);
            this.serverPage.Controls.Add(this.authClassLabel);
            this.serverPage.Controls.Add(this.dispatcherListView);
            this.serverPage.Controls.Add(this.dispatcherLabel);
            this.serverPage.Controls.Add(this.gatewayLabel);
            this.serverPage.Controls.Add(this.namespaceLabel);
            this.serverPage.Controls.Add(this.namespaceTextBox);
            this.serverPage.Controls.Add(this.autoReconnectCheckBox);
            this.serverPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.serverPage.Location = new System.Drawing.Point(4, 26);
            this.serverPage.Margin = new System.Windows.Forms.Padding(4);
            this.serverPage.Name = "serverPage";
            this.serverPage.Padding = new System.Windows.Forms.Padding(4);
            this.serverPage.Size = new System.Drawing.Size(935, 551);
            this.serverPage.TabIndex = 0;
            this.serverPage.Text = "Server";
            this.serverPage.UseVisualStyleBackColor = true;
            // 
            // serverTypeCB
            // 
            this.serverTypeCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.serverTypeCB.Enabled = false;
            this.serverTypeCB.FormattingEnabled = true;
            this.serverTypeCB.Items.AddRange(new object[] {"Cognos", "MicroStrategy"});
            this.serverTypeCB.Location = new System.Drawing.Point(132, 16);
            this.serverTypeCB.Margin = new System.Windows.Forms.Padding(4);
            this.serverTypeCB.Name = "serverTypeCB";
            this.serverTypeCB.Size = new System.Drawing.Size(755, 25);
            this.serverTypeCB.TabIndex = 1;
            this.serverTypeCB.SelectedIndexChanged += new System.EventHandler(this.serverTypeCB_SelectedIndexChanged);
            // 
            // serverTypeLbl
            // 
            this.serverTypeLbl.AutoSize = true;
            this.serverTypeLbl.Location = new System.Drawing.Point(13, 16);
            this.serverTypeLbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.serverTypeLbl.Name = "serverTypeLbl";
            this.serverTypeLbl.Size = new System.Drawing.Size(90, 17);
            this.serverTypeLbl.TabIndex = 2;
            this.serverTypeLbl.Text = "Server Type:";
            // 
            // linkColumnTextBox
            // 
            this.linkColumnTextBox.Location = new System.Drawing.Point(153, 383);
            this.linkColumnTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.linkColumnTextBox.Name = "linkColumnTextBox";
            this.linkColumnTextBox.Size = new System.Drawing.Size(733, 23);
            this.linkColumnTextBox.TabIndex = 7;
            // 
            // calculationsTableTxt
            // 
            this.calculationsTableTxt.Location = new System.Drawing.Point(261, 340);
            this.calculationsTableTxt.Margin = new System.Windows.Forms.Padding(4);
            this.calculationsTableTxt.Name = "calculationsTableTxt";
            this.calculationsTableTxt.Size = new System.Drawing.Size(625, 23);
            this.calculationsTableTxt.TabIndex = 6;
            // 
            // calculationsTableLbl
            // 
            this.calculationsTableLbl.AutoSize = true;
            this.calculationsTableLbl.Location = new System.Drawing.Point(13, 343);
            this.calculationsTableLbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.calculationsTableLbl.Name = "calculationsTableLbl";
            this.calculationsTableLbl.Size = new System.Drawing.Size(238, 17);
            this.calculationsTableLbl.TabIndex = 8;
            this.calculationsTableLbl.Text = "Standalone Calculation Table Name:";
            // 
            // mapViewFromPane
            // 
            this.mapViewFromPane.Controls.Add(this.msfModelRadioButton);
            this.mapViewFromPane.Controls.Add(this.msfPackageRadioButton);
            this.mapViewFromPane.Location = new System.Drawing.Point(147, 426);
            this.mapViewFromPane.Margin = new System.Windows.Forms.Padding(0);
            this.mapViewFromPane.Name = "mapViewFromPane";
            this.mapViewFromPane.Size = new System.Drawing.Size(431, 25);
            this.mapViewFromPane.TabIndex = 9;
            // 
            // msfModelRadioButton
            // 
            this.msfModelRadioButton.AutoSize = true;
            this.msfModelRadioButton.Location = new System.Drawing.Point(192, 0);
            this.msfModelRadioButton.Margin = new System.Windows.Forms.Padding(4);
            this.msfModelRadioButton.Name = "msfModelRadioButton";
            this.msfModelRadioButton.Size = new System.Drawing.Size(231, 21);
            this.msfModelRadioButton.TabIndex = 9;
            this.msfModelRadioButton.TabStop = true;
            this.msfModelRadioButton.Text = "Framework Manager model view";
            this.msfModelRadioButton.UseVisualStyleBackColor = true;
            // 
            // msfPackageRadioButton
            // 
            this.msfPackageRadioButton.AutoSize = true;
            this.msfPackageRadioButton.Location = new System.Drawing.Point(0, 0);
            this.msfPackageRadioButton.Margin = new System.Windows.Forms.Padding(4);
            this.msfPackageRadioButton.Name = "msfPackageRadioButton";
            this.msfPackageRadioButton.Size = new System.Drawing.Size(180, 21);
            this.msfPackageRadioButton.TabIndex = 8;
            this.msfPackageRadioButton.TabStop = true;
            this.msfPackageRadioButton.Text = "Published package view";
            this.msfPackageRadioButton.UseVisualStyleBackColor = true;
            this.msfPackageRadioButton.CheckedChanged +=
                new System.EventHandler(this.msfPackageRadioButton_CheckedChanged);
            // 
            // mapViewFromLabel
            // 
            this.mapViewFromLabel.AutoSize = true;
            this.mapViewFromLabel.Location = new System.Drawing.Point(13, 426);
            this.mapViewFromLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.mapViewFromLabel.Name = "mapViewFromLabel";
            this.mapViewFromLabel.Size = new System.Drawing.Size(128, 17);
            this.mapViewFromLabel.TabIndex = 10;
            this.mapViewFromLabel.Text = "Map schema from: ";
            // 
            // prependFolderNameCheckBox
            // 
            this.prependFolderNameCheckBox.AutoSize = true;
            this.prependFolderNameCheckBox.Location = new System.Drawing.Point(17, 458);
            this.prependFolderNameCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.prependFolderNameCheckBox.Name = "prependFolderNameCheckBox";
            this.prependFolderNameCheckBox.Size = new System.Drawing.Size(363, 21);
            this.prependFolderNameCheckBox.TabIndex = 10;
            this.prependFolderNameCheckBox.Text = "Prepend folder name to table and calculation names.";
            this.prependFolderNameCheckBox.UseVisualStyleBackColor = true;
            // 
            // linkColumnLbl
            // 
            this.linkColumnLbl.AutoSize = true;
            this.linkColumnLbl.Location = new System.Drawing.Point(13, 387);
            this.linkColumnLbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkColumnLbl.Name = "linkColumnLbl";
            this.linkColumnLbl.Size = new System.Drawing.Size(130, 17);
            this.linkColumnLbl.TabIndex = 12;
            this.linkColumnLbl.Text = "Link Column Name:";
            // 
            // gatewayTextBox
            // 
            this.gatewayTextBox.Location = new System.Drawing.Point(133, 55);
            this.gatewayTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.gatewayTextBox.Name = "gatewayTextBox";
            this.gatewayTextBox.Size = new System.Drawing.Size(753, 23);
            this.gatewayTextBox.TabIndex = 2;
            // 
            // authenClassBox
            // 
            this.authenClassBox.Location = new System.Drawing.Point(203, 292);
            this.authenClassBox.Margin = new System.Windows.Forms.Padding(4);
            this.authenClassBox.Name = "authenClassBox";
            this.authenClassBox.Size = new System.Drawing.Size(684, 23);
            this.authenClassBox.TabIndex = 5;
            // 
            // authClassLabel
            // 
            this.authClassLabel.AutoSize = true;
            this.authClassLabel.Location = new System.Drawing.Point(13, 298);
            this.authClassLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.authClassLabel.Name = "authClassLabel";
            this.authClassLabel.Size = new System.Drawing.Size(185, 17);
            this.authClassLabel.TabIndex = 13;
            this.authClassLabel.Text = "Authentication Class Name: ";
            // 
            // dispatcherListView
            // 
            this.dispatcherListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.dispatcherUrlColumnHeader});
            this.dispatcherListView.FullRowSelect = true;
            this.dispatcherListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.dispatcherListView.HideSelection = false;
            this.dispatcherListView.LabelEdit = true;
            this.dispatcherListView.LabelWrap = false;
            this.dispatcherListView.Location = new System.Drawing.Point(132, 103);
            this.dispatcherListView.Margin = new System.Windows.Forms.Padding(4);
            this.dispatcherListView.MultiSelect = false;
            this.dispatcherListView.Name = "dispatcherListView";
            this.dispatcherListView.Size = new System.Drawing.Size(755, 129);
            this.dispatcherListView.TabIndex = 3;
            this.dispatcherListView.TileSize = new System.Drawing.Size(168, 45);
            this.dispatcherListView.UseCompatibleStateImageBehavior = false;
            this.dispatcherListView.View = System.Windows.Forms.View.Details;
            this.dispatcherListView.AfterLabelEdit +=
                new System.Windows.Forms.LabelEditEventHandler(this.ListView_AfterLabelEdit);
            this.dispatcherListView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.listView_KeyUp);
            this.dispatcherListView.MouseDoubleClick +=
                new System.Windows.Forms.MouseEventHandler(this.ListView_MouseDoubleClick);
            // 
            // dispatcherUrlColumnHeader
            // 
            this.dispatcherUrlColumnHeader.Text = "Dispatcher URL";
            this.dispatcherUrlColumnHeader.Width = 410;
            // 
            // dispatcherLabel
            // 
            this.dispatcherLabel.AutoSize = true;
            this.dispatcherLabel.Location = new System.Drawing.Point(9, 103);
            this.dispatcherLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.dispatcherLabel.Name = "dispatcherLabel";
            this.dispatcherLabel.Size = new System.Drawing.Size(112, 17);
            this.dispatcherLabel.TabIndex = 14;
            this.dispatcherLabel.Text = "Dispatcher URL:";
            // 
            // gatewayLabel
            // 
            this.gatewayLabel.AutoSize = true;
            this.gatewayLabel.Location = new System.Drawing.Point(12, 59);
            this.gatewayLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.gatewayLabel.Name = "gatewayLabel";
            this.gatewayLabel.Size = new System.Drawing.Size(99, 17);
            this.gatewayLabel.TabIndex = 15;
            this.gatewayLabel.Text = "Gateway URL:";
            // 
            // namespaceLabel
            // 
            this.namespaceLabel.AutoSize = true;
            this.namespaceLabel.Location = new System.Drawing.Point(13, 256);
            this.namespaceLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.namespaceLabel.Name = "namespaceLabel";
            this.namespaceLabel.Size = new System.Drawing.Size(108, 17);
            this.namespaceLabel.TabIndex = 16;
            this.namespaceLabel.Text = "Namespace ID: ";
            // 
            // namespaceTextBox
            // 
            this.namespaceTextBox.Location = new System.Drawing.Point(132, 252);
            this.namespaceTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.namespaceTextBox.Name = "namespaceTextBox";
            this.namespaceTextBox.Size = new System.Drawing.Size(755, 23);
            this.namespaceTextBox.TabIndex = 4;
            // 
            // autoReconnectCheckBox
            // 
            this.autoReconnectCheckBox.AutoSize = true;
            this.autoReconnectCheckBox.Location = new System.Drawing.Point(17, 491);
            this.autoReconnectCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.autoReconnectCheckBox.Name = "autoReconnectCheckBox";
            this.autoReconnectCheckBox.Size = new System.Drawing.Size(517, 21);
            this.autoReconnectCheckBox.TabIndex = 11;
            this.autoReconnectCheckBox.Text = "Automatically reconnect to Cognos server when it is disconnected by Cognos.";
            this.autoReconnectCheckBox.UseVisualStyleBackColor = true;
            // 
            // advancedPage
            // 
            this.advancedPage.Controls.Add(this.otherOptionsGroupBox);
            this.advancedPage.Controls.Add(this.dcOptionsGroupBox);
            this.advancedPage.Controls.Add(this.tm1OptionsGroupBox);
            this.advancedPage.Controls.Add(this.pcAttributesGroupBox);
            this.advancedPage.Controls.Add(this.csvSettingsGroupBox);
            this.advancedPage.Location = new System.Drawing.Point(4, 26);
            this.advancedPage.Margin = new System.Windows.Forms.Padding(4);
            this.advancedPage.Name = "advancedPage";
            this.advancedPage.Padding = new System.Windows.Forms.Padding(4);
            this.advancedPage.Size = new System.Drawing.Size(935, 551);
            this.advancedPage.TabIndex = 1;
            this.advancedPage.Text = "Advanced";
            this.advancedPage.UseVisualStyleBackColor = true;
            // 
            // otherOptionsGroupBox
            // 
            this.otherOptionsGroupBox.Controls.Add(this.hideCognosPackagesCheckbox);
            this.otherOptionsGroupBox.Location = new System.Drawing.Point(459, 464);
            this.otherOptionsGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.otherOptionsGroupBox.Name = "otherOptionsGroupBox";
            this.otherOptionsGroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.otherOptionsGroupBox.Size = new System.Drawing.Size(433, 61);
            this.otherOptionsGroupBox.TabIndex = 4;
            this.otherOptionsGroupBox.TabStop = false;
            this.otherOptionsGroupBox.Text = "Other Options";
            // 
            // hideCognosPackagesCheckbox
            // 
            this.hideCognosPackagesCheckbox.AutoSize = true;
            this.hideCognosPackagesCheckbox.Location = new System.Drawing.Point(15, 27);
            this.hideCognosPackagesCheckbox.Margin = new System.Windows.Forms.Padding(2);
            this.hideCognosPackagesCheckbox.Name = "hideCognosPackagesCheckbox";
            this.hideCognosPackagesCheckbox.Size = new System.Drawing.Size(198, 21);
            this.hideCognosPackagesCheckbox.TabIndex = 0;
            this.hideCognosPackagesCheckbox.Text = "Hide Package Level Filters";
            this.hideCognosPackagesCheckbox.UseVisualStyleBackColor = true;
            // 
            // dcOptionsGroupBox
            // 
            this.dcOptionsGroupBox.Controls.Add(this.dcRootLevelCheck);
            this.dcOptionsGroupBox.Controls.Add(this.dcMemberDescCheck);
            this.dcOptionsGroupBox.Controls.Add(this.dcKeyCheck);
            this.dcOptionsGroupBox.Location = new System.Drawing.Point(8, 412);
            this.dcOptionsGroupBox.Margin = new System.Windows.Forms.Padding(4);
            this.dcOptionsGroupBox.Name = "dcOptionsGroupBox";
            this.dcOptionsGroupBox.Padding = new System.Windows.Forms.Padding(4);
            this.dcOptionsGroupBox.Size = new System.Drawing.Size(433, 113);
            this.dcOptionsGroupBox.TabIndex = 3;
            this.dcOptionsGroupBox.TabStop = false;
            this.dcOptionsGroupBox.Text = "Dynamic Cube Options";
            // 
            // dcRootLevelCheck
            // 
            this.dcRootLevelCheck.AutoSize = true;
            this.dcRootLevelCheck.Location = new System.Drawing.Point(12, 23);
            this.dcRootLevelCheck.Margin = new System.Windows.Forms.Padding(4);
            this.dcRootLevelCheck.Name = "dcRootLevelCheck";
            this.dcRootLevelCheck.Size = new System.Drawing.Size(126, 21);
            this.dcRootLevelCheck.TabIndex = 22;
            this.dcRootLevelCheck.Text = "Show root level";
            this.dcRootLevelCheck.UseVisualStyleBackColor = true;
            // 
            // dcMemberDescCheck
            // 
            this.dcMemberDescCheck.AutoSize = true;
            this.dcMemberDescCheck.Location = new System.Drawing.Point(12, 80);
            this.dcMemberDescCheck.Margin = new System.Windows.Forms.Padding(4);
            this.dcMemberDescCheck.Name = "dcMemberDescCheck";
            this.dcMemberDescCheck.Size = new System.Drawing.Size(192, 21);
            this.dcMemberDescCheck.TabIndex = 24;
            this.dcMemberDescCheck.Text = "Show member description";
            this.dcMemberDescCheck.UseVisualStyleBackColor = true;
            // 
            // dcKeyCheck
            // 
            this.dcKeyCheck.AutoSize = true;
            this.dcKeyCheck.Location = new System.Drawing.Point(12, 52);
            this.dcKeyCheck.Margin = new System.Windows.Forms.Padding(4);
            this.dcKeyCheck.Name = "dcKeyCheck";
            this.dcKeyCheck.Size = new System.Drawing.Size(90, 21);
            this.dcKeyCheck.TabIndex = 23;
            this.dcKeyCheck.Text = "Show key";
            this.dcKeyCheck.UseVisualStyleBackColor = true;
            // 
            // tm1OptionsGroupBox
            // 
            this.tm1OptionsGroupBox.Controls.Add(this.tm1NumberOfLevels_ComboBox);
            this.tm1OptionsGroupBox.Controls.Add(this.tm1NumberOfLevels_Label);
            this.tm1OptionsGroupBox.Controls.Add(this.tm1LeafLevelCheck);
            this.tm1OptionsGroupBox.Controls.Add(this.tm1RegexListText);
            this.tm1OptionsGroupBox.Controls.Add(this.tm1RegexListCheck);
            this.tm1OptionsGroupBox.Controls.Add(this.tm1NameListText);
            this.tm1OptionsGroupBox.Controls.Add(this.namedLevelHelpLinkLabel);
            this.tm1OptionsGroupBox.Controls.Add(this.tm1NameListCheck);
            this.tm1OptionsGroupBox.Controls.Add(this.tm1SupportUnnamedLevelsCheckBox);
            this.tm1OptionsGroupBox.Controls.Add(this.tm1RootLevelCheck);
            this.tm1OptionsGroupBox.Controls.Add(this.tm1NameCheck);
            this.tm1OptionsGroupBox.Location = new System.Drawing.Point(459, 13);
            this.tm1OptionsGroupBox.Margin = new System.Windows.Forms.Padding(4);
            this.tm1OptionsGroupBox.Name = "tm1OptionsGroupBox";
            this.tm1OptionsGroupBox.Padding = new System.Windows.Forms.Padding(4);
            this.tm1OptionsGroupBox.Size = new System.Drawing.Size(433, 441);
            this.tm1OptionsGroupBox.TabIndex = 2;
            this.tm1OptionsGroupBox.TabStop = false;
            this.tm1OptionsGroupBox.Text = "TM1 Options";
            // 
            // tm1NumberOfLevels_ComboBox
            // 
            this.tm1NumberOfLevels_ComboBox.FormattingEnabled = true;
            this.tm1NumberOfLevels_ComboBox.Items.AddRange(new object[] {"0", "1", "2", "3", "4", "5", "6", "7", "8", "9"});
            this.tm1NumberOfLevels_ComboBox.Location = new System.Drawing.Point(164, 374);
            this.tm1NumberOfLevels_ComboBox.Margin = new System.Windows.Forms.Padding(4);
            this.tm1NumberOfLevels_ComboBox.Name = "tm1NumberOfLevels_ComboBox";
            this.tm1NumberOfLevels_ComboBox.Size = new System.Drawing.Size(79, 25);
            this.tm1NumberOfLevels_ComboBox.Sorted = true;
            this.tm1NumberOfLevels_ComboBox.TabIndex = 32;
            this.tm1NumberOfLevels_ComboBox.Text = "0";
            this.tm1NumberOfLevels_ComboBox.SelectedIndexChanged += new System.EventHandler(this.tm1NumberOfLevels_ComboBox_SelectedIndexChanged);
            // 
            // tm1NumberOfLevels_Label
            // 
            this.tm1NumberOfLevels_Label.AutoSize = true;
            this.tm1NumberOfLevels_Label.Location = new System.Drawing.Point(33, 379);
            this.tm1NumberOfLevels_Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.tm1NumberOfLevels_Label.Name = "tm1NumberOfLevels_Label";
            this.tm1NumberOfLevels_Label.Size = new System.Drawing.Size(118, 17);
            this.tm1NumberOfLevels_Label.TabIndex = 31;
            this.tm1NumberOfLevels_Label.Text = "Number of levels:";
            // 
            // tm1LeafLevelCheck
            // 
            this.tm1LeafLevelCheck.AutoSize = true;
            this.tm1LeafLevelCheck.Location = new System.Drawing.Point(12, 53);
            this.tm1LeafLevelCheck.Margin = new System.Windows.Forms.Padding(4);
            this.tm1LeafLevelCheck.Name = "tm1LeafLevelCheck";
            this.tm1LeafLevelCheck.Size = new System.Drawing.Size(279, 21);
            this.tm1LeafLevelCheck.TabIndex = 26;
            this.tm1LeafLevelCheck.Text = "Show leaf level for alternate hierarchies";
            this.tm1LeafLevelCheck.UseVisualStyleBackColor = true;
            // 
            // tm1RegexListText
            // 
            this.tm1RegexListText.Enabled = false;
            this.tm1RegexListText.Location = new System.Drawing.Point(37, 256);
            this.tm1RegexListText.Margin = new System.Windows.Forms.Padding(4);
            this.tm1RegexListText.Multiline = true;
            this.tm1RegexListText.Name = "tm1RegexListText";
            this.tm1RegexListText.Size = new System.Drawing.Size(385, 88);
            this.tm1RegexListText.TabIndex = 30;
            // 
            // tm1RegexListCheck
            // 
            this.tm1RegexListCheck.AutoSize = true;
            this.tm1RegexListCheck.Location = new System.Drawing.Point(12, 231);
            this.tm1RegexListCheck.Margin = new System.Windows.Forms.Padding(4);
            this.tm1RegexListCheck.Name = "tm1RegexListCheck";
            this.tm1RegexListCheck.Size = new System.Drawing.Size(387, 21);
            this.tm1RegexListCheck.TabIndex = 30;
            this.tm1RegexListCheck.Text = "Show attributes that match following regular expressions:";
            this.tm1RegexListCheck.UseVisualStyleBackColor = true;
            this.tm1RegexListCheck.CheckedChanged += new System.EventHandler(this.tm1RegexListCheck_CheckedChanged);
            // 
            // tm1NameListText
            // 
            this.tm1NameListText.Enabled = false;
            this.tm1NameListText.Location = new System.Drawing.Point(37, 137);
            this.tm1NameListText.Margin = new System.Windows.Forms.Padding(4);
            this.tm1NameListText.Multiline = true;
            this.tm1NameListText.Name = "tm1NameListText";
            this.tm1NameListText.Size = new System.Drawing.Size(385, 88);
            this.tm1NameListText.TabIndex = 29;
            // 
            // namedLevelHelpLinkLabel
            // 
            this.namedLevelHelpLinkLabel.AutoSize = true;
            this.namedLevelHelpLinkLabel.Location = new System.Drawing.Point(11, 413);
            this.namedLevelHelpLinkLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.namedLevelHelpLinkLabel.Name = "namedLevelHelpLinkLabel";
            this.namedLevelHelpLinkLabel.Size = new System.Drawing.Size(395, 17);
            this.namedLevelHelpLinkLabel.TabIndex = 9;
            this.namedLevelHelpLinkLabel.TabStop = true;
            this.namedLevelHelpLinkLabel.Text = "Click here for more information about named hierarchy levels.";
            this.namedLevelHelpLinkLabel.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.namedLevelHelpLinkLabel_LinkClicked);
            // 
            // tm1NameListCheck
            // 
            this.tm1NameListCheck.AutoSize = true;
            this.tm1NameListCheck.Location = new System.Drawing.Point(12, 112);
            this.tm1NameListCheck.Margin = new System.Windows.Forms.Padding(4);
            this.tm1NameListCheck.Name = "tm1NameListCheck";
            this.tm1NameListCheck.Size = new System.Drawing.Size(305, 21);
            this.tm1NameListCheck.TabIndex = 28;
            this.tm1NameListCheck.Text = "Show attributes that match following names:";
            this.tm1NameListCheck.UseVisualStyleBackColor = true;
            this.tm1NameListCheck.CheckedChanged += new System.EventHandler(this.tm1NameListCheck_CheckedChanged);
            // 
            // tm1SupportUnnamedLevelsCheckBox
            // 
            this.tm1SupportUnnamedLevelsCheckBox.AutoSize = true;
            this.tm1SupportUnnamedLevelsCheckBox.Location = new System.Drawing.Point(12, 351);
            this.tm1SupportUnnamedLevelsCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.tm1SupportUnnamedLevelsCheckBox.Name = "tm1SupportUnnamedLevelsCheckBox";
            this.tm1SupportUnnamedLevelsCheckBox.Size = new System.Drawing.Size(183, 21);
            this.tm1SupportUnnamedLevelsCheckBox.TabIndex = 30;
            this.tm1SupportUnnamedLevelsCheckBox.Text = "Support unnamed levels";
            this.tm1SupportUnnamedLevelsCheckBox.UseVisualStyleBackColor = true;
            this.tm1SupportUnnamedLevelsCheckBox.CheckedChanged += new System.EventHandler(this.tm1SupportUnnamedLevelsCheckBox_CheckedChanged);
            // 
            // tm1RootLevelCheck
            // 
            this.tm1RootLevelCheck.AutoSize = true;
            this.tm1RootLevelCheck.Location = new System.Drawing.Point(12, 23);
            this.tm1RootLevelCheck.Margin = new System.Windows.Forms.Padding(4);
            this.tm1RootLevelCheck.Name = "tm1RootLevelCheck";
            this.tm1RootLevelCheck.Size = new System.Drawing.Size(126, 21);
            this.tm1RootLevelCheck.TabIndex = 25;
            this.tm1RootLevelCheck.Text = "Show root level";
            this.tm1RootLevelCheck.UseVisualStyleBackColor = true;
            // 
            // tm1NameCheck
            // 
            this.tm1NameCheck.AutoSize = true;
            this.tm1NameCheck.Location = new System.Drawing.Point(12, 84);
            this.tm1NameCheck.Margin = new System.Windows.Forms.Padding(4);
            this.tm1NameCheck.Name = "tm1NameCheck";
            this.tm1NameCheck.Size = new System.Drawing.Size(103, 21);
            this.tm1NameCheck.TabIndex = 27;
            this.tm1NameCheck.Text = "Show name";
            this.tm1NameCheck.UseVisualStyleBackColor = true;
            // 
            // pcAttributesGroupBox
            // 
            this.pcAttributesGroupBox.Controls.Add(this.pcRootLevelCheck);
            this.pcAttributesGroupBox.Controls.Add(this.pcMemberDescCheck);
            this.pcAttributesGroupBox.Controls.Add(this.pcShortNameCheck);
            this.pcAttributesGroupBox.Controls.Add(this.pcLongNameCheck);
            this.pcAttributesGroupBox.Controls.Add(this.pcCategoryCodeCheck);
            this.pcAttributesGroupBox.Location = new System.Drawing.Point(8, 214);
            this.pcAttributesGroupBox.Margin = new System.Windows.Forms.Padding(4);
            this.pcAttributesGroupBox.Name = "pcAttributesGroupBox";
            this.pcAttributesGroupBox.Padding = new System.Windows.Forms.Padding(4);
            this.pcAttributesGroupBox.Size = new System.Drawing.Size(433, 173);
            this.pcAttributesGroupBox.TabIndex = 1;
            this.pcAttributesGroupBox.TabStop = false;
            this.pcAttributesGroupBox.Text = "PowerCube Options";
            // 
            // pcRootLevelCheck
            // 
            this.pcRootLevelCheck.AutoSize = true;
            this.pcRootLevelCheck.Location = new System.Drawing.Point(12, 28);
            this.pcRootLevelCheck.Margin = new System.Windows.Forms.Padding(4);
            this.pcRootLevelCheck.Name = "pcRootLevelCheck";
            this.pcRootLevelCheck.Size = new System.Drawing.Size(126, 21);
            this.pcRootLevelCheck.TabIndex = 17;
            this.pcRootLevelCheck.Text = "Show root level";
            this.pcRootLevelCheck.UseVisualStyleBackColor = true;
            // 
            // pcMemberDescCheck
            // 
            this.pcMemberDescCheck.AutoSize = true;
            this.pcMemberDescCheck.Location = new System.Drawing.Point(12, 141);
            this.pcMemberDescCheck.Margin = new System.Windows.Forms.Padding(4);
            this.pcMemberDescCheck.Name = "pcMemberDescCheck";
            this.pcMemberDescCheck.Size = new System.Drawing.Size(192, 21);
            this.pcMemberDescCheck.TabIndex = 21;
            this.pcMemberDescCheck.Text = "Show member description";
            this.pcMemberDescCheck.UseVisualStyleBackColor = true;
            // 
            // pcShortNameCheck
            // 
            this.pcShortNameCheck.AutoSize = true;
            this.pcShortNameCheck.Location = new System.Drawing.Point(12, 113);
            this.pcShortNameCheck.Margin = new System.Windows.Forms.Padding(4);
            this.pcShortNameCheck.Name = "pcShortNameCheck";
            this.pcShortNameCheck.Size = new System.Drawing.Size(139, 21);
            this.pcShortNameCheck.TabIndex = 20;
            this.pcShortNameCheck.Text = "Show short name";
            this.pcShortNameCheck.UseVisualStyleBackColor = true;
            // 
            // pcLongNameCheck
            // 
            this.pcLongNameCheck.AutoSize = true;
            this.pcLongNameCheck.Location = new System.Drawing.Point(12, 85);
            this.pcLongNameCheck.Margin = new System.Windows.Forms.Padding(4);
            this.pcLongNameCheck.Name = "pcLongNameCheck";
            this.pcLongNameCheck.Size = new System.Drawing.Size(134, 21);
            this.pcLongNameCheck.TabIndex = 19;
            this.pcLongNameCheck.Text = "Show long name";
            this.pcLongNameCheck.UseVisualStyleBackColor = true;
            // 
            // pcCategoryCodeCheck
            // 
            this.pcCategoryCodeCheck.AutoSize = true;
            this.pcCategoryCodeCheck.Location = new System.Drawing.Point(12, 57);
            this.pcCategoryCodeCheck.Margin = new System.Windows.Forms.Padding(4);
            this.pcCategoryCodeCheck.Name = "pcCategoryCodeCheck";
            this.pcCategoryCodeCheck.Size = new System.Drawing.Size(158, 21);
            this.pcCategoryCodeCheck.TabIndex = 18;
            this.pcCategoryCodeCheck.Text = "Show category code";
            this.pcCategoryCodeCheck.UseVisualStyleBackColor = true;
            // 
            // csvSettingsGroupBox
            // 
            this.csvSettingsGroupBox.Controls.Add(this.csvHelpLinkLabel);
            this.csvSettingsGroupBox.Controls.Add(this.CSV_TERMINATOR_TextBox);
            this.csvSettingsGroupBox.Controls.Add(this.CSV_TERMINATOR_Label);
            this.csvSettingsGroupBox.Controls.Add(this.CSV_QUALIFIER_TextBox);
            this.csvSettingsGroupBox.Controls.Add(this.CSV_QUALIFIER_Label);
            this.csvSettingsGroupBox.Controls.Add(this.CSV_DELIMITER_TextBox);
            this.csvSettingsGroupBox.Controls.Add(this.CSV_DELIMITER_Label);
            this.csvSettingsGroupBox.Controls.Add(this.CSV_ENCODING_TextBox);
            this.csvSettingsGroupBox.Controls.Add(this.CSV_ENCODING_Label);
            this.csvSettingsGroupBox.Location = new System.Drawing.Point(8, 13);
            this.csvSettingsGroupBox.Margin = new System.Windows.Forms.Padding(4);
            this.csvSettingsGroupBox.Name = "csvSettingsGroupBox";
            this.csvSettingsGroupBox.Padding = new System.Windows.Forms.Padding(4);
            this.csvSettingsGroupBox.Size = new System.Drawing.Size(433, 177);
            this.csvSettingsGroupBox.TabIndex = 0;
            this.csvSettingsGroupBox.TabStop = false;
            this.csvSettingsGroupBox.Text = "CSV Output Format";
            // 
            // csvHelpLinkLabel
            // 
            this.csvHelpLinkLabel.AutoSize = true;
            this.csvHelpLinkLabel.Location = new System.Drawing.Point(11, 149);
            this.csvHelpLinkLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.csvHelpLinkLabel.Name = "csvHelpLinkLabel";
            this.csvHelpLinkLabel.Size = new System.Drawing.Size(364, 17);
            this.csvHelpLinkLabel.TabIndex = 8;
            this.csvHelpLinkLabel.TabStop = true;
            this.csvHelpLinkLabel.Text = "Click here for more information about CSV output format.";
            this.csvHelpLinkLabel.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.CsvHelpLinkLabel_LinkClicked);
            // 
            // CSV_TERMINATOR_TextBox
            // 
            this.CSV_TERMINATOR_TextBox.Location = new System.Drawing.Point(197, 111);
            this.CSV_TERMINATOR_TextBox.Margin = new System.Windows.Forms.Padding(4);
            this.CSV_TERMINATOR_TextBox.Name = "CSV_TERMINATOR_TextBox";
            this.CSV_TERMINATOR_TextBox.Size = new System.Drawing.Size(184, 23);
            this.CSV_TERMINATOR_TextBox.TabIndex = 16;
            this.CSV_TERMINATOR_TextBox.Text = "LF";
            // 
            // CSV_TERMINATOR_Label
            // 
            this.CSV_TERMINATOR_Label.AutoSize = true;
            this.CSV_TERMINATOR_Label.Location = new System.Drawing.Point(11, 115);
            this.CSV_TERMINATOR_Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.CSV_TERMINATOR_Label.Name = "CSV_TERMINATOR_Label";
            this.CSV_TERMINATOR_Label.Size = new System.Drawing.Size(171, 17);
            this.CSV_TERMINATOR_Label.TabIndex = 6;
            this.CSV_TERMINATOR_Label.Text = "RSVP.CSV.TERMINATOR";
            // 
            // CSV_QUALIFIER_TextBox
            // 
            this.CSV_QUALIFIER_TextBox.Location = new System.Drawing.Point(197, 81);
            this.CSV_QUALIFIER_TextBox.Margin = new System.Windows.Forms.Padding(4);
            this.CSV_QUALIFIER_TextBox.Name = "CSV_QUALIFIER_TextBox";
            this.CSV_QUALIFIER_TextBox.Size = new System.Drawing.Size(184, 23);
            this.CSV_QUALIFIER_TextBox.TabIndex = 15;
            this.CSV_QUALIFIER_TextBox.Text = "\"";
            // 
            // CSV_QUALIFIER_Label
            // 
            this.CSV_QUALIFIER_Label.AutoSize = true;
            this.CSV_QUALIFIER_Label.Location = new System.Drawing.Point(11, 85);
            this.CSV_QUALIFIER_Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.CSV_QUALIFIER_Label.Name = "CSV_QUALIFIER_Label";
            this.CSV_QUALIFIER_Label.Size = new System.Drawing.Size(151, 17);
            this.CSV_QUALIFIER_Label.TabIndex = 4;
            this.CSV_QUALIFIER_Label.Text = "RSVP.CSV.QUALIFIER";
            // 
            // CSV_DELIMITER_TextBox
            // 
            this.CSV_DELIMITER_TextBox.Location = new System.Drawing.Point(197, 51);
            this.CSV_DELIMITER_TextBox.Margin = new System.Windows.Forms.Padding(4);
            this.CSV_DELIMITER_TextBox.Name = "CSV_DELIMITER_TextBox";
            this.CSV_DELIMITER_TextBox.Size = new System.Drawing.Size(184, 23);
            this.CSV_DELIMITER_TextBox.TabIndex = 14;
            this.CSV_DELIMITER_TextBox.Text = "TAB";
            // 
            // CSV_DELIMITER_Label
            // 
            this.CSV_DELIMITER_Label.AutoSize = true;
            this.CSV_DELIMITER_Label.Location = new System.Drawing.Point(11, 54);
            this.CSV_DELIMITER_Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.CSV_DELIMITER_Label.Name = "CSV_DELIMITER_Label";
            this.CSV_DELIMITER_Label.Size = new System.Drawing.Size(152, 17);
            this.CSV_DELIMITER_Label.TabIndex = 2;
            this.CSV_DELIMITER_Label.Text = "RSVP.CSV.DELIMITER";
            // 
            // CSV_ENCODING_TextBox
            // 
            this.CSV_ENCODING_TextBox.Location = new System.Drawing.Point(197, 20);
            this.CSV_ENCODING_TextBox.Margin = new System.Windows.Forms.Padding(4);
            this.CSV_ENCODING_TextBox.Name = "CSV_ENCODING_TextBox";
            this.CSV_ENCODING_TextBox.Size = new System.Drawing.Size(184, 23);
            this.CSV_ENCODING_TextBox.TabIndex = 13;
            this.CSV_ENCODING_TextBox.Text = "UTF-16LE";
            // 
            // CSV_ENCODING_Label
            // 
            this.CSV_ENCODING_Label.AutoSize = true;
            this.CSV_ENCODING_Label.Location = new System.Drawing.Point(11, 23);
            this.CSV_ENCODING_Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.CSV_ENCODING_Label.Name = "CSV_ENCODING_Label";
            this.CSV_ENCODING_Label.Size = new System.Drawing.Size(153, 17);
            this.CSV_ENCODING_Label.TabIndex = 0;
            this.CSV_ENCODING_Label.Text = "RSVP.CSV.ENCODING";
            // 
            // databasePage
            // 
            this.databasePage.Controls.Add(this.isDataModuleOracleBased_Checkbox);
            this.databasePage.Controls.Add(this.packageSearchPathIcon);
            this.databasePage.Controls.Add(this.reportFolderLabel);
            this.databasePage.Controls.Add(this.dsConnGridView);
            this.databasePage.Controls.Add(this.reportFolderGridView);
            this.databasePage.Controls.Add(this.dsConnSearchPathLabel);
            this.databasePage.Controls.Add(this.packageSearchPathTextBox);
            this.databasePage.Controls.Add(this.packageSearchPathLabel);
            this.databasePage.Controls.Add(this.databaseNameListView);
            this.databasePage.Controls.Add(this.databaseNameLabel);
            this.databasePage.Location = new System.Drawing.Point(4, 26);
            this.databasePage.Margin = new System.Windows.Forms.Padding(4);
            this.databasePage.Name = "databasePage";
            this.databasePage.Size = new System.Drawing.Size(935, 551);
            this.databasePage.TabIndex = 2;
            this.databasePage.Text = "Database";
            this.databasePage.UseVisualStyleBackColor = true;
            // 
            // isDataModuleOracleBased_Checkbox
            // 
            this.isDataModuleOracleBased_Checkbox.AutoSize = true;
            this.isDataModuleOracleBased_Checkbox.Visible = false;
            this.isDataModuleOracleBased_Checkbox.Location = new System.Drawing.Point(350, 295);
            this.isDataModuleOracleBased_Checkbox.Name = "isDataModuleOracleBased_Checkbox";
            this.isDataModuleOracleBased_Checkbox.Size = new System.Drawing.Size(222, 21);
            this.isDataModuleOracleBased_Checkbox.TabIndex = 38;
            this.isDataModuleOracleBased_Checkbox.Text = "Is Data Module Oracle Based?";
            this.isDataModuleOracleBased_Checkbox.UseVisualStyleBackColor = true;
            this.isDataModuleOracleBased_Checkbox.CheckedChanged += new System.EventHandler(this.isDataModuleOracleBased_Checkbox_CheckedChanged);
            // 
            // packageSearchPathIcon
            // 
            this.packageSearchPathIcon.Enabled = false;
            this.packageSearchPathIcon.Image = global::Quatevex.ODBC.Properties.Resources.SEARCH_ICON_16;
            this.packageSearchPathIcon.Location = new System.Drawing.Point(867, 29);
            this.packageSearchPathIcon.Margin = new System.Windows.Forms.Padding(4);
            this.packageSearchPathIcon.Name = "packageSearchPathIcon";
            this.packageSearchPathIcon.Size = new System.Drawing.Size(16, 16);
            this.packageSearchPathIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.packageSearchPathIcon.TabIndex = 37;
            this.packageSearchPathIcon.TabStop = false;
            this.packageSearchPathIcon.Click += new System.EventHandler(this.packageSearchPathIcon_Click);
            // 
            // reportFolderLabel
            // 
            this.reportFolderLabel.AutoSize = true;
            this.reportFolderLabel.Location = new System.Drawing.Point(4, 330);
            this.reportFolderLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.reportFolderLabel.Name = "reportFolderLabel";
            this.reportFolderLabel.Size = new System.Drawing.Size(281, 17);
            this.reportFolderLabel.TabIndex = 8;
            this.reportFolderLabel.Text = "Report folder to database schema mapping";
            // 
            // dsConnGridView
            // 
            this.dsConnGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dsConnGridView.ColumnHeadersVisible = false;
            this.dsConnGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.dsConnSearchPath, this.dsConnSearchPathIcon});
            this.dsConnGridView.Enabled = false;
            this.dsConnGridView.Location = new System.Drawing.Point(355, 139);
            this.dsConnGridView.Margin = new System.Windows.Forms.Padding(4);
            this.dsConnGridView.Name = "dsConnGridView";
            this.dsConnGridView.RowHeadersVisible = false;
            this.dsConnGridView.RowHeadersWidth = 72;
            this.dsConnGridView.Size = new System.Drawing.Size(533, 132);
            this.dsConnGridView.TabIndex = 35;
            this.dsConnGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DsConnGridView_CellContentClick);
            this.dsConnGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dsConnGridView_CellFormatting);
            this.dsConnGridView.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dsConnGridView_RowsAdded);
            // 
            // dsConnSearchPath
            // 
            this.dsConnSearchPath.HeaderText = "DS Conn Search Path";
            this.dsConnSearchPath.MinimumWidth = 9;
            this.dsConnSearchPath.Name = "dsConnSearchPath";
            this.dsConnSearchPath.Width = 375;
            // 
            // dsConnSearchPathIcon
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.NullValue = null;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.dsConnSearchPathIcon.DefaultCellStyle = dataGridViewCellStyle1;
            this.dsConnSearchPathIcon.HeaderText = "DS Conn Search Path Icon";
            this.dsConnSearchPathIcon.Image = global::Quatevex.ODBC.Properties.Resources.SEARCH_ICON_16;
            this.dsConnSearchPathIcon.MinimumWidth = 9;
            this.dsConnSearchPathIcon.Name = "dsConnSearchPathIcon";
            this.dsConnSearchPathIcon.ReadOnly = true;
            this.dsConnSearchPathIcon.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dsConnSearchPathIcon.Width = 22;
            // 
            // reportFolderGridView
            // 
            this.reportFolderGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.reportFolderGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.fdlNameColumn, this.fdlSearchPathColumn, this.fdlSearchPathIcon, this.fdlSubFolders});
            this.reportFolderGridView.Enabled = false;
            this.reportFolderGridView.Location = new System.Drawing.Point(9, 356);
            this.reportFolderGridView.Margin = new System.Windows.Forms.Padding(4);
            this.reportFolderGridView.Name = "reportFolderGridView";
            this.reportFolderGridView.RowHeadersVisible = false;
            this.reportFolderGridView.RowHeadersWidth = 72;
            this.reportFolderGridView.Size = new System.Drawing.Size(879, 182);
            this.reportFolderGridView.TabIndex = 36;
            this.reportFolderGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ReportFolderGridView_CellContentClick);
            this.reportFolderGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.reportFolderGridView_CellFormatting);
            this.reportFolderGridView.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.reportFolderGridView_RowsAdded);
            // 
            // fdlNameColumn
            // 
            this.fdlNameColumn.HeaderText = "Schema Name";
            this.fdlNameColumn.MinimumWidth = 9;
            this.fdlNameColumn.Name = "fdlNameColumn";
            this.fdlNameColumn.Width = 204;
            // 
            // fdlSearchPathColumn
            // 
            this.fdlSearchPathColumn.HeaderText = "Report Folder Search Path";
            this.fdlSearchPathColumn.MinimumWidth = 9;
            this.fdlSearchPathColumn.Name = "fdlSearchPathColumn";
            this.fdlSearchPathColumn.Width = 370;
            // 
            // fdlSearchPathIcon
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.fdlSearchPathIcon.DefaultCellStyle = dataGridViewCellStyle2;
            this.fdlSearchPathIcon.HeaderText = " ";
            this.fdlSearchPathIcon.Image = global::Quatevex.ODBC.Properties.Resources.SEARCH_ICON_16;
            this.fdlSearchPathIcon.MinimumWidth = 9;
            this.fdlSearchPathIcon.Name = "fdlSearchPathIcon";
            this.fdlSearchPathIcon.ReadOnly = true;
            this.fdlSearchPathIcon.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.fdlSearchPathIcon.Width = 22;
            // 
            // fdlSubFolders
            // 
            this.fdlSubFolders.HeaderText = "Subfolders";
            this.fdlSubFolders.MinimumWidth = 9;
            this.fdlSubFolders.Name = "fdlSubFolders";
            this.fdlSubFolders.Width = 60;
            // 
            // dsConnSearchPathLabel
            // 
            this.dsConnSearchPathLabel.AutoSize = true;
            this.dsConnSearchPathLabel.Location = new System.Drawing.Point(347, 116);
            this.dsConnSearchPathLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.dsConnSearchPathLabel.Name = "dsConnSearchPathLabel";
            this.dsConnSearchPathLabel.Size = new System.Drawing.Size(244, 17);
            this.dsConnSearchPathLabel.TabIndex = 4;
            this.dsConnSearchPathLabel.Text = "Data Source Connection Search Path";
            // 
            // packageSearchPathTextBox
            // 
            this.packageSearchPathTextBox.Enabled = false;
            this.packageSearchPathTextBox.Location = new System.Drawing.Point(355, 29);
            this.packageSearchPathTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.packageSearchPathTextBox.Multiline = true;
            this.packageSearchPathTextBox.Name = "packageSearchPathTextBox";
            this.packageSearchPathTextBox.Size = new System.Drawing.Size(503, 80);
            this.packageSearchPathTextBox.TabIndex = 34;
            // 
            // packageSearchPathLabel
            // 
            this.packageSearchPathLabel.AutoSize = true;
            this.packageSearchPathLabel.Location = new System.Drawing.Point(347, 6);
            this.packageSearchPathLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.packageSearchPathLabel.Name = "packageSearchPathLabel";
            this.packageSearchPathLabel.Size = new System.Drawing.Size(195, 17);
            this.packageSearchPathLabel.TabIndex = 2;
            this.packageSearchPathLabel.Text = "Package/Module Search Path";
            // 
            // databaseNameListView
            // 
            this.databaseNameListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.databaseNameColumnHeader});
            this.databaseNameListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.databaseNameListView.HideSelection = false;
            this.databaseNameListView.LabelEdit = true;
            this.databaseNameListView.Location = new System.Drawing.Point(9, 29);
            this.databaseNameListView.Margin = new System.Windows.Forms.Padding(4);
            this.databaseNameListView.MultiSelect = false;
            this.databaseNameListView.Name = "databaseNameListView";
            this.databaseNameListView.Size = new System.Drawing.Size(332, 287);
            this.databaseNameListView.TabIndex = 33;
            this.databaseNameListView.UseCompatibleStateImageBehavior = false;
            this.databaseNameListView.View = System.Windows.Forms.View.Details;
            this.databaseNameListView.AfterLabelEdit +=
                new System.Windows.Forms.LabelEditEventHandler(this.DatabaseNameListView_AfterLabelEdit);
            this.databaseNameListView.BeforeLabelEdit +=
                new System.Windows.Forms.LabelEditEventHandler(this.DatabaseNameListView_BeforeLabelEdit);
            this.databaseNameListView.ItemSelectionChanged +=
                new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.DatabaseNameListView_ItemSelectionChanged);
            this.databaseNameListView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DatabaseNameListView_KeyUp);
            this.databaseNameListView.MouseDoubleClick +=
                new System.Windows.Forms.MouseEventHandler(this.ListView_MouseDoubleClick);
            // 
            // databaseNameColumnHeader
            // 
            this.databaseNameColumnHeader.Text = "Database Name";
            this.databaseNameColumnHeader.Width = 180;
            // 
            // databaseNameLabel
            // 
            this.databaseNameLabel.AutoSize = true;
            this.databaseNameLabel.Location = new System.Drawing.Point(1, 5);
            this.databaseNameLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.databaseNameLabel.Name = "databaseNameLabel";
            this.databaseNameLabel.Size = new System.Drawing.Size(110, 17);
            this.databaseNameLabel.TabIndex = 0;
            this.databaseNameLabel.Text = "Database Name";
            // 
            // loggingPage
            // 
            this.loggingPage.Controls.Add(this.perfLoggingGroupBox);
            this.loggingPage.Controls.Add(this.prgLoggingGroupBox);
            this.loggingPage.Location = new System.Drawing.Point(4, 26);
            this.loggingPage.Margin = new System.Windows.Forms.Padding(4);
            this.loggingPage.Name = "loggingPage";
            this.loggingPage.Padding = new System.Windows.Forms.Padding(4);
            this.loggingPage.Size = new System.Drawing.Size(935, 551);
            this.loggingPage.TabIndex = 3;
            this.loggingPage.Text = "Logging";
            this.loggingPage.UseVisualStyleBackColor = true;
            // 
            // perfLoggingGroupBox
            // 
            this.perfLoggingGroupBox.Controls.Add(this.perfCognosLogCB);
            this.perfLoggingGroupBox.Controls.Add(this.perfServerLogCB);
            this.perfLoggingGroupBox.Location = new System.Drawing.Point(8, 176);
            this.perfLoggingGroupBox.Margin = new System.Windows.Forms.Padding(4);
            this.perfLoggingGroupBox.Name = "perfLoggingGroupBox";
            this.perfLoggingGroupBox.Padding = new System.Windows.Forms.Padding(4);
            this.perfLoggingGroupBox.Size = new System.Drawing.Size(880, 85);
            this.perfLoggingGroupBox.TabIndex = 1;
            this.perfLoggingGroupBox.TabStop = false;
            this.perfLoggingGroupBox.Text = "Performance Logging";
            // 
            // perfCognosLogCB
            // 
            this.perfCognosLogCB.AutoSize = true;
            this.perfCognosLogCB.Location = new System.Drawing.Point(23, 52);
            this.perfCognosLogCB.Margin = new System.Windows.Forms.Padding(4);
            this.perfCognosLogCB.Name = "perfCognosLogCB";
            this.perfCognosLogCB.Size = new System.Drawing.Size(301, 21);
            this.perfCognosLogCB.TabIndex = 5;
            this.perfCognosLogCB.Text = "Enable Cognos client performance logging.";
            this.perfCognosLogCB.UseVisualStyleBackColor = true;
            // 
            // perfServerLogCB
            // 
            this.perfServerLogCB.AutoSize = true;
            this.perfServerLogCB.Location = new System.Drawing.Point(23, 23);
            this.perfServerLogCB.Margin = new System.Windows.Forms.Padding(4);
            this.perfServerLogCB.Name = "perfServerLogCB";
            this.perfServerLogCB.Size = new System.Drawing.Size(256, 21);
            this.perfServerLogCB.TabIndex = 5;
            this.perfServerLogCB.Text = "Enable server performance logging.";
            this.perfServerLogCB.UseVisualStyleBackColor = true;
            // 
            // prgLoggingGroupBox
            // 
            this.prgLoggingGroupBox.Controls.Add(this.cognosLogCB);
            this.prgLoggingGroupBox.Controls.Add(this.serverLogCB);
            this.prgLoggingGroupBox.Controls.Add(this.generalLogCB);
            this.prgLoggingGroupBox.Controls.Add(this.cognosLogLbl);
            this.prgLoggingGroupBox.Controls.Add(this.serverLogLbl);
            this.prgLoggingGroupBox.Controls.Add(this.generalLogLbl);
            this.prgLoggingGroupBox.Location = new System.Drawing.Point(8, 13);
            this.prgLoggingGroupBox.Margin = new System.Windows.Forms.Padding(4);
            this.prgLoggingGroupBox.Name = "prgLoggingGroupBox";
            this.prgLoggingGroupBox.Padding = new System.Windows.Forms.Padding(4);
            this.prgLoggingGroupBox.Size = new System.Drawing.Size(880, 133);
            this.prgLoggingGroupBox.TabIndex = 0;
            this.prgLoggingGroupBox.TabStop = false;
            this.prgLoggingGroupBox.Text = "Program Logging";
            // 
            // cognosLogCB
            // 
            this.cognosLogCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cognosLogCB.FormattingEnabled = true;
            this.cognosLogCB.Items.AddRange(new object[] {"INFO", "DEBUG", "TRACE"});
            this.cognosLogCB.Location = new System.Drawing.Point(95, 93);
            this.cognosLogCB.Margin = new System.Windows.Forms.Padding(4);
            this.cognosLogCB.Name = "cognosLogCB";
            this.cognosLogCB.Size = new System.Drawing.Size(133, 25);
            this.cognosLogCB.TabIndex = 6;
            // 
            // serverLogCB
            // 
            this.serverLogCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.serverLogCB.FormattingEnabled = true;
            this.serverLogCB.Items.AddRange(new object[] {"INFO", "DEBUG", "TRACE"});
            this.serverLogCB.Location = new System.Drawing.Point(95, 59);
            this.serverLogCB.Margin = new System.Windows.Forms.Padding(4);
            this.serverLogCB.Name = "serverLogCB";
            this.serverLogCB.Size = new System.Drawing.Size(133, 25);
            this.serverLogCB.TabIndex = 5;
            // 
            // generalLogCB
            // 
            this.generalLogCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.generalLogCB.FormattingEnabled = true;
            this.generalLogCB.Items.AddRange(new object[] {"INFO", "DEBUG", "TRACE"});
            this.generalLogCB.Location = new System.Drawing.Point(95, 27);
            this.generalLogCB.Margin = new System.Windows.Forms.Padding(4);
            this.generalLogCB.Name = "generalLogCB";
            this.generalLogCB.Size = new System.Drawing.Size(133, 25);
            this.generalLogCB.TabIndex = 3;
            // 
            // cognosLogLbl
            // 
            this.cognosLogLbl.AutoSize = true;
            this.cognosLogLbl.Location = new System.Drawing.Point(19, 93);
            this.cognosLogLbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.cognosLogLbl.Name = "cognosLogLbl";
            this.cognosLogLbl.Size = new System.Drawing.Size(64, 17);
            this.cognosLogLbl.TabIndex = 4;
            this.cognosLogLbl.Text = "Cognos: ";
            // 
            // serverLogLbl
            // 
            this.serverLogLbl.AutoSize = true;
            this.serverLogLbl.Location = new System.Drawing.Point(19, 63);
            this.serverLogLbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.serverLogLbl.Name = "serverLogLbl";
            this.serverLogLbl.Size = new System.Drawing.Size(58, 17);
            this.serverLogLbl.TabIndex = 3;
            this.serverLogLbl.Text = "Server: ";
            // 
            // generalLogLbl
            // 
            this.generalLogLbl.AutoSize = true;
            this.generalLogLbl.Location = new System.Drawing.Point(19, 32);
            this.generalLogLbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.generalLogLbl.Name = "generalLogLbl";
            this.generalLogLbl.Size = new System.Drawing.Size(67, 17);
            this.generalLogLbl.TabIndex = 0;
            this.generalLogLbl.Text = "General: ";
            // 
            // namespaceColumnHeader
            // 
            this.namespaceColumnHeader.Text = "Namespace ID";
            this.namespaceColumnHeader.Width = 410;
            // 
            // myOKButton
            // 
            this.myOKButton.Location = new System.Drawing.Point(691, 595);
            this.myOKButton.Margin = new System.Windows.Forms.Padding(4);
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
            this.myCancelButton.Location = new System.Drawing.Point(800, 595);
            this.myCancelButton.Margin = new System.Windows.Forms.Padding(4);
            this.myCancelButton.Name = "myCancelButton";
            this.myCancelButton.Size = new System.Drawing.Size(100, 28);
            this.myCancelButton.TabIndex = 2;
            this.myCancelButton.Text = "Cancel";
            this.myCancelButton.UseVisualStyleBackColor = true;
            this.myCancelButton.Click += new System.EventHandler(this.MyCancelButton_Click);
            // 
            // CognosServerDialog
            // 
            this.AcceptButton = this.myOKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.CancelButton = this.myCancelButton;
            this.ClientSize = new System.Drawing.Size(946, 638);
            this.Controls.Add(this.myCancelButton);
            this.Controls.Add(this.myOKButton);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CognosServerDialog";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Cognos Connection";
            this.tabControl.ResumeLayout(false);
            this.serverPage.ResumeLayout(false);
            this.serverPage.PerformLayout();
            this.mapViewFromPane.ResumeLayout(false);
            this.mapViewFromPane.PerformLayout();
            this.advancedPage.ResumeLayout(false);
            this.otherOptionsGroupBox.ResumeLayout(false);
            this.otherOptionsGroupBox.PerformLayout();
            this.dcOptionsGroupBox.ResumeLayout(false);
            this.dcOptionsGroupBox.PerformLayout();
            this.tm1OptionsGroupBox.ResumeLayout(false);
            this.tm1OptionsGroupBox.PerformLayout();
            this.pcAttributesGroupBox.ResumeLayout(false);
            this.pcAttributesGroupBox.PerformLayout();
            this.csvSettingsGroupBox.ResumeLayout(false);
            this.csvSettingsGroupBox.PerformLayout();
            this.databasePage.ResumeLayout(false);
            this.databasePage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.packageSearchPathIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.dsConnGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.reportFolderGridView)).EndInit();
            this.loggingPage.ResumeLayout(false);
            this.perfLoggingGroupBox.ResumeLayout(false);
            this.perfLoggingGroupBox.PerformLayout();
            this.prgLoggingGroupBox.ResumeLayout(false);
            this.prgLoggingGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
