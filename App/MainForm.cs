/*
 * Hosts the window that drives one export run. On load it prepares the session, installs the
 * package, loads per-mode settings and release data, and then lets the user pick a definition and
 * start the export. Most work goes through the UpdateManager held in session, which supplies
 * paths, the package, run options and release state. Settings live in an XML file under the
 * package data path and are written back when the form closes. A one-shot timer, started once the
 * form is shown, brings the window forward, and user actions stop it first.
 */
using System;
using System.Windows.Forms;

using mon2kdbe;

/// <summary>
/// Main window of the export tool. Load runs Initialize, Shown closes the form if that failed, and
/// FormClosed always runs Cleanup, so installed package files are deleted even after a failed start;
/// settings are saved only once they were loaded.
/// </summary>
internal sealed class MainForm : System.Windows.Forms.Form {

    /// <summary>
    /// Identifier of the chosen export definition; Guid.Empty means none is chosen, and Export
    /// rejects that. It is loaded and saved under a key built from the current ExportMode, so each
    /// mode keeps its own choice.
    /// </summary>
    private System.Guid definitionId;

    /// <summary>
    /// Value read back from the last successful export's dataset. It is handed to OrderExporter on
    /// the next run and saved with the settings, and it stays empty until one of those happens.
    /// </summary>
    private string lastExportNumber;

    /// <summary>
    /// Set by MainForm_Load when Initialize returns false and read by MainForm_Shown, which then
    /// closes the form as soon as it is shown.
    /// </summary>
    private bool initializationFailed;

    /// <summary>
    /// Set once LoadSettings has read the stored values, so Cleanup never writes over them with
    /// values that were never loaded.
    /// </summary>
    private bool settingsLoaded;

    private System.ComponentModel.IContainer components;

    private ellelix.TabControlEx pagesTabControl;

    private System.Windows.Forms.TabPage mainPage;

    private System.Windows.Forms.PictureBox logoPictureBox;

    private System.Windows.Forms.Panel buttonPanel;

    private System.Windows.Forms.Button closeButton;

    /// <summary>
    /// One-shot timer: it is enabled in Shown with an interval of 2000 ms, and each tick disables
    /// it before calling ActivateWindow.
    /// </summary>
    private System.Windows.Forms.Timer activateTimer;

    private System.Windows.Forms.GroupBox definitionGroupBox;

    private System.Windows.Forms.TextBox descriptionTextBox;

    private System.Windows.Forms.Button selectDefinitionButton;

    private System.Windows.Forms.TextBox nameTextBox;

    private System.Windows.Forms.Label introLabel;

    private System.Windows.Forms.Panel infoPanel;

    private System.Windows.Forms.Button refreshReleaseButton;

    private System.Windows.Forms.LinkLabel websiteLinkLabel;

    private System.Windows.Forms.Label websiteValueLabel;

    private System.Windows.Forms.Label installDirectoryLabel;

    private System.Windows.Forms.Label versionLabel;

    private System.Windows.Forms.Label websiteCaptionLabel;

    private System.Windows.Forms.Label installDirectoryCaptionLabel;

    private System.Windows.Forms.Label versionCaptionLabel;

    private System.Windows.Forms.Button exportButton;

    private System.Windows.Forms.TabPage progressPage;
    
    private System.Windows.Forms.Label progressTitleLabel;

    private System.Windows.Forms.ToolTip toolTip;

    private System.Windows.Forms.PictureBox progressPictureBox;

    private System.Windows.Forms.Label progressDetailLabel;

    private System.Windows.Forms.Label progressMessageLabel;

    private System.Windows.Forms.Label expireDateLabel;

    private System.Windows.Forms.Label expireDateCaptionLabel;

    private System.Windows.Forms.Panel noticePanel;

    private System.Windows.Forms.Label noticeLabel;

    /// <summary>
    /// Shared state supplied by the caller; nearly every method reads paths, options and release
    /// data from it through GetSession.
    /// </summary>
    private UpdateManager session;

