/*
 * Windows Forms window through which an operator manages the REST service. It acts as the view for
 * a NetOpenXRestController and passes itself to it. The controller calls back into the public
 * Render and Set methods to show status, paths, parameters and message boxes. Settings leave the
 * form through saveControl, which packs the controls into a ServiceParams, and come back through
 * RenderParams. When the controller has no config node key at construction, the form runs a
 * first-setup sequence before the normal initialization calls that every construction makes.
 */
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Service.WSManager.Properties;
using NetOpenX.Rest.Utils;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
namespace NetOpenX.Rest.Service.WSManager
{
    public class NetOpenXRestForm : Form, INetOpenXRestView
    {
        /// <summary>
        /// Created once in the constructor with this form as its view. Every button and menu
        /// handler delegates to it.
        /// </summary>
        private NetOpenXRestController _controller;
        public NetOpenXRestForm()
        {
            InitializeComponent();
            // Attached before any other setup so that an exception thrown later in a UI-thread
            // handler is routed to Application_ThreadException and logged.
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            _controller = new NetOpenXRestController(this);
            ShowIcon = true;
            this.Icon = Properties.Resources.cloudy;

            this.Text = String.Format("NetOpenX Rest Manager ({0})", _controller.GetVersion());

            // First-setup branch: it runs only while ConfigNodeKey is not assigned.
            if (this._controller.ConfigNodeKey.isNotAssigned())
            {
                // StopProcedure and ChangeDelayedAutoStart each sit in an empty catch, so a
                // failure in either does not stop the form from being constructed.
                try
                {
                    _controller.StopProcedure();
                }
                catch { }

                try
                {
                    NetOpenXRestController.ChangeDelayedAutoStart(_controller.GetService());
                }
                catch { }

                // This is the "WS" folder beside the executable's parent directory, with a
                // trailing separator. For example, an executable in C:\App\Manager gives
                // C:\App\WS\.
                string path = Path.Combine(new FileInfo(Application.ExecutablePath).Directory.Parent.FullName, "WS") + Path.DirectorySeparatorChar;
                if (Directory.Exists(path))
                {
                    // When reading the settings from this path returns false, the code falls back
                    // to reading the SSO config without the interactive flag.
                    var res = _controller.ReadFromRegistery(path);
                    // The config path is switched to the WS folder whatever the read result was.
                    _controller.ChangeConfigFilePath(path);
                    if (res == false)
                    {
                        _controller.ReadSsoConfig(false);
                    }

                    // Saves whatever values the controls hold at this point, with warn false so no
                    // dialog interrupts setup. The service is then started.
                    this.saveControl(false);
                    _controller.StartService();

                }
            }


            // Runs on every construction, after the first-setup branch, so it sees any config path
            // that branch set.
            _controller.InitializeConfigFilePath();
            _controller.CheckServiceStatus();
            _controller.InitializeServiceParams();
        }



        /// <summary>
        /// Only logs the exception, so the application keeps running after it.
        /// </summary>
        private void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            LogMe.Add(e.Exception, "Application_ThreadException");
        }


        public void SetServiceStatusTextBox(string status)
        {
            this.serviceStatusTextBox.Text = status;
        }

        private void startButton_Click(object sender, EventArgs e)
        {
            _controller.StartService();
        }

        private void stopButton_Click(object sender, EventArgs e)
        {
            _controller.StopService();
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            this.saveControl(true);
        }

        /// <summary>
        /// Reads every control into a new ServiceParams. The checked-list indices 0 to 3 must stay
        /// in the designer's item order (Errors, Info, Trace, In - Out Data); reordering those
        /// items would swap the log flags. NumericUpDown decimals are cast to int, bounded by their
        /// Maximum of 10000 for timeouts and 10 for thread counts.
        /// </summary>
        private void saveControl(bool warn = true)
        {

            var par = new ServiceParams
            {
                AccessTokenTimeOut = (int)this.accessTokenTimeoutNumeric.Value,
                ServiceHttpUrl = this.httpUrlTextBox.Text,
                LogErrors = logCheckedListBox.GetItemChecked(0),
                LogInfo = logCheckedListBox.GetItemChecked(1),
                LogTrace = logCheckedListBox.GetItemChecked(2),
                LogIn_OutData = logCheckedListBox.GetItemChecked(3),
                MaxThreadCount = (int)maxThreadCountNumeric.Value,
                MinThreadCount = (int)minThreadCountNumeric.Value,
                DisposeWhenTokenExpired = this.chkDisposeWhenTokenExpired.Checked,
                RunExecQuery = this.chkRunExec.Checked,
                ExistingLoginCreateNewKernel=this.chkExistingLoginCreateNewKernel.Checked,
                RefreshTokenTimeOut = (int)this.refreshTokenTimeoutNumeric.Value
            };

            // warn is true from the Save button and the first folder pick, and false from the
            // constructor's silent save.
            _controller.ChangeServiceParams(par, warn);
        }

