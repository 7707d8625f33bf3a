/*
 * Lets a user edit the single MicroStrategy server entry in a DataSources set, along with log4j
 * levels and performance-log switches, and writes back only what changed. The constructor takes a
 * text snapshot of each configuration, copies the server's hosts, login modes, link column,
 * databases and logging settings into the controls, and only then attaches the grid handlers. Grid
 * edits go straight into the server object as they happen. The `database` field carries the
 * database row last entered in the upper grid over to the report folder grid. The OK handler
 * validates, re-serializes, saves each configuration whose text differs from its snapshot, and may
 * restart the connector service. Choosing Cognos in the type box swaps the server for a new
 * CognosServer and hands off to CognosServerDialog.
 */
using Quatevex.ODBC.Cognos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.ServiceProcess;
using System.IO;

namespace Quatevex.ODBC.MicroStrategy
{
    public class MicroStrategyServerDialog : Form
    {
        /// <summary>
        /// Shared data source set; entry 0 is edited in place, and the set is saved on OK only if
        /// its XML differs from orgDSXML.
        /// </summary>
        private DataSources ds;
        /// <summary>
        /// Sorted XML snapshot taken in the constructor; MyOKButton_Click compares the re-sorted
        /// XML against it to decide both on saving and on offering a restart.
        /// </summary>
        private string orgDSXML;

        /// <summary>
        /// Log level settings; orgLog4jContent is their text snapshot, compared on OK for saving
        /// and for the restart prompt.
        /// </summary>
        private Log4j log4j;
        private string orgLog4jContent;

        /// <summary>
        /// Performance log switches; orgPerfLog is compared on OK only to decide whether to save,
        /// not whether to restart.
        /// </summary>
        private PerformanceLog perfLog;
        private string orgPerfLog;

        /// <summary>
        /// Cast from ds.Servers[0], so the constructor needs that entry to be a MicroStrategyServer
        /// and throws InvalidCastException otherwise.
        /// </summary>
        internal MicroStrategyServer server;
        /// <summary>
        /// Database whose report folders the lower grid shows; set by DatabaseGridView_CellEnter
        /// for saved rows and by DatabaseGridView_CellValueChanged when a new row is committed.
        /// </summary>
        private MicroStrategyDatabase database;

        public MicroStrategyServerDialog(DataSources ds, Log4j log4j, PerformanceLog perfLog)
        {
            try
            {
                this.ds = ds;
                // Sorting before serializing means this snapshot and the one built in
                // MyOKButton_Click, which also sorts first, come from the same ordering.
                this.ds.Sort();
                orgDSXML = this.ds.ToXml();
                server = (MicroStrategyServer)ds.Servers[0];

                this.log4j = log4j;
                orgLog4jContent = log4j.toContent();

                this.perfLog = perfLog;
                orgPerfLog = perfLog.toContent();

                InitializeComponent();

                // The handler is detached while the saved type is written into the box, since a
                // saved type of Cognos would otherwise run serverTypeCB_SelectedIndexChanged and
                // hand off to the Cognos dialog during construction.
                serverTypeCB.SelectedIndexChanged -= new EventHandler(serverTypeCB_SelectedIndexChanged);
                serverTypeCB.Text = server.Type;
                serverTypeCB.SelectedIndexChanged += new EventHandler(serverTypeCB_SelectedIndexChanged);
                
                autoReconnectCheckBox.Checked = "true".Equals(server.AutoReconnect, StringComparison.CurrentCultureIgnoreCase);

                DataSources.CsvToListViewItems(server.Hosts, hostListView, true);
                DataSources.CsvToListViewItems(server.LoginModes, loginModesListView, true);

                linkColumnTextBox.Text = server.LinkColumnName;

                // Rows are added in list order, so grid row i matches server.Databases[i], which
                // every grid handler relies on.
                foreach (MicroStrategyDatabase database in server.Databases)
                {
                    this.databaseGridView.Rows.Add(new string[] { database.Name, database.Project });
                }
                generalLogCB.Text = log4j.getLevel("GENERAL");
                serverLogCB.Text = log4j.getLevel("SERVER");
                mstrLogCB.Text = log4j.getLevel("MICROSTRATEGY");

                perfServerLogCB.Checked = perfLog.isServerEnabled;
                perfMstrLogCB.Checked = perfLog.isCognosEnabled;
            }
            finally
            {
                // The grid handlers are attached here, after the rows are filled, so they react
                // only to later edits; being in finally, they are attached even if loading throws.
                databaseGridView.CellValueChanged += new DataGridViewCellEventHandler(DatabaseGridView_CellValueChanged);
                databaseGridView.CellEnter += new DataGridViewCellEventHandler(DatabaseGridView_CellEnter);
                reportFolderGridView.CellValueChanged += new DataGridViewCellEventHandler(ReportFolderGridView_CellValueChanged);
            }
        }

        /// <summary>
        /// Starts label editing of the selected item on double-click; shared by the host and login
        /// mode lists.
        /// </summary>
        private void ListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ListView listView = (ListView)sender;
            if (listView.SelectedItems.Count > 0)
            {
                listView.SelectedItems[0].BeginEdit();
            }
        }