    [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SystemParametersInfo")]
    public static extern bool SystemParametersInfo(uint action, uint param, uint value, uint winIni);

    [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
    public static extern bool SetForegroundWindow(IntPtr handle);

    [System.Runtime.InteropServices.DllImport("User32.dll", EntryPoint = "ShowWindowAsync")]
    private static extern bool ShowWindowAsync(IntPtr handle, int command);

    /// <summary>
    /// SetSession runs before InitializeComponent, so the session is set before the controls are
    /// built.
    /// </summary>
    public MainForm(UpdateManager session) {
        this.SetSession(session);
        this.InitializeComponent();
    }

    public UpdateManager GetSession() {
        return this.session;
    }

    public void SetSession(UpdateManager session) {
        this.session = session;
    }

    /// <summary>
    /// Runs the startup steps in order and returns false at the first one that fails, leaving the
    /// rest undone. LoadSettings comes after the package install and the temp directory check but
    /// before the release load, so a later failure still lets Cleanup save the settings. The final
    /// DoEvents lets pending UI messages run after the status display is hidden.
    /// </summary>
    private bool Initialize() {
        bool result = false;
        this.GetSession().ShowStatus(ResourceStrings.Get(-2067330283), false);
        this.Text = this.GetSession().GetProductName();
        if (!this.GetSession().ParseCommandLine()) {
            return result;
        }
        if (!this.GetSession().InstallPackage()) {
            return result;
        }
        if (!this.GetSession().EnsureDirectory(this.GetSession().GetTempDirectory())) {
            return result;
        }
        this.LoadSettings();
        if (!this.GetSession().TryLoadRelease(false, false)) {
            return result;
        }
        this.ShowReleaseInfo();
        this.GetSession().ShowStatus(ResourceStrings.Get(-2067330052), false);
        // A false result from Execute aborts startup just like the earlier steps; the
        // second-to-last argument is true unless the retry count is 2.
        SetupRunner runner = new SetupRunner(ResourceStrings.Get(-2067330171), this.GetSession().GetProductVersion(), this.GetSession().GetLastChecked(), this.GetSession().GetCommonDataDirectory(), this.GetSession().GetPackage().GetProductCode(), this.GetSession().GetRetryCount() != 2, this, false);
        if (!runner.Execute()) {
            return result;
        }
        this.GetSession().ShowStatus(ResourceStrings.Get(-2067330283), false);
        this.GetSession().HideStatus();
        System.Windows.Forms.Application.DoEvents();
        result = true;
        return result;
    }

    private void LoadSettings() {
        // The label texts depend on the mode: Orders picks one pair of resource strings, and every
        // other mode picks the other pair.
        this.introLabel.Text = string.Format(ResourceStrings.Get(-2067330153), (this.GetSession().GetRunOptions().GetMode() == ExportMode.Orders) ? ResourceStrings.Get(-2067301336) : ResourceStrings.Get(-2067301287), (this.GetSession().GetRunOptions().GetMode() == ExportMode.Orders) ? ResourceStrings.Get(-2067329889) : ResourceStrings.Get(-2067329860));
        this.definitionGroupBox.Text = string.Format(ResourceStrings.Get(-2067329678), (this.GetSession().GetRunOptions().GetMode() == ExportMode.Orders) ? ResourceStrings.Get(-2067329703) : ResourceStrings.Get(-2067329705));
        XmlSettingsFile settings = new XmlSettingsFile(this.GetSession().GetPackageDataPath(), true);
        // The key is a format string filled with the mode name, so Orders and the other modes read
        // separate entries; a missing entry falls back to an empty string.
        string storedId = settings.GetText(this.GetSession().GetPackage().GetSettingsSection(), string.Format(ResourceStrings.Get(-2067329749), this.GetSession().GetRunOptions().GetMode().ToString()), string.Empty);
        // Empty stored text maps to Guid.Empty, which means no definition has been chosen yet.
        if (string.IsNullOrEmpty(storedId)) {
            this.definitionId = default(Guid);
        }
        else {
            this.definitionId = new Guid(storedId);
        }
        this.lastExportNumber = settings.GetText(this.GetSession().GetPackage().GetSettingsSection(), ResourceStrings.Get(-2067300624), string.Empty);
        // The flag is set as soon as both values are read, which makes Cleanup write them back on
        // close.
        this.settingsLoaded = true;
        this.ShowDefinition();
        this.UpdateControls();
        // Release is called once the values are read; SaveSettings opens its own instance instead
        // of reusing this one.
        settings.Release();
        settings = null;
    }

    private void SaveSettings() {
        XmlSettingsFile settings = new XmlSettingsFile(this.GetSession().GetPackageDataPath(), true);
        // Writes the same two keys that LoadSettings reads; Save persists them before Release.
        settings.SetValue(this.GetSession().GetPackage().GetSettingsSection(), string.Format(ResourceStrings.Get(-2067329749), this.GetSession().GetRunOptions().GetMode().ToString()), this.definitionId.ToString(), false);
        settings.SetValue(this.GetSession().GetPackage().GetSettingsSection(), ResourceStrings.Get(-2067300624), this.lastExportNumber, false);
        settings.Save();
        settings.Release();
        settings = null;
    }

    private void UpdateControls() { }

    private void StartTimer() {
        this.activateTimer.Enabled = true;
    }

    private void StopTimer() {
        this.activateTimer.Enabled = false;
    }

    /// <summary>
    /// If Initialize failed, the form closes as soon as it is shown, which raises FormClosed and so
    /// runs Cleanup. Otherwise the activation timer starts.
    /// </summary>
    private void MainForm_Shown(object sender, EventArgs e) {
        if (this.initializationFailed) {
            this.CloseForm();
            return;
        }
        this.StartTimer();
    }

    private void MainForm_FormClosed(object sender, FormClosedEventArgs e) {
        this.Cleanup();
    }

    private void CloseForm() {
        base.Close();
    }

    /// <summary>
    /// Saves settings only when they were loaded, then closes the package table and deletes each
    /// installed package file. The table close and every delete swallow their exceptions, so one
    /// failure does not stop the remaining deletes or block closing.
    /// </summary>
    private void Cleanup() {
        if (this.settingsLoaded) {
            this.SaveSettings();
        }
        try {
            if (this.GetSession() != null && this.GetSession().GetPackage() != null && this.GetSession().GetPackage().GetTable() != null) {
                this.GetSession().GetPackage().GetTable().Close();
                this.GetSession().GetPackage().SetTable(null);
            }
        }
        catch {}
        foreach (string file in this.GetSession().GetInstalledPackages()) {
            try {
                System.IO.File.Delete(file);
            }
            catch {}
        }
    }

    private void closeButton_Click(object sender, System.EventArgs e) {
        this.CloseRequested();
    }

    private void CloseRequested() {
        this.StopTimer();
        this.CloseForm();
    }

    private void activateTimer_Tick(object sender, System.EventArgs e) {
        this.StopTimer();
        this.ActivateWindow();
    }

    /// <summary>
    /// When the form is minimized, a system parameter is changed around ShowWindowAsync and
    /// SetForegroundWindow and then set again. Toggling TopMost on and off raises the window above
    /// the others without leaving it topmost. Any exception is swallowed, so a failed activation
    /// never reaches the user.
    /// </summary>
    private void ActivateWindow() {
        try {
            if (base.WindowState == System.Windows.Forms.FormWindowState.Minimized) {
                SystemParametersInfo(8193u, 0u, 0u, 3u);
                ShowWindowAsync(base.Handle, 1);
                SetForegroundWindow(base.Handle);
                SystemParametersInfo(8193u, 200000u, 200000u, 3u);
            }
            this.TopMost = true;
            this.TopMost = false;
        }
        catch {}
    }

    private void MainForm_Load(object sender, System.EventArgs e) {
        if (!this.Initialize()) {
            this.initializationFailed = true;
        }
    }

    private void selectDefinitionButton_Click(object sender, System.EventArgs e) {
        this.SelectDefinition();
    }

    /// <summary>
    /// The id only changes when the controller reports a selection, so cancelling keeps the current
    /// one. The wait cursor is reset whether or not a selection was made.
    /// </summary>
    private void SelectDefinition() {
        this.StopTimer();
        if (!this.CanContinue()) {
            return;
        }
        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
        RecordController controller = new RecordController(this.GetSession());
        if (controller.SelectDefinition(this.definitionId)) {
            this.definitionId = controller.GetSelectedId();
            this.ShowDefinition();
        }
        this.Cursor = System.Windows.Forms.Cursors.Default;
    }

    /// <summary>
    /// Only Orders mode loads the definition to fill the name and description boxes; if loading
    /// fails, the boxes keep their previous text.
    /// </summary>
    private void ShowDefinition() {
        if (this.GetSession().GetRunOptions().GetMode() == ExportMode.Orders) {
            ExportDefinition definition = new ExportDefinition(this.GetSession());
            if (definition.LoadDefinition(this.definitionId, false)) {
                this.nameTextBox.Text = definition.Name;
                this.descriptionTextBox.Text = definition.Description;
            }
        }
        this.UpdateControls();
    }

    private void exportButton_Click(object sender, System.EventArgs e) {
        this.Export();
    }

    private bool CanContinue() {
        return true;
    }

    /// <summary>
    /// The checks run in order, and any failure returns without exporting. First a definition must
    /// be chosen; then, unless the retry count is 2, the release must reload; a retry count of 1
    /// only shows an info message. With a retry count of 2 the dates are validated, and the install
    /// path is validated too unless a restart is pending. The form closes only when the export
    /// succeeds; otherwise it returns to the main page.
    /// </summary>
    private void Export() {
        this.StopTimer();
        if (this.definitionId == System.Guid.Empty) {
            this.GetSession().ShowInfo(string.Format(ResourceStrings.Get(-2067329736), (this.GetSession().GetRunOptions().GetMode() == ExportMode.Orders) ? ResourceStrings.Get(-2067329703) : ResourceStrings.Get(-2067329705)));
            return;
        }
        if (!this.CanContinue()) {
            return;
        }
        if (this.GetSession().GetRetryCount() != 2 && !this.GetSession().TryLoadRelease(false, true)) {
            return;
        }
        if (this.GetSession().GetRetryCount() == 1) {
            this.GetSession().ShowInfo(ResourceStrings.Get(-2067329564));
            return;
        }
        string message;
        if (this.GetSession().GetRetryCount() == 2 && !InputValidator.Validate(this.GetSession().GetLastChecked(), this.GetSession().GetBuildDate(), out message)) {
            System.Windows.Forms.MessageBox.Show(message, ResourceStrings.Get(-2067317364), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            return;
        }
        if (this.GetSession().GetRetryCount() == 2 && !this.GetSession().IsRestartPending() && !InputValidator.Validate(ResourceStrings.Get(-2067319568) + this.GetSession().GetInstallDirectory(), this.GetSession().GetPackage().GetRegisteredPath(), out message)) {
            System.Windows.Forms.MessageBox.Show(message, ResourceStrings.Get(-2067317364), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            return;
        }
        bool succeeded = false;
        if (this.GetSession().GetRunOptions().GetMode() == ExportMode.Orders) {
            succeeded = this.ExportOrdersToFile();
        }
        else {
            succeeded = this.RunOtherExport();
        }
        this.HideProgress();
        if (succeeded) {
            this.CloseForm();
        }
    }

    /// <summary>
    /// Runs a pipeline: load the full definition, run LegacyImporter, ask the user whether to go on
    /// if the import logged errors, build the dataset with OrderExporter, then write the file in
    /// the definition's format. A failure at any step returns false, and a cancelled prompt counts
    /// as a failure. The progress page stays visible here; Export hides it afterwards.
    /// </summary>
    private bool ExportOrdersToFile() {
        bool result = false;
        this.ShowProgress(string.Empty, ResourceStrings.Get(-2067329323), string.Empty);
        ExportDefinition definition = new ExportDefinition(this.GetSession());
        if (!definition.LoadDefinition(this.definitionId, true)) {
            return result;
        }
        LegacyImporter importer = new LegacyImporter(this.GetSession());
        if (!importer.Run()) {
            return result;
        }
        MessageInfo prompt;
        if (importer.HasErrors()) {
            prompt = new MessageInfo(ResourceStrings.Get(-2067329182), ResourceStrings.Get(-2067329163), MessageLevel.Warning, importer.MessageLog().ToString());
            prompt.OkText(ResourceStrings.Get(-2067332636));
            prompt.CancelText(ResourceStrings.Get(-2067320850));
            if (!prompt.ShowMessageDialog()) {
                return result;
            }
        }
        OrderExporter orderExporter = new OrderExporter(this.GetSession(), importer, definition, this.lastExportNumber);
        if (!orderExporter.ExportOrders()) {
            return result;
        }
        LcPdkExport.Exporter exporter = new LcPdkExport.Exporter(orderExporter.GetDataSet(), definition.ExportFileFormat);
        result = exporter.DoWork();
        if (result) {
            // Reads the first row of a named table in the exporter's dataset; this value is passed
            // to the next OrderExporter and saved on close.
            this.lastExportNumber = exporter.ObjectDataset.Tables[ResourceStrings.Get(-2067300854)].Rows[0][ResourceStrings.Get(-2067300624)].ToString();
        }
        return result;
    }

    private bool RunOtherExport() {
        return true;
    }

    /// <summary>
    /// Switches the headerless tab control to the progress page and pumps messages so the page
    /// paints before the export runs on the same thread.
    /// </summary>
    private void ShowProgress(string title, string message, string detail) {
        this.progressTitleLabel.Text = title;
        this.progressMessageLabel.Text = message;
        this.progressDetailLabel.Text = detail;
        this.pagesTabControl.SelectedTab = this.progressPage;
        System.Windows.Forms.Application.DoEvents();
    }

    private void HideProgress() {
        this.pagesTabControl.SelectedTab = this.mainPage;
        System.Windows.Forms.Application.DoEvents();
    }

    private void refreshReleaseButton_Click(object sender, System.EventArgs e) {
        this.RefreshRelease();
    }

    /// <summary>
    /// Asks for confirmation first; the release labels are updated only after a Yes answer and a
    /// successful reload with both flags true.
    /// </summary>
    private void RefreshRelease() {
        this.StopTimer();
        if (this.GetSession().ShowMessage(ResourceStrings.Get(-2067329042), ResourceStrings.Get(-2067301215), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes) {
            return;
        }
        if (!this.GetSession().TryLoadRelease(true, true)) {
            return;
        }
        this.ShowReleaseInfo();
    }

    /// <summary>
    /// The expiry labels and the notice start hidden and are shown only when the retry count is 2.
    /// A date already past turns the label red and shows an orange notice. Otherwise the label is
    /// green, and a yellow notice appears when the date falls within 30 days. For example, with the
    /// date 20 days ahead, today plus 30 is later, so the notice shows; with the date 45 days
    /// ahead, it stays hidden.
    /// </summary>
    private void ShowReleaseInfo() {
        this.versionLabel.Text = this.GetSession().GetProductVersion();
        this.installDirectoryLabel.Text = this.GetSession().GetInstallDirectory();
        this.expireDateCaptionLabel.Visible = false;
        this.expireDateLabel.Visible = false;
        this.noticePanel.Visible = false;
        if (this.GetSession().GetRetryCount() == 2) {
            System.DateTime expireDate = this.GetSession().GetLastChecked();
            this.expireDateLabel.Text = expireDate.ToShortDateString();
            this.expireDateLabel.Visible = true;
            this.expireDateCaptionLabel.Visible = true;
            if (System.DateTime.Now.Date > this.GetSession().GetLastChecked()) {
                this.expireDateLabel.ForeColor = System.Drawing.Color.Red;
                this.noticeLabel.Text = ResourceStrings.Get(-2067329109);
                this.noticeLabel.BackColor = System.Drawing.Color.FromArgb(255, 174, 136);
                this.noticePanel.Visible = true;
            }
            else {
                this.expireDateLabel.ForeColor = System.Drawing.Color.DarkGreen;
                System.DateTime now = System.DateTime.Now;
                if (now.Date.AddDays(30.0) > this.GetSession().GetLastChecked()) {
                    this.noticeLabel.Text = ResourceStrings.Get(-2067328572);
                    this.noticeLabel.BackColor = System.Drawing.Color.FromArgb(255, 255, 89);
                    this.noticePanel.Visible = true;
                }
            }
        }
    }

    private void websiteLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
        this.OpenWebsite();
    }

    /// <summary>
    /// Builds the target from a format string filled with the link label text and the product name,
    /// then opens it through the shell.
    /// </summary>
    private void OpenWebsite() {
        this.StopTimer();
        System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
        startInfo.UseShellExecute = true;
        startInfo.FileName = string.Format(ResourceStrings.Get(-2067328030), this.websiteLinkLabel.Text, this.GetSession().GetProductName());
        System.Diagnostics.Process.Start(startInfo);
    }

    /// <summary>
    /// The components container owns the timer and the tooltip, so disposing it releases both.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && this.components != null) {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    
    /// <summary>
    /// Builds the controls. The tab control hides its headers, so pages change only through
    /// ShowProgress and HideProgress. Export and Close are set as the Accept and Cancel buttons, so
    /// Enter and Escape trigger them, and the Load, Shown and FormClosed handlers are attached
    /// here.
    /// </summary>
    private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
        this.activateTimer = new System.Windows.Forms.Timer(this.components);
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.exportButton = new System.Windows.Forms.Button();
        this.closeButton = new System.Windows.Forms.Button();
        this.pagesTabControl = new ellelix.TabControlEx();
        this.mainPage = new System.Windows.Forms.TabPage();
        this.infoPanel = new System.Windows.Forms.Panel();
        this.expireDateLabel = new System.Windows.Forms.Label();
        this.expireDateCaptionLabel = new System.Windows.Forms.Label();
        this.refreshReleaseButton = new System.Windows.Forms.Button();
        this.websiteLinkLabel = new System.Windows.Forms.LinkLabel();
        this.websiteValueLabel = new System.Windows.Forms.Label();
        this.installDirectoryLabel = new System.Windows.Forms.Label();
        this.versionLabel = new System.Windows.Forms.Label();
        this.websiteCaptionLabel = new System.Windows.Forms.Label();
        this.installDirectoryCaptionLabel = new System.Windows.Forms.Label();
        this.versionCaptionLabel = new System.Windows.Forms.Label();
        this.introLabel = new System.Windows.Forms.Label();
        this.definitionGroupBox = new System.Windows.Forms.GroupBox();
        this.descriptionTextBox = new System.Windows.Forms.TextBox();
        this.selectDefinitionButton = new System.Windows.Forms.Button();
        this.nameTextBox = new System.Windows.Forms.TextBox();
        this.buttonPanel = new System.Windows.Forms.Panel();
        this.logoPictureBox = new System.Windows.Forms.PictureBox();
        this.progressPage = new System.Windows.Forms.TabPage();
        this.progressMessageLabel = new System.Windows.Forms.Label();
        this.progressDetailLabel = new System.Windows.Forms.Label();
        this.progressPictureBox = new System.Windows.Forms.PictureBox();
        this.progressTitleLabel = new System.Windows.Forms.Label();
        this.noticePanel = new System.Windows.Forms.Panel();
        this.noticeLabel = new System.Windows.Forms.Label();
        this.pagesTabControl.SuspendLayout();
        this.mainPage.SuspendLayout();
        this.infoPanel.SuspendLayout();
        this.definitionGroupBox.SuspendLayout();
        this.buttonPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
        this.progressPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.progressPictureBox)).BeginInit();
        this.noticePanel.SuspendLayout();
        this.SuspendLayout();
        this.activateTimer.Interval = 2000;
        this.activateTimer.Tick += new System.EventHandler(this.activateTimer_Tick);
        this.exportButton.Location = new System.Drawing.Point(378, 10);
        this.exportButton.Name = ResourceStrings.Get(-2067328059);
        this.exportButton.Size = new System.Drawing.Size(75, 23);
        this.exportButton.TabIndex = 1;
        this.exportButton.Text = ResourceStrings.Get(-2067332636);
        this.exportButton.UseVisualStyleBackColor = true;
        this.exportButton.Click += new System.EventHandler(this.exportButton_Click);
        this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.closeButton.Location = new System.Drawing.Point(459, 10);
        this.closeButton.Name = ResourceStrings.Get(-2067328044);
        this.closeButton.Size = new System.Drawing.Size(75, 23);
        this.closeButton.TabIndex = 0;
        this.closeButton.Text = ResourceStrings.Get(-2067301030);
        this.closeButton.UseVisualStyleBackColor = true;
        this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
        this.pagesTabControl.Controls.Add(this.mainPage);
        this.pagesTabControl.Controls.Add(this.progressPage);
        this.pagesTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pagesTabControl.ItemSize = new System.Drawing.Size(44, 1);
        this.pagesTabControl.Location = new System.Drawing.Point(0, 0);
        this.pagesTabControl.Name = ResourceStrings.Get(-2067328090);
        this.pagesTabControl.SelectedIndex = 0;
        this.pagesTabControl.ShowTabHeaders = false;
        this.pagesTabControl.Size = new System.Drawing.Size(556, 380);
        this.pagesTabControl.TabIndex = 0;
        this.mainPage.BackColor = System.Drawing.SystemColors.Control;
        this.mainPage.Controls.Add(this.noticePanel);
        this.mainPage.Controls.Add(this.infoPanel);
        this.mainPage.Controls.Add(this.introLabel);
        this.mainPage.Controls.Add(this.definitionGroupBox);
        this.mainPage.Controls.Add(this.buttonPanel);
        this.mainPage.Controls.Add(this.logoPictureBox);
        this.mainPage.Location = new System.Drawing.Point(4, 5);
        this.mainPage.Name = ResourceStrings.Get(-2067328088);
        this.mainPage.Padding = new System.Windows.Forms.Padding(3);
        this.mainPage.Size = new System.Drawing.Size(548, 371);
        this.mainPage.TabIndex = 0;
        this.mainPage.Text = ResourceStrings.Get(-2067328088);
        this.infoPanel.BackColor = System.Drawing.Color.White;
        this.infoPanel.Controls.Add(this.expireDateLabel);
        this.infoPanel.Controls.Add(this.expireDateCaptionLabel);
        this.infoPanel.Controls.Add(this.refreshReleaseButton);
        this.infoPanel.Controls.Add(this.websiteLinkLabel);
        this.infoPanel.Controls.Add(this.websiteValueLabel);
        this.infoPanel.Controls.Add(this.installDirectoryLabel);
        this.infoPanel.Controls.Add(this.versionLabel);
        this.infoPanel.Controls.Add(this.websiteCaptionLabel);
        this.infoPanel.Controls.Add(this.installDirectoryCaptionLabel);
        this.infoPanel.Controls.Add(this.versionCaptionLabel);
        this.infoPanel.Location = new System.Drawing.Point(168, 241);
        this.infoPanel.Name = ResourceStrings.Get(-2067328069);
        this.infoPanel.Size = new System.Drawing.Size(370, 69);
        this.infoPanel.TabIndex = 13;
        this.expireDateLabel.BackColor = System.Drawing.Color.FromArgb(243, 243, 243);
        this.expireDateLabel.Location = new System.Drawing.Point(306, 52);
        this.expireDateLabel.Name = ResourceStrings.Get(-2067328118);
        this.expireDateLabel.Size = new System.Drawing.Size(63, 16);
        this.expireDateLabel.TabIndex = 11;
        this.expireDateLabel.Text = ResourceStrings.Get(-2067301975);
        this.expireDateCaptionLabel.BackColor = System.Drawing.Color.FromArgb(243, 243, 243);
        this.expireDateCaptionLabel.Location = new System.Drawing.Point(1, 52);
        this.expireDateCaptionLabel.Name = ResourceStrings.Get(-2067327893);
        this.expireDateCaptionLabel.Size = new System.Drawing.Size(305, 16);
        this.expireDateCaptionLabel.TabIndex = 10;
        this.expireDateCaptionLabel.Text = ResourceStrings.Get(-2067327915);
        this.refreshReleaseButton.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.Get(-2067327786));
        this.refreshReleaseButton.Location = new System.Drawing.Point(351, 17);
        this.refreshReleaseButton.Name = ResourceStrings.Get(-2067327819);
        this.refreshReleaseButton.Size = new System.Drawing.Size(19, 18);
        this.refreshReleaseButton.TabIndex = 7;
        this.refreshReleaseButton.UseVisualStyleBackColor = true;
        this.refreshReleaseButton.Click += new System.EventHandler(this.refreshReleaseButton_Click);
        this.websiteLinkLabel.AutoSize = true;
        this.websiteLinkLabel.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
        this.websiteLinkLabel.Location = new System.Drawing.Point(232, 35);
        this.websiteLinkLabel.Name = ResourceStrings.Get(-2067327862);
        this.websiteLinkLabel.Size = new System.Drawing.Size(111, 13);
        this.websiteLinkLabel.TabIndex = 6;
        this.websiteLinkLabel.TabStop = true;
        this.websiteLinkLabel.Text = ResourceStrings.Get(-2067305208);
        this.websiteLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.websiteLinkLabel_LinkClicked);
        this.websiteValueLabel.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
        this.websiteValueLabel.Location = new System.Drawing.Point(115, 35);
        this.websiteValueLabel.Name = ResourceStrings.Get(-2067327848);
        this.websiteValueLabel.Size = new System.Drawing.Size(254, 16);
        this.websiteValueLabel.TabIndex = 5;
        this.websiteValueLabel.Text = ResourceStrings.Get(-2067327627);
        this.installDirectoryLabel.BackColor = System.Drawing.Color.FromArgb(243, 243, 243);
        this.installDirectoryLabel.Location = new System.Drawing.Point(115, 18);
        this.installDirectoryLabel.Name = ResourceStrings.Get(-2067327658);
        this.installDirectoryLabel.Size = new System.Drawing.Size(254, 16);
        this.installDirectoryLabel.TabIndex = 4;
        this.installDirectoryLabel.Text = ResourceStrings.Get(-2067305039);
        this.versionLabel.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
        this.versionLabel.Location = new System.Drawing.Point(115, 1);
        this.versionLabel.Name = ResourceStrings.Get(-2067331825);
        this.versionLabel.Size = new System.Drawing.Size(254, 16);
        this.versionLabel.TabIndex = 3;
        this.versionLabel.Text = ResourceStrings.Get(-2067305039);
        this.websiteCaptionLabel.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
        this.websiteCaptionLabel.Location = new System.Drawing.Point(1, 35);
        this.websiteCaptionLabel.Name = ResourceStrings.Get(-2067312234);
        this.websiteCaptionLabel.Size = new System.Drawing.Size(113, 16);
        this.websiteCaptionLabel.TabIndex = 2;
        this.websiteCaptionLabel.Text = ResourceStrings.Get(-2067327711);
        this.installDirectoryCaptionLabel.BackColor = System.Drawing.Color.FromArgb(243, 243, 243);
        this.installDirectoryCaptionLabel.Location = new System.Drawing.Point(1, 18);
        this.installDirectoryCaptionLabel.Name = ResourceStrings.Get(-2067312206);
        this.installDirectoryCaptionLabel.Size = new System.Drawing.Size(113, 16);
        this.installDirectoryCaptionLabel.TabIndex = 1;
        this.installDirectoryCaptionLabel.Text = ResourceStrings.Get(-2067327695);
        this.versionCaptionLabel.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
        this.versionCaptionLabel.Location = new System.Drawing.Point(1, 1);
        this.versionCaptionLabel.Name = ResourceStrings.Get(-2067312192);
        this.versionCaptionLabel.Size = new System.Drawing.Size(113, 16);
        this.versionCaptionLabel.TabIndex = 0;
        this.versionCaptionLabel.Text = ResourceStrings.Get(-2067327514);
        this.introLabel.Location = new System.Drawing.Point(168, 12);
        this.introLabel.Name = ResourceStrings.Get(-2067300755);
        this.introLabel.Size = new System.Drawing.Size(370, 40);
        this.introLabel.TabIndex = 12;
        this.introLabel.Text = ResourceStrings.Get(-2067305039);
        this.definitionGroupBox.Controls.Add(this.descriptionTextBox);
        this.definitionGroupBox.Controls.Add(this.selectDefinitionButton);
        this.definitionGroupBox.Controls.Add(this.nameTextBox);
        this.definitionGroupBox.Location = new System.Drawing.Point(168, 59);
        this.definitionGroupBox.Name = ResourceStrings.Get(-2067327501);
        this.definitionGroupBox.Size = new System.Drawing.Size(370, 100);
        this.definitionGroupBox.TabIndex = 10;
        this.definitionGroupBox.TabStop = false;
        this.definitionGroupBox.Text = ResourceStrings.Get(-2067305039);
        this.descriptionTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.descriptionTextBox.Location = new System.Drawing.Point(8, 50);
        this.descriptionTextBox.Multiline = true;
        this.descriptionTextBox.Name = ResourceStrings.Get(-2067327546);
        this.descriptionTextBox.ReadOnly = true;
        this.descriptionTextBox.Size = new System.Drawing.Size(356, 44);
        this.descriptionTextBox.TabIndex = 2;
        this.selectDefinitionButton.Location = new System.Drawing.Point(341, 22);
        this.selectDefinitionButton.Name = ResourceStrings.Get(-2067327521);
        this.selectDefinitionButton.Size = new System.Drawing.Size(24, 23);
        this.selectDefinitionButton.TabIndex = 1;
        this.selectDefinitionButton.Text = ResourceStrings.Get(-2067327572);
        this.selectDefinitionButton.UseVisualStyleBackColor = true;
        this.selectDefinitionButton.Click += new System.EventHandler(this.selectDefinitionButton_Click);
        this.nameTextBox.Location = new System.Drawing.Point(8, 24);
        this.nameTextBox.Name = ResourceStrings.Get(-2067327566);
        this.nameTextBox.ReadOnly = true;
        this.nameTextBox.Size = new System.Drawing.Size(334, 20);
        this.nameTextBox.TabIndex = 0;
        this.buttonPanel.Controls.Add(this.exportButton);
        this.buttonPanel.Controls.Add(this.closeButton);
        this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.buttonPanel.Location = new System.Drawing.Point(3, 328);
        this.buttonPanel.Name = ResourceStrings.Get(-2067308972);
        this.buttonPanel.Size = new System.Drawing.Size(542, 40);
        this.buttonPanel.TabIndex = 9;
        this.logoPictureBox.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.Get(-2067332585));
        this.logoPictureBox.Location = new System.Drawing.Point(0, 0);
        this.logoPictureBox.Name = ResourceStrings.Get(-2067332369);
        this.logoPictureBox.Size = new System.Drawing.Size(159, 310);
        this.logoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.logoPictureBox.TabIndex = 8;
        this.logoPictureBox.TabStop = false;
        this.progressPage.Controls.Add(this.progressMessageLabel);
        this.progressPage.Controls.Add(this.progressDetailLabel);
        this.progressPage.Controls.Add(this.progressPictureBox);
        this.progressPage.Controls.Add(this.progressTitleLabel);
        this.progressPage.Location = new System.Drawing.Point(4, 5);
        this.progressPage.Name = ResourceStrings.Get(-2067327614);
        this.progressPage.Padding = new System.Windows.Forms.Padding(3);
        this.progressPage.Size = new System.Drawing.Size(548, 371);
        this.progressPage.TabIndex = 1;
        this.progressPage.Text = ResourceStrings.Get(-2067327614);
        this.progressPage.UseVisualStyleBackColor = true;
        this.progressMessageLabel.Font = new System.Drawing.Font(ResourceStrings.Get(-2067332697), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        this.progressMessageLabel.ForeColor = System.Drawing.Color.SteelBlue;
        this.progressMessageLabel.Location = new System.Drawing.Point(6, 236);
        this.progressMessageLabel.Name = ResourceStrings.Get(-2067327598);
        this.progressMessageLabel.Size = new System.Drawing.Size(532, 19);
        this.progressMessageLabel.TabIndex = 3;
        this.progressMessageLabel.Text = ResourceStrings.Get(-2067305039);
        this.progressMessageLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        this.progressDetailLabel.Font = new System.Drawing.Font(ResourceStrings.Get(-2067332697), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        this.progressDetailLabel.ForeColor = System.Drawing.Color.SteelBlue;
        this.progressDetailLabel.Location = new System.Drawing.Point(6, 342);
        this.progressDetailLabel.Name = ResourceStrings.Get(-2067327369);
        this.progressDetailLabel.Size = new System.Drawing.Size(532, 32);
        this.progressDetailLabel.TabIndex = 2;
        this.progressDetailLabel.Text = ResourceStrings.Get(-2067305039);
        this.progressDetailLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        this.progressPictureBox.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.Get(-2067327412));
        this.progressPictureBox.Location = new System.Drawing.Point(208, 105);
        this.progressPictureBox.Name = ResourceStrings.Get(-2067327452);
        this.progressPictureBox.Size = new System.Drawing.Size(128, 128);
        this.progressPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.progressPictureBox.TabIndex = 1;
        this.progressPictureBox.TabStop = false;
        this.progressTitleLabel.Font = new System.Drawing.Font(ResourceStrings.Get(-2067332697), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        this.progressTitleLabel.ForeColor = System.Drawing.Color.SteelBlue;
        this.progressTitleLabel.Location = new System.Drawing.Point(6, 8);
        this.progressTitleLabel.Name = ResourceStrings.Get(-2067327438);
        this.progressTitleLabel.Size = new System.Drawing.Size(532, 19);
        this.progressTitleLabel.TabIndex = 0;
        this.progressTitleLabel.Text = ResourceStrings.Get(-2067305039);
        this.progressTitleLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        this.noticePanel.BackColor = System.Drawing.Color.Silver;
        this.noticePanel.Controls.Add(this.noticeLabel);
        this.noticePanel.Location = new System.Drawing.Point(168, 164);
        this.noticePanel.Name = ResourceStrings.Get(-2067327478);
        this.noticePanel.Size = new System.Drawing.Size(370, 72);
        this.noticePanel.TabIndex = 16;
        this.noticeLabel.BackColor = System.Drawing.Color.Silver;
        this.noticeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.noticeLabel.Location = new System.Drawing.Point(0, 0);
        this.noticeLabel.Name = ResourceStrings.Get(-2067327244);
        this.noticeLabel.Size = new System.Drawing.Size(370, 72);
        this.noticeLabel.TabIndex = 0;
        this.noticeLabel.Text = ResourceStrings.Get(-2067301975);
        this.AcceptButton = this.exportButton;
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.closeButton;
        base.ClientSize = new System.Drawing.Size(556, 380);
        base.Controls.Add(this.pagesTabControl);
        base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        base.Icon = (System.Drawing.Icon)resources.GetObject(ResourceStrings.Get(-2067304923));
        base.KeyPreview = true;
        base.MaximizeBox = false;
        base.Name = ResourceStrings.Get(-2067327266);
        base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.Get(-2067305039);
        base.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
        base.Load += new System.EventHandler(this.MainForm_Load);
        base.Shown += new System.EventHandler(this.MainForm_Shown);
        this.pagesTabControl.ResumeLayout(false);
        this.mainPage.ResumeLayout(false);
        this.mainPage.PerformLayout();
        this.infoPanel.ResumeLayout(false);
        this.infoPanel.PerformLayout();
        this.definitionGroupBox.ResumeLayout(false);
        this.definitionGroupBox.PerformLayout();
        this.buttonPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
        this.progressPage.ResumeLayout(false);
        this.progressPage.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.progressPictureBox)).EndInit();
        this.noticePanel.ResumeLayout(false);
        base.ResumeLayout(false);
    }
}