        public void RenderErrorMessage(string message)
        {
            this.RenderMessage(Resources.ErrorMessagePrefix + message, Resources.ErrorMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void RenderWarningMessage(string message)
        {
            this.RenderMessage(Resources.WarningMessagePrefix + message, Resources.WarningMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public void RenderInfoMessage(string message)
        {
            this.RenderMessage("Info: " + message, "Info Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Returns true only when the user presses OK. Closing the box or pressing Cancel gives
        /// false.
        /// </summary>
        public bool RenderOkCancelMessage(string message)
        {
            return this.RenderMessage("Warning: " + message, "Warning Message", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK;

        }

        private DialogResult RenderMessage(string message, string title, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(message, title, buttons, icon);
        }

        public void SetConfigFilePathTextBox(string configPath)
        {
            this.configFilePathTextBox.Text = configPath;
        }

        /// <summary>
        /// Read-only view of the config path text box, which the controller fills through
        /// SetConfigFilePathTextBox.
        /// </summary>
        public string GetConfigFilePathTextBox { get { return configFilePathTextBox.Text; } }

        private void refreshServiceStatusButton_Click(object sender, EventArgs e)
        {
            _controller.CheckServiceStatus();
        }

        /// <summary>
        /// Mirror of saveControl that writes each ServiceParams value back into its control with
        /// the same list indices. Setting NumericUpDown.Value outside Minimum..Maximum throws
        /// ArgumentOutOfRangeException. For example, a MaxThreadCount of 11 fails against the
        /// designer Maximum of 10.
        /// </summary>
        public void RenderParams(ServiceParams prms)
        {
            this.httpUrlTextBox.Text = prms.ServiceHttpUrl;
            this.maxThreadCountNumeric.Value = prms.MaxThreadCount;
            this.minThreadCountNumeric.Value = prms.MinThreadCount;
            this.chkExistingLoginCreateNewKernel.Checked= prms.ExistingLoginCreateNewKernel;
            this.chkDisposeWhenTokenExpired.Checked= prms.DisposeWhenTokenExpired;
            this.chkRunExec.Checked=prms.RunExecQuery;
            this.accessTokenTimeoutNumeric.Value = prms.AccessTokenTimeOut;
            this.refreshTokenTimeoutNumeric.Value = prms.RefreshTokenTimeOut;
            this.logCheckedListBox.SetItemChecked(0, prms.LogErrors);
            this.logCheckedListBox.SetItemChecked(1, prms.LogInfo);
            this.logCheckedListBox.SetItemChecked(2, prms.LogTrace);
            this.logCheckedListBox.SetItemChecked(3, prms.LogIn_OutData);
        }

        private void browseButton_Click(object sender, EventArgs e)
        {
            // first is captured before ChangeConfigFilePath runs, so it reflects whether a config
            // node key existed before this pick.
            bool first = false;
            if (this._controller.ConfigNodeKey.isNotAssigned())
            {
                first = true;
            }

            // The dialog opens at the current config path if one is shown. Otherwise it opens at
            // the executable's parent directory, and a failure while setting that up is only
            // logged.
            if (configFilePathTextBox.Text.isAssigned())
            {
                folderBrowserDialog1.SelectedPath = configFilePathTextBox.Text;
            }
            else
            {
                try
                {
                    folderBrowserDialog1.RootFolder = Environment.SpecialFolder.MyComputer;
                    folderBrowserDialog1.SelectedPath = new FileInfo(Application.ExecutablePath).Directory.Parent.FullName;
                }
                catch (Exception ex) { LogMe.Add(ex, "browseButton_Click"); }
            }

            if (folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                var path = folderBrowserDialog1.SelectedPath;
                _controller.ChangeConfigFilePath(path);
                // On a first pick, the SSO config is read and the settings are saved with warnings
                // enabled. On later picks only the path changes.
                if (first)
                {
                    _controller.ReadSsoConfig(false);
                    this.saveControl(true);
                }
            }
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void logButton_Click(object sender, EventArgs e)
        {
            _controller.OpenLogFolder();
        }

        private void ssoConfigButton_Click(object sender, EventArgs e)
        {
            _controller.ReadSsoConfig(true);
        }

        public void RenderDbConnectionInfoForm()
        {
            // ShowDialog(this) makes this form the owner so CenterParent centers on it, and the
            // using block disposes the dialog once it closes.
            using (var form = new DbConnectionInfoForm())
            {
                form.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                form.ShowDialog(this);
            }
        }

        public void DbConnectionInfoFormDone(ServiceParams.SSODBConnectionParams connectionParams)
        {
            // Forwards the connection parameters unchanged to the controller's manual SSO
            // configuration.
            _controller.ManualSsoConfig(connectionParams);
        }




        private void btnOpenFolder_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the shown config folder through the shell. An empty path or any failure is
                // swallowed without a message.
                ProcessStartInfo start = new ProcessStartInfo();
                start.FileName = this.configFilePathTextBox.Text;
                start.UseShellExecute = true;
                start.Verb = "open";
                Process.Start(start);
            }
            catch { }
        }

        private void menuOpenServisPath_Click(object sender, EventArgs e)
        {
            this._controller.OpenServiceFolder();
        }

        private void menuOpenManagerPath_Click(object sender, EventArgs e)
        {
            _controller.OpenManagerFolder();
        }

        private void menuOpenLogPath_Click(object sender, EventArgs e)
        {
            _controller.OpenLogFolder();
        }

        private void menuOpenDocuments_Click(object sender, EventArgs e)
        {
            _controller.OpenDocumentFolder();
        }

        private void menuOpenTestApp_Click(object sender, EventArgs e)
        {
            // Passes the text box URL as typed, which may not have been saved yet. The help-page
            // item below uses the controller's stored parameters instead.
            _controller.OpenTestApp(this.httpUrlTextBox.Text);
        }

        private void menuOpenRestWebHelpPage_Click(object sender, EventArgs e)
        {
            if (_controller.GetServiceParams.ServiceHttpUrl.isAssigned())
            {
                // ServiceHttpUrl may hold several addresses separated by ';', and only the first
                // one, trimmed, is opened. For example, " x ; y " gives "x". If that first entry
                // is blank, nothing opens.
                var arr = _controller.GetServiceParams.ServiceHttpUrl.Split(';');
                var path = "";
                if (arr.HasItems())
                {
                    path = arr[0].Trim();
                }

                if (path.isAssigned())
                {
                    _controller.OpenWebPage(path);
                }
            }
        }

        private void menuChangeDbUserInfo_Click(object sender, EventArgs e)
        {
            // Asks the user to confirm changing the database connection and suggests the SSO icon
            // instead. Nothing happens on Cancel.
            if (RenderOkCancelMessage("Veri tabanı bağlantısını değiştirmek istediğinizden emin misini? (önerilen çözüm : SSO iconuna tıklayarak otomatik yüklenmesinin sağlanması)"))
            {
                this.RenderDbConnectionInfoForm();
                // Runs only after the modal connection dialog has closed, so any parameters that
                // dialog produced already exist.
                this._controller.PrepareAddedSsoConfigServiceParams();
            }
        }

        private void logoWikiDocSitesiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this._controller.OpenWebPageOnly("http://wikidocs.vendor.example/public/nua/netopenx-rest");
        }











        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox serviceGroupBox;
        private System.Windows.Forms.Button stopButton;
        private System.Windows.Forms.Button startButton;
        private System.Windows.Forms.Label serviceHttpUrlLabel;
        private System.Windows.Forms.Label maxThreadCountLabel;
        private System.Windows.Forms.Label refreshTokenTimeoutLabel;
        private System.Windows.Forms.Label accessTokenTimeoutLabel;
        private System.Windows.Forms.Label minThreadCountLabel;
        private System.Windows.Forms.NumericUpDown refreshTokenTimeoutNumeric;
        private System.Windows.Forms.NumericUpDown accessTokenTimeoutNumeric;
        private System.Windows.Forms.NumericUpDown minThreadCountNumeric;
        private System.Windows.Forms.NumericUpDown maxThreadCountNumeric;
        private System.Windows.Forms.TextBox configFilePathTextBox;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button refreshServiceStatusButton;
        private System.Windows.Forms.TextBox serviceStatusTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox httpUrlTextBox;
        private System.Windows.Forms.Label serviceHostHttp;
        private Button closeButton;
        private Button browseButton;
        private FolderBrowserDialog folderBrowserDialog1;
        private GroupBox groupBox2;
        /// <summary>
        /// Item positions in this list are the indices that saveControl and RenderParams use for
        /// the four log flags.
        /// </summary>
        private CheckedListBox logCheckedListBox;
        private Button ssoConfigButton;
        private ContextMenuStrip cMenuStripMain;
        private ToolStripMenuItem menuOpenServisPath;
        private ToolStripMenuItem menuOpenManagerPath;
        private ToolStripMenuItem menuOpenLogPath;
        private ToolStripMenuItem menuOpenDocuments;
        private ToolStripMenuItem menuOpenTestApp;
        private ToolStripMenuItem menuOpenRestWebHelpPage;
        private ToolStripMenuItem menuChangeDbUserInfo;
        private ToolStripMenuItem logoWikiDocSitesiToolStripMenuItem;
        private TabControl tabControl1;
        private TabPage tabRestSettings;
        private TabPage tabRestParam;
        private CheckBox chkExistingLoginCreateNewKernel;
        private ToolTip toolTipExistingLoginCreateNewKernel;
        private CheckBox chkDisposeWhenTokenExpired;
        private ToolTip toolTipDisposeWhenTokenExpired;
        private CheckBox chkRunExec;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container holds the context menu and tool tips, and is released only
            // on an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetOpenXRestForm));
            this.serviceGroupBox = new System.Windows.Forms.GroupBox();
            this.browseButton = new System.Windows.Forms.Button();
            this.refreshServiceStatusButton = new System.Windows.Forms.Button();
            this.serviceStatusTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.stopButton = new System.Windows.Forms.Button();
            this.startButton = new System.Windows.Forms.Button();
            this.serviceHttpUrlLabel = new System.Windows.Forms.Label();
            this.configFilePathTextBox = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.logCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.httpUrlTextBox = new System.Windows.Forms.TextBox();
            this.serviceHostHttp = new System.Windows.Forms.Label();
            this.refreshTokenTimeoutNumeric = new System.Windows.Forms.NumericUpDown();
            this.accessTokenTimeoutNumeric = new System.Windows.Forms.NumericUpDown();
            this.minThreadCountNumeric = new System.Windows.Forms.NumericUpDown();
            this.maxThreadCountNumeric = new System.Windows.Forms.NumericUpDown();
            this.refreshTokenTimeoutLabel = new System.Windows.Forms.Label();
            this.accessTokenTimeoutLabel = new System.Windows.Forms.Label();
            this.minThreadCountLabel = new System.Windows.Forms.Label();
            this.maxThreadCountLabel = new System.Windows.Forms.Label();
            this.saveButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.ssoConfigButton = new System.Windows.Forms.Button();
            this.cMenuStripMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuOpenServisPath = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOpenManagerPath = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOpenLogPath = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOpenDocuments = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOpenRestWebHelpPage = new System.Windows.Forms.ToolStripMenuItem();
            this.logoWikiDocSitesiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOpenTestApp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuChangeDbUserInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabRestSettings = new System.Windows.Forms.TabPage();
            this.tabRestParam = new System.Windows.Forms.TabPage();
            this.chkDisposeWhenTokenExpired = new System.Windows.Forms.CheckBox();
            this.chkExistingLoginCreateNewKernel = new System.Windows.Forms.CheckBox();
            this.toolTipExistingLoginCreateNewKernel = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipDisposeWhenTokenExpired = new System.Windows.Forms.ToolTip(this.components);
            this.chkRunExec = new System.Windows.Forms.CheckBox();
            this.serviceGroupBox.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.refreshTokenTimeoutNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessTokenTimeoutNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minThreadCountNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxThreadCountNumeric)).BeginInit();
            this.cMenuStripMain.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabRestSettings.SuspendLayout();
            this.tabRestParam.SuspendLayout();
            this.SuspendLayout();
            // 
            // serviceGroupBox
            // 
            this.serviceGroupBox.Controls.Add(this.browseButton);
            this.serviceGroupBox.Controls.Add(this.refreshServiceStatusButton);
            this.serviceGroupBox.Controls.Add(this.serviceStatusTextBox);
            this.serviceGroupBox.Controls.Add(this.label1);
            this.serviceGroupBox.Controls.Add(this.stopButton);
            this.serviceGroupBox.Controls.Add(this.startButton);
            this.serviceGroupBox.Controls.Add(this.serviceHttpUrlLabel);
            this.serviceGroupBox.Controls.Add(this.configFilePathTextBox);
            this.serviceGroupBox.Location = new System.Drawing.Point(12, 12);
            this.serviceGroupBox.Name = "serviceGroupBox";
            this.serviceGroupBox.Size = new System.Drawing.Size(530, 94);
            this.serviceGroupBox.TabIndex = 0;
            this.serviceGroupBox.TabStop = false;
            this.serviceGroupBox.Text = "Servis Yönetimi";
            // 
            // browseButton
            // 
            this.browseButton.BackgroundImage = global::NetOpenX.Rest.Service.WSManager.Properties.Resources.folderGo;
            this.browseButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.browseButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.browseButton.FlatAppearance.BorderSize = 0;
            this.browseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.browseButton.Location = new System.Drawing.Point(489, 11);
            this.browseButton.Name = "browseButton";
            this.browseButton.Size = new System.Drawing.Size(36, 26);
            this.browseButton.TabIndex = 23;
            this.browseButton.UseVisualStyleBackColor = true;
            this.browseButton.Click += new System.EventHandler(this.browseButton_Click);
            // 
            // refreshServiceStatusButton
            // 
            this.refreshServiceStatusButton.Location = new System.Drawing.Point(271, 65);
            this.refreshServiceStatusButton.Name = "refreshServiceStatusButton";
            this.refreshServiceStatusButton.Size = new System.Drawing.Size(137, 23);
            this.refreshServiceStatusButton.TabIndex = 14;
            this.refreshServiceStatusButton.Text = "Servis Durumunu Göster";
            this.refreshServiceStatusButton.UseVisualStyleBackColor = true;
            this.refreshServiceStatusButton.Click += new System.EventHandler(this.refreshServiceStatusButton_Click);
            // 
            // serviceStatusTextBox
            // 
            this.serviceStatusTextBox.Location = new System.Drawing.Point(109, 41);
            this.serviceStatusTextBox.Name = "serviceStatusTextBox";
            this.serviceStatusTextBox.ReadOnly = true;
            this.serviceStatusTextBox.Size = new System.Drawing.Size(374, 20);
            this.serviceStatusTextBox.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Servis Durumu";
            // 
            // stopButton
            // 
            this.stopButton.Location = new System.Drawing.Point(190, 65);
            this.stopButton.Name = "stopButton";
            this.stopButton.Size = new System.Drawing.Size(75, 23);
            this.stopButton.TabIndex = 5;
            this.stopButton.Text = "Durdur";
            this.stopButton.UseVisualStyleBackColor = true;
            this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
            // 
            // startButton
            // 
            this.startButton.Location = new System.Drawing.Point(109, 65);
            this.startButton.Name = "startButton";
            this.startButton.Size = new System.Drawing.Size(75, 23);
            this.startButton.TabIndex = 4;
            this.startButton.Text = "Başlat";
            this.startButton.UseVisualStyleBackColor = true;
            this.startButton.Click += new System.EventHandler(this.startButton_Click);
            // 
            // serviceHttpUrlLabel
            // 
            this.serviceHttpUrlLabel.AutoSize = true;
            this.serviceHttpUrlLabel.Location = new System.Drawing.Point(6, 18);
            this.serviceHttpUrlLabel.Name = "serviceHttpUrlLabel";
            this.serviceHttpUrlLabel.Size = new System.Drawing.Size(74, 13);
            this.serviceHttpUrlLabel.TabIndex = 2;
            this.serviceHttpUrlLabel.Text = "Servis Klasörü";
            // 
            // configFilePathTextBox
            // 
            this.configFilePathTextBox.Location = new System.Drawing.Point(109, 15);
            this.configFilePathTextBox.Name = "configFilePathTextBox";
            this.configFilePathTextBox.ReadOnly = true;
            this.configFilePathTextBox.Size = new System.Drawing.Size(374, 20);
            this.configFilePathTextBox.TabIndex = 11;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.logCheckedListBox);
            this.groupBox2.Location = new System.Drawing.Point(341, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(179, 121);
            this.groupBox2.TabIndex = 27;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Log Seçenekleri";
            // 
            // logCheckedListBox
            // 
            this.logCheckedListBox.BackColor = System.Drawing.SystemColors.Menu;
            this.logCheckedListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.logCheckedListBox.FormattingEnabled = true;
            this.logCheckedListBox.Items.AddRange(new object[] {
            "Errors",
            "Info",
            "Trace",
            "In - Out Data"});
            this.logCheckedListBox.Location = new System.Drawing.Point(12, 26);
            this.logCheckedListBox.Name = "logCheckedListBox";
            this.logCheckedListBox.Size = new System.Drawing.Size(163, 60);
            this.logCheckedListBox.TabIndex = 23;
            // 
            // httpUrlTextBox
            // 
            this.httpUrlTextBox.Location = new System.Drawing.Point(154, 91);
            this.httpUrlTextBox.Name = "httpUrlTextBox";
            this.httpUrlTextBox.Size = new System.Drawing.Size(325, 20);
            this.httpUrlTextBox.TabIndex = 26;
            // 
            // serviceHostHttp
            // 
            this.serviceHostHttp.AutoSize = true;
            this.serviceHostHttp.Location = new System.Drawing.Point(12, 96);
            this.serviceHostHttp.Name = "serviceHostHttp";
            this.serviceHostHttp.Size = new System.Drawing.Size(136, 13);
            this.serviceHostHttp.TabIndex = 21;
            this.serviceHostHttp.Text = "Servis Çalışma Adresi (Http)";
            // 
            // refreshTokenTimeoutNumeric
            // 
            this.refreshTokenTimeoutNumeric.Location = new System.Drawing.Point(353, 57);
            this.refreshTokenTimeoutNumeric.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.refreshTokenTimeoutNumeric.Name = "refreshTokenTimeoutNumeric";
            this.refreshTokenTimeoutNumeric.Size = new System.Drawing.Size(51, 20);
            this.refreshTokenTimeoutNumeric.TabIndex = 16;
            // 
            // accessTokenTimeoutNumeric
            // 
            this.accessTokenTimeoutNumeric.Location = new System.Drawing.Point(155, 57);
            this.accessTokenTimeoutNumeric.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.accessTokenTimeoutNumeric.Name = "accessTokenTimeoutNumeric";
            this.accessTokenTimeoutNumeric.Size = new System.Drawing.Size(51, 20);
            this.accessTokenTimeoutNumeric.TabIndex = 15;
            // 
            // minThreadCountNumeric
            // 
            this.minThreadCountNumeric.Location = new System.Drawing.Point(353, 14);
            this.minThreadCountNumeric.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.minThreadCountNumeric.Name = "minThreadCountNumeric";
            this.minThreadCountNumeric.Size = new System.Drawing.Size(51, 20);
            this.minThreadCountNumeric.TabIndex = 13;
            // 
            // maxThreadCountNumeric
            // 
            this.maxThreadCountNumeric.Location = new System.Drawing.Point(155, 14);
            this.maxThreadCountNumeric.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.maxThreadCountNumeric.Name = "maxThreadCountNumeric";
            this.maxThreadCountNumeric.Size = new System.Drawing.Size(51, 20);
            this.maxThreadCountNumeric.TabIndex = 12;
            // 
            // refreshTokenTimeoutLabel
            // 
            this.refreshTokenTimeoutLabel.Location = new System.Drawing.Point(235, 46);
            this.refreshTokenTimeoutLabel.Name = "refreshTokenTimeoutLabel";
            this.refreshTokenTimeoutLabel.Size = new System.Drawing.Size(110, 31);
            this.refreshTokenTimeoutLabel.TabIndex = 6;
            this.refreshTokenTimeoutLabel.Text = "Refresh Token Geçerlilik Süresi (dk)";
            // 
            // accessTokenTimeoutLabel
            // 
            this.accessTokenTimeoutLabel.Location = new System.Drawing.Point(12, 46);
            this.accessTokenTimeoutLabel.Name = "accessTokenTimeoutLabel";
            this.accessTokenTimeoutLabel.Size = new System.Drawing.Size(110, 31);
            this.accessTokenTimeoutLabel.TabIndex = 7;
            this.accessTokenTimeoutLabel.Text = "Access Token Geçerlilik Süresi (dk)";
            // 
            // minThreadCountLabel
            // 
            this.minThreadCountLabel.AutoSize = true;
            this.minThreadCountLabel.Location = new System.Drawing.Point(235, 16);
            this.minThreadCountLabel.Name = "minThreadCountLabel";
            this.minThreadCountLabel.Size = new System.Drawing.Size(94, 13);
            this.minThreadCountLabel.TabIndex = 9;
            this.minThreadCountLabel.Text = "Min. Thread Sayısı";
            // 
            // maxThreadCountLabel
            // 
            this.maxThreadCountLabel.AutoSize = true;
            this.maxThreadCountLabel.Location = new System.Drawing.Point(12, 16);
            this.maxThreadCountLabel.Name = "maxThreadCountLabel";
            this.maxThreadCountLabel.Size = new System.Drawing.Size(103, 13);
            this.maxThreadCountLabel.TabIndex = 10;
            this.maxThreadCountLabel.Text = "Maks. Thread Sayısı";
            // 
            // saveButton
            // 
            this.saveButton.Image = global::NetOpenX.Rest.Service.WSManager.Properties.Resources.save;
            this.saveButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.saveButton.Location = new System.Drawing.Point(369, 282);
            this.saveButton.Name = "saveButton";
            this.saveButton.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.saveButton.Size = new System.Drawing.Size(92, 32);
            this.saveButton.TabIndex = 20;
            this.saveButton.Text = "   Kaydet";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.Image = global::NetOpenX.Rest.Service.WSManager.Properties.Resources.exit;
            this.closeButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.closeButton.Location = new System.Drawing.Point(467, 282);
            this.closeButton.Name = "closeButton";
            this.closeButton.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.closeButton.Size = new System.Drawing.Size(75, 32);
            this.closeButton.TabIndex = 21;
            this.closeButton.Text = "   Kapat";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.ShowNewFolderButton = false;
            // 
            // ssoConfigButton
            // 
            this.ssoConfigButton.BackgroundImage = global::NetOpenX.Rest.Service.WSManager.Properties.Resources.sso_shortcut;
            this.ssoConfigButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ssoConfigButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ssoConfigButton.FlatAppearance.BorderSize = 0;
            this.ssoConfigButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ssoConfigButton.Location = new System.Drawing.Point(12, 273);
            this.ssoConfigButton.Name = "ssoConfigButton";
            this.ssoConfigButton.Size = new System.Drawing.Size(42, 41);
            this.ssoConfigButton.TabIndex = 25;
            this.ssoConfigButton.UseVisualStyleBackColor = true;
            this.ssoConfigButton.Click += new System.EventHandler(this.ssoConfigButton_Click);
            // 
            // cMenuStripMain
            // 
            this.cMenuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuOpenServisPath,
            this.menuOpenManagerPath,
            this.menuOpenLogPath,
            this.menuOpenDocuments,
            this.menuOpenRestWebHelpPage,
            this.logoWikiDocSitesiToolStripMenuItem,
            this.menuOpenTestApp,
            this.menuChangeDbUserInfo});
            this.cMenuStripMain.Name = "cMenuStripMain";
            this.cMenuStripMain.Size = new System.Drawing.Size(187, 180);
            // 
            // menuOpenServisPath
            // 
            this.menuOpenServisPath.Image = global::NetOpenX.Rest.Service.WSManager.Properties.Resources.folderopen;
            this.menuOpenServisPath.Name = "menuOpenServisPath";
            this.menuOpenServisPath.Size = new System.Drawing.Size(186, 22);
            this.menuOpenServisPath.Text = "Servis Klasörü";
            this.menuOpenServisPath.Click += new System.EventHandler(this.menuOpenServisPath_Click);
            // 
            // menuOpenManagerPath
            // 
            this.menuOpenManagerPath.Image = global::NetOpenX.Rest.Service.WSManager.Properties.Resources.folderopen;
            this.menuOpenManagerPath.Name = "menuOpenManagerPath";
            this.menuOpenManagerPath.Size = new System.Drawing.Size(186, 22);
            this.menuOpenManagerPath.Text = "Manager Klasörü";
            this.menuOpenManagerPath.Click += new System.EventHandler(this.menuOpenManagerPath_Click);
            // 
            // menuOpenLogPath
            // 
            this.menuOpenLogPath.Image = global::NetOpenX.Rest.Service.WSManager.Properties.Resources.log;
            this.menuOpenLogPath.Name = "menuOpenLogPath";
            this.menuOpenLogPath.Size = new System.Drawing.Size(186, 22);
            this.menuOpenLogPath.Text = "Log Kayıtları";
            this.menuOpenLogPath.Click += new System.EventHandler(this.menuOpenLogPath_Click);
            // 
            // menuOpenDocuments
            // 
            this.menuOpenDocuments.Image = global::NetOpenX.Rest.Service.WSManager.Properties.Resources.document;
            this.menuOpenDocuments.Name = "menuOpenDocuments";
            this.menuOpenDocuments.Size = new System.Drawing.Size(186, 22);
            this.menuOpenDocuments.Text = "Döküman";
            this.menuOpenDocuments.Click += new System.EventHandler(this.menuOpenDocuments_Click);
            // 
            // menuOpenRestWebHelpPage
            // 
            this.menuOpenRestWebHelpPage.Image = global::NetOpenX.Rest.Service.WSManager.Properties.Resources.website;
            this.menuOpenRestWebHelpPage.Name = "menuOpenRestWebHelpPage";
            this.menuOpenRestWebHelpPage.Size = new System.Drawing.Size(186, 22);
            this.menuOpenRestWebHelpPage.Text = "Rest Yardım Sayfası";
            this.menuOpenRestWebHelpPage.Click += new System.EventHandler(this.menuOpenRestWebHelpPage_Click);
            // 
            // logoWikiDocSitesiToolStripMenuItem
            // 
            this.logoWikiDocSitesiToolStripMenuItem.Image = global::NetOpenX.Rest.Service.WSManager.Properties.Resources.website;
            this.logoWikiDocSitesiToolStripMenuItem.Name = "logoWikiDocSitesiToolStripMenuItem";
            this.logoWikiDocSitesiToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.logoWikiDocSitesiToolStripMenuItem.Text = "Vendor Wiki Docs Sitesi";
            this.logoWikiDocSitesiToolStripMenuItem.Click += new System.EventHandler(this.logoWikiDocSitesiToolStripMenuItem_Click);
            // 
            // menuOpenTestApp
            // 
            this.menuOpenTestApp.Image = global::NetOpenX.Rest.Service.WSManager.Properties.Resources.test;
            this.menuOpenTestApp.Name = "menuOpenTestApp";
            this.menuOpenTestApp.Size = new System.Drawing.Size(186, 22);
            this.menuOpenTestApp.Text = "Test Uygulaması";
            this.menuOpenTestApp.Click += new System.EventHandler(this.menuOpenTestApp_Click);
            // 
            // menuChangeDbUserInfo
            // 
            this.menuChangeDbUserInfo.Image = global::NetOpenX.Rest.Service.WSManager.Properties.Resources.db;
            this.menuChangeDbUserInfo.Name = "menuChangeDbUserInfo";
            this.menuChangeDbUserInfo.Size = new System.Drawing.Size(186, 22);
            this.menuChangeDbUserInfo.Text = "Veritabanı Bağlantısı";
            this.menuChangeDbUserInfo.Click += new System.EventHandler(this.menuChangeDbUserInfo_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabRestSettings);
            this.tabControl1.Controls.Add(this.tabRestParam);
            this.tabControl1.Location = new System.Drawing.Point(12, 112);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(534, 159);
            this.tabControl1.TabIndex = 26;
            // 
            // tabRestSettings
            // 
            this.tabRestSettings.Controls.Add(this.httpUrlTextBox);
            this.tabRestSettings.Controls.Add(this.refreshTokenTimeoutLabel);
            this.tabRestSettings.Controls.Add(this.serviceHostHttp);
            this.tabRestSettings.Controls.Add(this.maxThreadCountLabel);
            this.tabRestSettings.Controls.Add(this.refreshTokenTimeoutNumeric);
            this.tabRestSettings.Controls.Add(this.minThreadCountLabel);
            this.tabRestSettings.Controls.Add(this.accessTokenTimeoutNumeric);
            this.tabRestSettings.Controls.Add(this.accessTokenTimeoutLabel);
            this.tabRestSettings.Controls.Add(this.minThreadCountNumeric);
            this.tabRestSettings.Controls.Add(this.maxThreadCountNumeric);
            this.tabRestSettings.Location = new System.Drawing.Point(4, 22);
            this.tabRestSettings.Name = "tabRestSettings";
            this.tabRestSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabRestSettings.Size = new System.Drawing.Size(526, 133);
            this.tabRestSettings.TabIndex = 0;
            this.tabRestSettings.Text = "Rest Ayarları";
            this.tabRestSettings.UseVisualStyleBackColor = true;
            // 
            // tabRestParam
            // 
            this.tabRestParam.Controls.Add(this.chkRunExec);
            this.tabRestParam.Controls.Add(this.chkDisposeWhenTokenExpired);
            this.tabRestParam.Controls.Add(this.chkExistingLoginCreateNewKernel);
            this.tabRestParam.Controls.Add(this.groupBox2);
            this.tabRestParam.Location = new System.Drawing.Point(4, 22);
            this.tabRestParam.Name = "tabRestParam";
            this.tabRestParam.Padding = new System.Windows.Forms.Padding(3);
            this.tabRestParam.Size = new System.Drawing.Size(526, 133);
            this.tabRestParam.TabIndex = 1;
            this.tabRestParam.Text = "Parametreler";
            this.tabRestParam.UseVisualStyleBackColor = true;
            // 
            // chkDisposeWhenTokenExpired
            // 
            this.chkDisposeWhenTokenExpired.AutoSize = true;
            this.chkDisposeWhenTokenExpired.Location = new System.Drawing.Point(15, 43);
            this.chkDisposeWhenTokenExpired.Name = "chkDisposeWhenTokenExpired";
            this.chkDisposeWhenTokenExpired.Size = new System.Drawing.Size(321, 17);
            this.chkDisposeWhenTokenExpired.TabIndex = 29;
            this.chkDisposeWhenTokenExpired.Text = "Token süresi sona erdiğinde mevcut Kernel nesnelerini temizle.";
            this.toolTipExistingLoginCreateNewKernel.SetToolTip(this.chkDisposeWhenTokenExpired, "Token süresi bittiğinde erişim bilgilerine ait Kernel nesnelerinin temizlenmesi i" +
        "çin bu parametre aktif hale getirilmesi gerekir. ");
            this.chkDisposeWhenTokenExpired.UseVisualStyleBackColor = true;
            // 
            // chkExistingLoginCreateNewKernel
            // 
            this.chkExistingLoginCreateNewKernel.AutoSize = true;
            this.chkExistingLoginCreateNewKernel.Location = new System.Drawing.Point(15, 20);
            this.chkExistingLoginCreateNewKernel.Name = "chkExistingLoginCreateNewKernel";
            this.chkExistingLoginCreateNewKernel.Size = new System.Drawing.Size(251, 17);
            this.chkExistingLoginCreateNewKernel.TabIndex = 28;
            this.chkExistingLoginCreateNewKernel.Text = "Her token talebinde Kernel yeniden oluşturulsun";
            this.toolTipExistingLoginCreateNewKernel.SetToolTip(this.chkExistingLoginCreateNewKernel, resources.GetString("chkExistingLoginCreateNewKernel.ToolTip"));
            this.chkExistingLoginCreateNewKernel.UseVisualStyleBackColor = true;
            // 
            // chkRunExec
            // 
            this.chkRunExec.AutoSize = true;
            this.chkRunExec.Location = new System.Drawing.Point(15, 110);
            this.chkRunExec.Name = "chkRunExec";
            this.chkRunExec.Size = new System.Drawing.Size(227, 17);
            this.chkRunExec.TabIndex = 30;
            this.chkRunExec.Text = "Query İşlemlerinde \"exec\" methodu çalıştır.";
            this.toolTipExistingLoginCreateNewKernel.SetToolTip(this.chkRunExec, "Token süresi bittiğinde erişim bilgilerine ait Kernel nesnelerinin temizlenmesi i" +
        "çin bu parametre aktif hale getirilmesi gerekir. ");
            this.chkRunExec.UseVisualStyleBackColor = true;
            // 
            // NetOpenXRestForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(551, 318);
            this.ContextMenuStrip = this.cMenuStripMain;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.ssoConfigButton);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.serviceGroupBox);
            this.Controls.Add(this.saveButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(567, 357);
            this.MinimumSize = new System.Drawing.Size(567, 357);
            this.Name = "NetOpenXRestForm";
            this.Text = "NetOpenX Rest Manager";
            this.serviceGroupBox.ResumeLayout(false);
            this.serviceGroupBox.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.refreshTokenTimeoutNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessTokenTimeoutNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minThreadCountNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxThreadCountNumeric)).EndInit();
            this.cMenuStripMain.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabRestSettings.ResumeLayout(false);
            this.tabRestSettings.PerformLayout();
            this.tabRestParam.ResumeLayout(false);
            this.tabRestParam.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion


    }
}