        /// <summary>
        /// Keeps one trailing entry item at the end of the list. Typing text into it appends a
        /// fresh "&lt;new&gt;" item, and blanking it is cancelled so it stays. Blanking any other
        /// item removes it. e.Label is null when the edit was cancelled, and then nothing happens.
        /// </summary>
        private void ListView_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            ListView listView = (ListView)sender;
            if (e.Label != null)
            {
                String newText = e.Label.Trim();
                if (e.Item == listView.Items.Count - 1)
                {
                    if (newText.Length == 0)
                    {
                        // prevent removing the last emmptystring item
                        // if need to clear row, do remove text then press ENTER
                        e.CancelEdit = true;
                    }
                    else
                    {
                        listView.Items.Add(new ListViewItem("<new>"));
                    }
                }
                else
                {
                    if (newText.Length == 0)
                    {
                        listView.Items.RemoveAt(e.Item);
                        // CancelEdit stops the framework from applying the empty label to the item
                        // just removed.
                        e.CancelEdit = true;
                    }
                }
            }
        }

        /// <summary>
        /// Warns and returns focus when the box is left blank or whitespace only.
        /// </summary>
        private void ServerNameTextBox_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (String.IsNullOrWhiteSpace(textBox.Text))
            {
                MessageBox.Show("Please enter a valid server name.");
                textBox.Focus();
            }
        }

        /// <summary>
        /// Shows the report folders of the database row just entered. Row indexes at or past
        /// server.Databases.Count belong to a row not yet in the model, so the lower grid is
        /// cleared and disabled.
        /// </summary>
        private void DatabaseGridView_CellEnter(object sender, EventArgs e)
        {
            // Detached while the lower grid is refilled so that Rows.Clear and Rows.Add do not
            // feed back into ReportFolderGridView_CellValueChanged; finally reattaches it on every
            // path.
            reportFolderGridView.CellValueChanged -= new DataGridViewCellEventHandler(ReportFolderGridView_CellValueChanged);
            try
            {
                int i = databaseGridView.CurrentCell.RowIndex;
                if (i >= server.Databases.Count)
                {
                    reportFolderGridView.Rows.Clear();
                    reportFolderGridView.Enabled = false;
                }
                else
                {
                    database = (MicroStrategyDatabase)server.Databases[i];

                    reportFolderGridView.Enabled = true;
                    reportFolderGridView.Rows.Clear();
                    foreach (ReportFolder reportFolder in database.ReportFolders)
                    {
                        // The stored flag is a string, and only the exact lowercase "true" checks
                        // the box; "True" shows unchecked.
                        reportFolderGridView.Rows.Add(new object[] { reportFolder.Name, reportFolder.Path, reportFolder.IncludeSubFolders.Equals("true") });
                    }
                }
            }
            finally
            {
                reportFolderGridView.CellValueChanged += new DataGridViewCellEventHandler(ReportFolderGridView_CellValueChanged);
            }
        }

        /// <summary>
        /// Writes a database row edit into server.Databases. A row past the list is added only once
        /// both name and project are non-blank. For example, with two saved databases, typing just
        /// a name in row index 2 adds nothing until a project is typed too; the new entry then
        /// becomes `database` and the lower grid is enabled.
        /// </summary>
        private void DatabaseGridView_CellValueChanged(object sender, EventArgs e)
        {
            if (databaseGridView.CurrentCell != null)
            {
                int i = databaseGridView.CurrentCell.RowIndex;
                String databaseName = (String)databaseGridView.Rows[i].Cells[0].Value;
                String projectName = (String)databaseGridView.Rows[i].Cells[1].Value;

                if (i >= server.Databases.Count)
                {
                    if (!String.IsNullOrWhiteSpace(databaseName) && !String.IsNullOrWhiteSpace(projectName))
                    {
                        database = new MicroStrategyDatabase();
                        database.Name = databaseName;
                        database.Project = projectName;
                        server.Databases.Add(database);

                        reportFolderGridView.Enabled = true;
                    }
                }
                else
                {
                    // For a saved row, exactly one blank cell shows an error and leaves the model
                    // unchanged; otherwise both values are copied into `database`, which CellEnter
                    // set for this row.
                    if (String.IsNullOrWhiteSpace(databaseName) && !String.IsNullOrWhiteSpace(projectName))
                    {
                        MessageBox.Show("Please enter a valid database name in row " + (i + 1) + ".", "Error"
                            , MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (!String.IsNullOrWhiteSpace(databaseName) && String.IsNullOrWhiteSpace(projectName))
                    {
                        MessageBox.Show("Please enter a valid project name in row " + (i + 1) + ".", "Error"
                            , MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        database.Name = databaseName;
                        database.Project = projectName;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for the report folders of `database`: row i maps to
        /// database.ReportFolders[i], a new row is added once schema and path are both non-blank,
        /// and a saved row with exactly one blank cell shows an error instead of updating.
        /// </summary>
        private void ReportFolderGridView_CellValueChanged(object sender, EventArgs e)
        {
            if (reportFolderGridView.CurrentCell != null)
            {
                int i = reportFolderGridView.CurrentCell.RowIndex;

                String schemaName = (String)reportFolderGridView.Rows[i].Cells[0].Value;
                String folderPath = (String)reportFolderGridView.Rows[i].Cells[1].Value;
                // EditedFormattedValue reads the check box state that is still being edited, so a
                // click is seen before the cell commits; it is stored as "true" or "false".
                String includeSubFolders = ((Boolean)reportFolderGridView.Rows[i].Cells[2].EditedFormattedValue) ? "true" : "false";

                if (i >= database.ReportFolders.Count)
                {
                    if (!String.IsNullOrWhiteSpace(schemaName) && !String.IsNullOrWhiteSpace(folderPath))
                    {
                        database.ReportFolders.Add(new ReportFolder
                        {
                            Name = schemaName,
                            Path = folderPath,
                            IncludeSubFolders = includeSubFolders
                        });
                    }
                }
                else
                {
                    if (String.IsNullOrWhiteSpace(schemaName) && !String.IsNullOrWhiteSpace(folderPath))
                    {
                        MessageBox.Show("Please enter a valid schema name in row " + (i + 1) + ".", "Error"
                            , MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (!String.IsNullOrWhiteSpace(schemaName) && String.IsNullOrWhiteSpace(folderPath))
                    {
                        MessageBox.Show("Please enter a valid report folder path in row " + (i + 1) + ".", "Error"
                            , MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        database.ReportFolders[i].Name = schemaName;
                        database.ReportFolders[i].Path = folderPath;
                        database.ReportFolders[i].IncludeSubFolders = includeSubFolders;
                    }
                }
            }
        }

        /// <summary>
        /// Validates, saves each configuration whose text changed, then optionally restarts the
        /// service. A failed check shows a message, focuses the control and returns, which leaves
        /// the dialog open.
        /// </summary>
        private void MyOKButton_Click(object sender, EventArgs e)
        {
            // Datasource configuration //

            server.AutoReconnect = autoReconnectCheckBox.Checked ? "true" : "false";

            // A count below 2 means only the trailing entry item exists, so at least one real host
            // is required; the login mode check works the same way.
            if (hostListView.Items.Count < 2)
            {
                MessageBox.Show("Please enter at least one Host and Port.");
                hostListView.Focus();
                return;
            }
            server.Hosts = DataSources.ListViewItemsToCsv(hostListView);

            if (loginModesListView.Items.Count < 2)
            {
                MessageBox.Show("Please enter at least one Login Mode.");
                loginModesListView.Focus();
                return;
            }
            server.LoginModes = DataSources.ListViewItemsToCsv(loginModesListView);

            if (string.IsNullOrWhiteSpace(linkColumnTextBox.Text))
            {
                MessageBox.Show("Please enter of link column name.");
                linkColumnTextBox.Focus();
                return;
            }
            server.LinkColumnName = linkColumnTextBox.Text.Trim();

            // The server's name is set to its type.
            server.Name = server.Type;
            ds.Servers[0] = server;

            // Sorted again so the XML is built the same way as orgDSXML.
            ds.Sort();
            string nextDSXML = ds.ToXml();
            bool dsConfigurationChanged = !orgDSXML.Equals(nextDSXML);
            if (dsConfigurationChanged)
            {
                ds.Save();
            }

            // Logging Level //

            log4j.setLevel("GENERAL", generalLogCB.Text);
            log4j.setLevel("SERVER", serverLogCB.Text);
            log4j.setLevel("MICROSTRATEGY", mstrLogCB.Text);
            string nextLog4jContent = log4j.toContent();
            // Log4j text is compared ignoring case to decide on saving.
            if (!orgLog4jContent.Equals(nextLog4jContent, StringComparison.CurrentCultureIgnoreCase))
            {
                log4j.save();
            }

            perfLog.isServerEnabled = perfServerLogCB.Checked;
            perfLog.isCognosEnabled = perfMstrLogCB.Checked;
            string nextPerfLog = perfLog.toContent();
            if (!orgPerfLog.Equals(nextPerfLog, StringComparison.CurrentCultureIgnoreCase))
            {
                perfLog.save();
            }

            // Service Restart when DSN config or Set log level has changed
            //
            if (!orgDSXML.Equals(nextDSXML) || !orgLog4jContent.Equals(nextLog4jContent) )
            { 
                // Only data source or log4j changes reach this prompt; a performance log change is
                // saved without one. Cancel returns before DialogResult is set, so the dialog
                // stays open, although the files have already been saved.
                DialogResult result = MessageBox.Show(this, "Your configuration has changed.  Do you want to restart the Quatevex Analytics Connector service " +
                "to apply these changes?", "Restart service", MessageBoxButtons.YesNoCancel);
                if (result == DialogResult.Yes)
                {
                    ServiceController service = new ServiceController("AnalyticsConnector");
                    try
                    {
                        // Allows up to 60 seconds for the stop, which happens only if the service
                        // is running; the start then gets a 20 second wait.
                        TimeSpan timeout = TimeSpan.FromMilliseconds(60000);

                        if (service.Status == ServiceControllerStatus.Running)
                        {
                            service.Stop();
                            service.WaitForStatus(ServiceControllerStatus.Stopped, timeout);
                        }

                        timeout = TimeSpan.FromMilliseconds(20000);

                        service.Start();
                        service.WaitForStatus(ServiceControllerStatus.Running, timeout);
                    }
                    catch (Exception)
                    {
                        // Any failure, including a WaitForStatus timeout, ends here with one
                        // message; the controller is disposed in finally either way.
                        MessageBox.Show(this, "Restarting service failed.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        service.Dispose();
                    }
                }
                else if (result == DialogResult.Cancel)
                {
                    return;
                }
            }

            // Setting DialogResult on a modal form closes it.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Nothing is saved here; edits the grid handlers already wrote into the shared server
        /// object stay there in memory.
        /// </summary>
        private void MyCancelButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Selecting Cognos replaces ds.Servers[0] with a new CognosServer, reloads both properties
        /// files from QUATEVEX_SERVER_HOME\Lib, and shows CognosServerDialog modally over the same
        /// ds; this dialog then closes. Selecting MicroStrategy does nothing.
        /// </summary>
        private void serverTypeCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (serverTypeCB.Text.Equals("Cognos", StringComparison.CurrentCultureIgnoreCase))
            {
                // Hide MicroStrategyServerDialog while the Cognos one is shown, and close it after
                this.Hide();

                ds.Servers[0] = new CognosServer();

                try
                {
                    // If the variable is unset, the null concatenates as empty, so both paths
                    // start with \Lib.
                    string serverHome = Environment.GetEnvironmentVariable("QUATEVEX_SERVER_HOME");

                    // log4j
                    string log4jPropertyPath = serverHome + @"\Lib\log4j.properties";
                    // A missing file closes this dialog with ds.Servers[0] already replaced.
                    if (!File.Exists(log4jPropertyPath))
                    {
                        MessageBox.Show("\"" + log4jPropertyPath + "\"is missing.");
                        this.Close();
                        return;
                    }
                    Log4j log4j = Log4j.loadProperties(File.ReadAllText(log4jPropertyPath, Encoding.UTF8));

                    // performance-log
                    string perfLogPath = serverHome + @"\Lib\performance-log.properties";
                    if (!File.Exists(perfLogPath))
                    {
                        MessageBox.Show("\"" + perfLogPath + "\"is missing.");
                        this.Close();
                        return;
                    }
                    PerformanceLog perfLog = PerformanceLog.loadProperties(File.ReadAllText(perfLogPath, Encoding.UTF8));

                    new CognosServerDialog(ds, log4j, perfLog).ShowDialog();
                }
                catch(AccessViolationException)
                {
                }
                this.Close();
            }
        }

        /// <summary>
        /// Disposes the component container when present, then the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds three tabs: Server, Database and Logging. Column order matters to the grid
        /// handlers: database cells 0 and 1 are name and project, and report folder cells 0, 1 and
        /// 2 are schema name, path and the subfolder check box. The report folder grid starts
        /// disabled until a saved or newly committed database row is chosen. The type box is a
        /// drop-down list holding only "Cognos" and "MicroStrategy".
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.myOKButton = new System.Windows.Forms.Button();
            this.myCancelButton = new System.Windows.Forms.Button();
            this.databasePage = new System.Windows.Forms.TabPage();
            this.reportFolderGridView = new System.Windows.Forms.DataGridView();
            this.fdlNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fdlPathColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fdlSubFolders = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.reportFoldersLabel = new System.Windows.Forms.Label();
            this.databaseGridView = new System.Windows.Forms.DataGridView();
            this.DatabaseColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProjectColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.serverPage = new System.Windows.Forms.TabPage();
            this.serverTypeCB = new System.Windows.Forms.ComboBox();
            this.serverTypeLbl = new System.Windows.Forms.Label();
            this.linkColumnTextBox = new System.Windows.Forms.TextBox();
            this.linkColumnLbl = new System.Windows.Forms.Label();
            this.autoReconnectCheckBox = new System.Windows.Forms.CheckBox();
            this.hostListView = new System.Windows.Forms.ListView();
            this.hostColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.loginModesListView = new System.Windows.Forms.ListView();
            this.loginModesColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.hostLabel = new System.Windows.Forms.Label();
            this.loginModesLabel = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.loggingPage = new System.Windows.Forms.TabPage();
            this.perfLoggingGroupBox = new System.Windows.Forms.GroupBox();
            this.perfMstrLogCB = new System.Windows.Forms.CheckBox();
            this.perfServerLogCB = new System.Windows.Forms.CheckBox();
            this.loggingGroupBox = new System.Windows.Forms.GroupBox();
            this.mstrLogCB = new System.Windows.Forms.ComboBox();
            this.serverLogCB = new System.Windows.Forms.ComboBox();
            this.generalLogCB = new System.Windows.Forms.ComboBox();
            this.mstrLogLbl = new System.Windows.Forms.Label();
            this.serverLogLbl = new System.Windows.Forms.Label();
            this.generalLogLbl = new System.Windows.Forms.Label();
            this.databasePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportFolderGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.databaseGridView)).BeginInit();
            this.serverPage.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.loggingPage.SuspendLayout();
            this.perfLoggingGroupBox.SuspendLayout();
            this.loggingGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // myOKButton
            // 
            this.myOKButton.Location = new System.Drawing.Point(485, 480);
            this.myOKButton.Name = "myOKButton";
            this.myOKButton.Size = new System.Drawing.Size(75, 23);
            this.myOKButton.TabIndex = 1;
            this.myOKButton.Text = "OK";
            this.myOKButton.UseVisualStyleBackColor = true;
            this.myOKButton.Click += new System.EventHandler(this.MyOKButton_Click);
            // 
            // myCancelButton
            // 
            this.myCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.myCancelButton.Location = new System.Drawing.Point(599, 480);
            this.myCancelButton.Name = "myCancelButton";
            this.myCancelButton.Size = new System.Drawing.Size(75, 23);
            this.myCancelButton.TabIndex = 2;
            this.myCancelButton.Text = "Cancel";
            this.myCancelButton.UseVisualStyleBackColor = true;
            this.myCancelButton.Click += new System.EventHandler(this.MyCancelButton_Click);
            // 
            // databasePage
            // 
            this.databasePage.Controls.Add(this.reportFolderGridView);
            this.databasePage.Controls.Add(this.reportFoldersLabel);
            this.databasePage.Controls.Add(this.databaseGridView);
            this.databasePage.Location = new System.Drawing.Point(4, 22);
            this.databasePage.Name = "databasePage";
            this.databasePage.Padding = new System.Windows.Forms.Padding(3);
            this.databasePage.Size = new System.Drawing.Size(674, 442);
            this.databasePage.TabIndex = 2;
            this.databasePage.Text = "Database";
            this.databasePage.UseVisualStyleBackColor = true;
            // 
            // reportFolderGridView
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.reportFolderGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.reportFolderGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.reportFolderGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.fdlNameColumn,
            this.fdlPathColumn,
            this.fdlSubFolders});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.reportFolderGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.reportFolderGridView.Enabled = false;
            this.reportFolderGridView.Location = new System.Drawing.Point(6, 227);
            this.reportFolderGridView.Name = "reportFolderGridView";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.reportFolderGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.reportFolderGridView.RowHeadersVisible = false;
            this.reportFolderGridView.Size = new System.Drawing.Size(660, 170);
            this.reportFolderGridView.TabIndex = 10;
            // 
            // fdlNameColumn
            // 
            this.fdlNameColumn.HeaderText = "Schema Name";
            this.fdlNameColumn.Name = "fdlNameColumn";
            this.fdlNameColumn.Width = 190;
            // 
            // fdlPathColumn
            // 
            this.fdlPathColumn.HeaderText = "Report Folder Path";
            this.fdlPathColumn.Name = "fdlPathColumn";
            this.fdlPathColumn.Width = 400;
            // 
            // fdlSubFolders
            // 
            this.fdlSubFolders.HeaderText = "Subfolders";
            this.fdlSubFolders.Name = "fdlSubFolders";
            this.fdlSubFolders.Width = 65;
            // 
            // reportFoldersLabel
            // 
            this.reportFoldersLabel.AutoSize = true;
            this.reportFoldersLabel.Location = new System.Drawing.Point(3, 209);
            this.reportFoldersLabel.Name = "reportFoldersLabel";
            this.reportFoldersLabel.Size = new System.Drawing.Size(210, 13);
            this.reportFoldersLabel.TabIndex = 9;
            this.reportFoldersLabel.Text = "Report folder to database schema mapping";
            // 
            // databaseGridView
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.databaseGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.databaseGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.databaseGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DatabaseColumn,
            this.ProjectColumn});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.databaseGridView.DefaultCellStyle = dataGridViewCellStyle5;
            this.databaseGridView.Location = new System.Drawing.Point(4, 9);
            this.databaseGridView.MultiSelect = false;
            this.databaseGridView.Name = "databaseGridView";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.databaseGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.databaseGridView.RowHeadersVisible = false;
            this.databaseGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.databaseGridView.Size = new System.Drawing.Size(662, 170);
            this.databaseGridView.TabIndex = 3;
            // 
            // DatabaseColumn
            // 
            this.DatabaseColumn.HeaderText = "Database Name";
            this.DatabaseColumn.Name = "DatabaseColumn";
            this.DatabaseColumn.Width = 328;
            // 
            // ProjectColumn
            // 
            this.ProjectColumn.HeaderText = "Project Name";
            this.ProjectColumn.Name = "ProjectColumn";
            this.ProjectColumn.Width = 330;
            // 
            // serverPage
            // 
            this.serverPage.Controls.Add(this.serverTypeCB);
            this.serverPage.Controls.Add(this.serverTypeLbl);
            this.serverPage.Controls.Add(this.linkColumnTextBox);
            this.serverPage.Controls.Add(this.linkColumnLbl);
            this.serverPage.Controls.Add(this.autoReconnectCheckBox);
            this.serverPage.Controls.Add(this.hostListView);
            this.serverPage.Controls.Add(this.loginModesListView);
            this.serverPage.Controls.Add(this.hostLabel);
            this.serverPage.Controls.Add(this.loginModesLabel);
            this.serverPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.serverPage.Location = new System.Drawing.Point(4, 22);
            this.serverPage.Name = "serverPage";
            this.serverPage.Padding = new System.Windows.Forms.Padding(3);
            this.serverPage.Size = new System.Drawing.Size(674, 442);
            this.serverPage.TabIndex = 0;
            this.serverPage.Text = "Server";
            this.serverPage.UseVisualStyleBackColor = true;
            // 
            // serverTypeCB
            // 
            this.serverTypeCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.serverTypeCB.FormattingEnabled = true;
            this.serverTypeCB.Items.AddRange(new object[] {
            "Cognos",
            "MicroStrategy"});
            this.serverTypeCB.Location = new System.Drawing.Point(99, 19);
            this.serverTypeCB.Name = "serverTypeCB";
            this.serverTypeCB.Size = new System.Drawing.Size(567, 21);
            this.serverTypeCB.TabIndex = 3;
            this.serverTypeCB.SelectedIndexChanged += new System.EventHandler(this.serverTypeCB_SelectedIndexChanged);
            // 
            // serverTypeLbl
            // 
            this.serverTypeLbl.AutoSize = true;
            this.serverTypeLbl.Location = new System.Drawing.Point(10, 19);
            this.serverTypeLbl.Name = "serverTypeLbl";
            this.serverTypeLbl.Size = new System.Drawing.Size(68, 13);
            this.serverTypeLbl.TabIndex = 26;
            this.serverTypeLbl.Text = "Server Type:";
            // 
            // linkColumnTextBox
            // 
            this.linkColumnTextBox.Location = new System.Drawing.Point(112, 305);
            this.linkColumnTextBox.Name = "linkColumnTextBox";
            this.linkColumnTextBox.Size = new System.Drawing.Size(554, 20);
            this.linkColumnTextBox.TabIndex = 16;
            // 
            // linkColumnLbl
            // 
            this.linkColumnLbl.AutoSize = true;
            this.linkColumnLbl.Location = new System.Drawing.Point(7, 308);
            this.linkColumnLbl.Name = "linkColumnLbl";
            this.linkColumnLbl.Size = new System.Drawing.Size(99, 13);
            this.linkColumnLbl.TabIndex = 15;
            this.linkColumnLbl.Text = "Link Column Name:";
            // 
            // autoReconnectCheckBox
            // 
            this.autoReconnectCheckBox.AutoSize = true;
            this.autoReconnectCheckBox.Location = new System.Drawing.Point(10, 349);
            this.autoReconnectCheckBox.Name = "autoReconnectCheckBox";
            this.autoReconnectCheckBox.Size = new System.Drawing.Size(414, 17);
            this.autoReconnectCheckBox.TabIndex = 10;
            this.autoReconnectCheckBox.Text = "Automatically reconnect to MicroStrategy server when it is disconnected by server" +
    ".";
            this.autoReconnectCheckBox.UseVisualStyleBackColor = true;
            // 
            // hostListView
            // 
            this.hostListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.hostColumnHeader});
            this.hostListView.FullRowSelect = true;
            this.hostListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.hostListView.LabelEdit = true;
            this.hostListView.LabelWrap = false;
            this.hostListView.Location = new System.Drawing.Point(99, 53);
            this.hostListView.MultiSelect = false;
            this.hostListView.Name = "hostListView";
            this.hostListView.Size = new System.Drawing.Size(567, 106);
            this.hostListView.TabIndex = 4;
            this.hostListView.TileSize = new System.Drawing.Size(168, 45);
            this.hostListView.UseCompatibleStateImageBehavior = false;
            this.hostListView.View = System.Windows.Forms.View.Details;
            this.hostListView.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.ListView_AfterLabelEdit);
            this.hostListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ListView_MouseDoubleClick);
            // 
            // hostColumnHeader
            // 
            this.hostColumnHeader.Text = "Host and Port";
            this.hostColumnHeader.Width = 400;
            // 
            // loginModesListView
            // 
            this.loginModesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.loginModesColumnHeader});
            this.loginModesListView.FullRowSelect = true;
            this.loginModesListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.loginModesListView.LabelEdit = true;
            this.loginModesListView.LabelWrap = false;
            this.loginModesListView.Location = new System.Drawing.Point(99, 180);
            this.loginModesListView.MultiSelect = false;
            this.loginModesListView.Name = "loginModesListView";
            this.loginModesListView.Size = new System.Drawing.Size(567, 93);
            this.loginModesListView.TabIndex = 4;
            this.loginModesListView.TileSize = new System.Drawing.Size(168, 45);
            this.loginModesListView.UseCompatibleStateImageBehavior = false;
            this.loginModesListView.View = System.Windows.Forms.View.Details;
            this.loginModesListView.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.ListView_AfterLabelEdit);
            this.loginModesListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ListView_MouseDoubleClick);
            // 
            // loginModesColumnHeader
            // 
            this.loginModesColumnHeader.Text = "Login Mode";
            this.loginModesColumnHeader.Width = 400;
            // 
            // hostLabel
            // 
            this.hostLabel.AutoSize = true;
            this.hostLabel.Location = new System.Drawing.Point(7, 56);
            this.hostLabel.Name = "hostLabel";
            this.hostLabel.Size = new System.Drawing.Size(75, 13);
            this.hostLabel.TabIndex = 2;
            this.hostLabel.Text = "Host and Port:";
            // 
            // loginModesLabel
            // 
            this.loginModesLabel.AutoSize = true;
            this.loginModesLabel.Location = new System.Drawing.Point(7, 182);
            this.loginModesLabel.Name = "loginModesLabel";
            this.loginModesLabel.Size = new System.Drawing.Size(71, 13);
            this.loginModesLabel.TabIndex = 2;
            this.loginModesLabel.Text = "Login Modes:";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.serverPage);
            this.tabControl.Controls.Add(this.databasePage);
            this.tabControl.Controls.Add(this.loggingPage);
            this.tabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl.Location = new System.Drawing.Point(2, 5);
            this.tabControl.Name = "tabControl";
            this.tabControl.Padding = new System.Drawing.Point(18, 3);
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(682, 468);
            this.tabControl.TabIndex = 0;
            // 
            // loggingPage
            // 
            this.loggingPage.Controls.Add(this.perfLoggingGroupBox);
            this.loggingPage.Controls.Add(this.loggingGroupBox);
            this.loggingPage.Location = new System.Drawing.Point(4, 22);
            this.loggingPage.Name = "loggingPage";
            this.loggingPage.Padding = new System.Windows.Forms.Padding(3);
            this.loggingPage.Size = new System.Drawing.Size(674, 442);
            this.loggingPage.TabIndex = 3;
            this.loggingPage.Text = "Logging";
            this.loggingPage.UseVisualStyleBackColor = true;
            // 
            // perfLoggingGroupBox
            // 
            this.perfLoggingGroupBox.Controls.Add(this.perfMstrLogCB);
            this.perfLoggingGroupBox.Controls.Add(this.perfServerLogCB);
            this.perfLoggingGroupBox.Location = new System.Drawing.Point(6, 141);
            this.perfLoggingGroupBox.Name = "perfLoggingGroupBox";
            this.perfLoggingGroupBox.Size = new System.Drawing.Size(660, 69);
            this.perfLoggingGroupBox.TabIndex = 2;
            this.perfLoggingGroupBox.TabStop = false;
            this.perfLoggingGroupBox.Text = "Performance Logging";
            // 
            // perfMstrLogCB
            // 
            this.perfMstrLogCB.AutoSize = true;
            this.perfMstrLogCB.Location = new System.Drawing.Point(17, 42);
            this.perfMstrLogCB.Name = "perfMstrLogCB";
            this.perfMstrLogCB.Size = new System.Drawing.Size(257, 17);
            this.perfMstrLogCB.TabIndex = 5;
            this.perfMstrLogCB.Text = "Enable MicroStrategy client performance logging.";
            this.perfMstrLogCB.UseVisualStyleBackColor = true;
            // 
            // perfServerLogCB
            // 
            this.perfServerLogCB.AutoSize = true;
            this.perfServerLogCB.Location = new System.Drawing.Point(17, 19);
            this.perfServerLogCB.Name = "perfServerLogCB";
            this.perfServerLogCB.Size = new System.Drawing.Size(193, 17);
            this.perfServerLogCB.TabIndex = 5;
            this.perfServerLogCB.Text = "Enable server performance logging.";
            this.perfServerLogCB.UseVisualStyleBackColor = true;
            // 
            // loggingGroupBox
            // 
            this.loggingGroupBox.Controls.Add(this.mstrLogCB);
            this.loggingGroupBox.Controls.Add(this.serverLogCB);
            this.loggingGroupBox.Controls.Add(this.generalLogCB);
            this.loggingGroupBox.Controls.Add(this.mstrLogLbl);
            this.loggingGroupBox.Controls.Add(this.serverLogLbl);
            this.loggingGroupBox.Controls.Add(this.generalLogLbl);
            this.loggingGroupBox.Location = new System.Drawing.Point(6, 11);
            this.loggingGroupBox.Name = "loggingGroupBox";
            this.loggingGroupBox.Size = new System.Drawing.Size(660, 108);
            this.loggingGroupBox.TabIndex = 1;
            this.loggingGroupBox.TabStop = false;
            this.loggingGroupBox.Text = "Program Logging";
            // 
            // mstrLogCB
            // 
            this.mstrLogCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mstrLogCB.FormattingEnabled = true;
            this.mstrLogCB.Items.AddRange(new object[] {
            "INFO",
            "DEBUG",
            "TRACE"});
            this.mstrLogCB.Location = new System.Drawing.Point(92, 76);
            this.mstrLogCB.Name = "mstrLogCB";
            this.mstrLogCB.Size = new System.Drawing.Size(101, 21);
            this.mstrLogCB.TabIndex = 6;
            // 
            // serverLogCB
            // 
            this.serverLogCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.serverLogCB.FormattingEnabled = true;
            this.serverLogCB.Items.AddRange(new object[] {
            "INFO",
            "DEBUG",
            "TRACE"});
            this.serverLogCB.Location = new System.Drawing.Point(92, 48);
            this.serverLogCB.Name = "serverLogCB";
            this.serverLogCB.Size = new System.Drawing.Size(101, 21);
            this.serverLogCB.TabIndex = 5;
            // 
            // generalLogCB
            // 
            this.generalLogCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.generalLogCB.FormattingEnabled = true;
            this.generalLogCB.Items.AddRange(new object[] {
            "INFO",
            "DEBUG",
            "TRACE"});
            this.generalLogCB.Location = new System.Drawing.Point(92, 22);
            this.generalLogCB.Name = "generalLogCB";
            this.generalLogCB.Size = new System.Drawing.Size(101, 21);
            this.generalLogCB.TabIndex = 3;
            // 
            // mstrLogLbl
            // 
            this.mstrLogLbl.AutoSize = true;
            this.mstrLogLbl.Location = new System.Drawing.Point(14, 76);
            this.mstrLogLbl.Name = "mstrLogLbl";
            this.mstrLogLbl.Size = new System.Drawing.Size(78, 13);
            this.mstrLogLbl.TabIndex = 4;
            this.mstrLogLbl.Text = "MicorStrategy: ";
            // 
            // serverLogLbl
            // 
            this.serverLogLbl.AutoSize = true;
            this.serverLogLbl.Location = new System.Drawing.Point(14, 51);
            this.serverLogLbl.Name = "serverLogLbl";
            this.serverLogLbl.Size = new System.Drawing.Size(44, 13);
            this.serverLogLbl.TabIndex = 3;
            this.serverLogLbl.Text = "Server: ";
            // 
            // generalLogLbl
            // 
            this.generalLogLbl.AutoSize = true;
            this.generalLogLbl.Location = new System.Drawing.Point(14, 26);
            this.generalLogLbl.Name = "generalLogLbl";
            this.generalLogLbl.Size = new System.Drawing.Size(50, 13);
            this.generalLogLbl.TabIndex = 0;
            this.generalLogLbl.Text = "General: ";
            // 
            // MicroStrategyServerDialog
            // 
            this.AcceptButton = this.myOKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.myCancelButton;
            this.ClientSize = new System.Drawing.Size(684, 512);
            this.Controls.Add(this.myCancelButton);
            this.Controls.Add(this.myOKButton);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MicroStrategyServerDialog";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit MicroStrategy Connection";
            this.databasePage.ResumeLayout(false);
            this.databasePage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportFolderGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.databaseGridView)).EndInit();
            this.serverPage.ResumeLayout(false);
            this.serverPage.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.loggingPage.ResumeLayout(false);
            this.perfLoggingGroupBox.ResumeLayout(false);
            this.perfLoggingGroupBox.PerformLayout();
            this.loggingGroupBox.ResumeLayout(false);
            this.loggingGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Released in Dispose when not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button myOKButton;
        private System.Windows.Forms.Button myCancelButton;
        private System.Windows.Forms.TabPage databasePage;
        private System.Windows.Forms.TabPage serverPage;
        private System.Windows.Forms.ColumnHeader hostColumnHeader;
        private System.Windows.Forms.ListView hostListView;
        private System.Windows.Forms.ColumnHeader loginModesColumnHeader;
        private System.Windows.Forms.ListView loginModesListView;
        private System.Windows.Forms.CheckBox autoReconnectCheckBox;
        private System.Windows.Forms.Label hostLabel;
        private System.Windows.Forms.Label loginModesLabel;
        private System.Windows.Forms.TabControl tabControl;
        /// <summary>
        /// Upper grid; row i stands for server.Databases[i].
        /// </summary>
        private System.Windows.Forms.DataGridView databaseGridView;
        private System.Windows.Forms.Label reportFoldersLabel;
        /// <summary>
        /// Lower grid; row i stands for database.ReportFolders[i] of the current database.
        /// </summary>
        private System.Windows.Forms.DataGridView reportFolderGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn fdlNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fdlPathColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn fdlSubFolders;
        private System.Windows.Forms.DataGridViewTextBoxColumn DatabaseColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProjectColumn;
        private System.Windows.Forms.Label linkColumnLbl;
        private System.Windows.Forms.TextBox linkColumnTextBox;
        /// <summary>
        /// Its selection change hands off to the Cognos dialog; the constructor sets it with that
        /// handler detached.
        /// </summary>
        private System.Windows.Forms.ComboBox serverTypeCB;
        private System.Windows.Forms.Label serverTypeLbl;
        private System.Windows.Forms.TabPage loggingPage;
        private System.Windows.Forms.GroupBox loggingGroupBox;
        /// <summary>
        /// The three level boxes map to the log4j keys MICROSTRATEGY, SERVER and GENERAL.
        /// </summary>
        private System.Windows.Forms.ComboBox mstrLogCB;
        private System.Windows.Forms.ComboBox serverLogCB;
        private System.Windows.Forms.ComboBox generalLogCB;
        private System.Windows.Forms.Label mstrLogLbl;
        private System.Windows.Forms.Label serverLogLbl;
        private System.Windows.Forms.Label generalLogLbl;
        private System.Windows.Forms.GroupBox perfLoggingGroupBox;
        /// <summary>
        /// perfMstrLogCB maps to perfLog.isCognosEnabled, and perfServerLogCB maps to
        /// isServerEnabled.
        /// </summary>
        private System.Windows.Forms.CheckBox perfMstrLogCB;
        private System.Windows.Forms.CheckBox perfServerLogCB;
    }
}
