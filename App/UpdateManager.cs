/*
 * Runs one export from the command line. ParseCommandLine fills RunOptions from
 * Environment.CommandLine. InstallPackage then checks the host and data folders, reads the
 * selection file through PackageValidator and lets PackageCatalog resolve the target and output
 * folders. It then opens the package table, checks the licence key with LicenseStore and copies
 * settings into UpdatePackage. ParseCommandLine must run before InstallPackage, and the path
 * getters built on the package target folder mean something only after it. Each failing step
 * returns false and warns through ShowWarning, which hides the StatusForm before the message box.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

internal sealed partial class UpdateManager
{

	#region Structures

	internal sealed partial class UpdatePackage
	{

		private string hostFolder;

		private string licenceName;

		private string settingsSection;

		private string fileSafeLicenceName;

		private string versionText;

		private decimal version = 0.0M;

		private string no;

		private string dataFolder;

		private string targetFolder;

		private string outputFolder;

		private string targetFolderName;

		private string outputFolderName;

		private List<string> documentKeys;

		private string nv;

		private string nw;

		private string nx;

		private string ny;

		private string nz;

		private string oa;

		private string ob;

		private string oc;

		/// <summary>
		/// Opened by InstallPackage and set back to null when opening fails.
		/// </summary>
		private mon2kdbe.BFTableClass table;

		/// <summary>
		/// Starts with an empty document key list, so InstallPackage can add keys straight away.
		/// </summary>
		public UpdatePackage()
		{
			SetDocumentKeys(new List<string>());
		}
	}



	internal sealed partial class RunOptions
	{

		/// <summary>
		/// ParseCommandLine fills the selection file, host folder and export format, and sets
		/// commandMode to Export once the format is valid.
		/// </summary>
		private string selectionFile;

		private string hostFolder;

		private ExportFormat exportFormat;

		private CommandMode commandMode;
	}

	#endregion Structures


	/// <summary>
	/// Created in the constructor with this manager passed in; ShowStatus and HideStatus reuse the
	/// one instance.
	/// </summary>
	private StatusForm statusForm;

	private bool enabled = false;

	private RunOptions runOptions;

	private UpdatePackage package;

	private LicenseStore importer;

	private string installDirectory;

	private int retryCount;

	private DateTime lastChecked;

	private bool restartPending;

	/// <summary>
	/// InstallPackage adds the selection file path here once PackageValidator has loaded it.
	/// </summary>
	private List<string> installedPackages;

	public UpdateManager()
	{
		statusForm = new StatusForm(this);

		SetRunOptions(new RunOptions());
		SetPackage(new UpdatePackage());
		SetInstalledPackages(new List<string>());
	}

	public string GetAppDirectory()
	{
		return LcPdkExport.Exporter.IncludeTrailingPathDelimiter(AppDomain.CurrentDomain.BaseDirectory);
	}

	public string GetTempDirectory()
	{
		return LcPdkExport.Exporter.IncludeTrailingPathDelimiter(Path.GetTempPath()) + ResourceStrings.Get(-2067327219);
	}

	public bool IsEnabled()
	{
		return enabled;
	}

	public void SetEnabled(bool value)
	{
		enabled = value;
	}

	public string GetProductVersion()
	{
		return Application.ProductVersion;
	}

	public string GetVersionLabel()
	{
		string version = Application.ProductVersion;

		string[] parts = version.Split(new char[] { '.' });

		return string.Format(ResourceStrings.Get(-2067326977), parts[0], parts[1], parts[2]);
	}

	public DateTime GetBuildDate()
	{
		return new DateTime(2024, 1, 18);
	}

	public string GetProductName()
	{
		return ResourceStrings.Get(-2067327026);
	}

	public string GetPackageDataPath()
	{
		return GetPackage().GetTargetFolder() + ResourceStrings.Get(-2067327013);
	}

	public string GetDefinitionListPath()
	{
		return GetPackage().GetTargetFolder() + ResourceStrings.Get(-2067327064);
	}

	public string GetLogPath()
	{
		return GetPackage().GetTargetFolder() + ResourceStrings.Get(-2067327099);
	}

	/// <summary>
	/// Chooses the definition list path only when the command mode is NoSetting; every other mode
	/// uses the log path. Both are built on the package target folder, so they are only meaningful
	/// after InstallPackage has set it.
	/// </summary>
	public string GetTargetPath()
	{
		if (GetRunOptions().GetCommandMode() == CommandMode.NoSetting)
		{
			return GetDefinitionListPath();
		}

		return GetLogPath();
	}

	public string GetCommonDataDirectory()
	{
		return LcPdkExport.Exporter.IncludeTrailingPathDelimiter(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)) + ResourceStrings.Get(-2067327086);
	}

	public RunOptions GetRunOptions()
	{
		return runOptions;
	}

	public void SetRunOptions(RunOptions value)
	{
		runOptions = value;
	}

	public UpdatePackage GetPackage()
	{
		return package;
	}

	public void SetPackage(UpdatePackage value)
	{
		package = value;
	}

	public LicenseStore GetImporter()
	{
		return importer;
	}

	public void SetImporter(LicenseStore value)
	{
		importer = value;
	}

	public string GetInstallDirectory()
	{
		return installDirectory;
	}

	public void SetInstallDirectory(string value)
	{
		installDirectory = value;
	}

	public int GetRetryCount()
	{
		return retryCount;
	}

	public void SetRetryCount(int value)
	{
		retryCount = value;
	}

	public DateTime GetLastChecked()
	{
		return lastChecked;
	}

	public void SetLastChecked(DateTime value)
	{
		lastChecked = value;
	}

	public bool IsRestartPending()
	{
		return restartPending;
	}

	public void SetRestartPending(bool value)
	{
		restartPending = value;
	}

	public List<string> GetInstalledPackages()
	{
		return installedPackages;
	}

	public void SetInstalledPackages(List<string> value)
	{
		installedPackages = value;
	}

	/// <summary>
	/// Raising TopMost around Application.DoEvents brings the form to the front and lets it handle
	/// pending messages; lowering it again keeps it from staying above other windows.
	/// </summary>
	public void ShowStatus(string text, bool flag)
	{
		statusForm.Show();
		statusForm.TopMost = true;
		Application.DoEvents();
		statusForm.TopMost = false;
		statusForm.SetText(text);
		statusForm.SetBusy(flag);
	}

	public void HideStatus()
	{
		statusForm.Hide();
	}

	/// <summary>
	/// Hides the status form first so it is not left showing behind the modal box.
	/// </summary>
	public DialogResult ShowMessage(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
	{
		HideStatus();
		return MessageBox.Show(text, caption, buttons, icon);
	}

	public DialogResult ShowInfo(string text)
	{
		return ShowMessage(text, ResourceStrings.Get(-2067317430), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
	}

	public DialogResult ShowWarning(string text)
	{
		return ShowMessage(text, ResourceStrings.Get(-2067317364), MessageBoxButtons.OK, MessageBoxIcon.Hand);
	}

	/// <summary>
	/// Returns true when the folder exists or is created; a creation error is shown with the path
	/// and the exception message, and yields false.
	/// </summary>
	public bool EnsureDirectory(string path)
	{
		bool result = false;

		if (!Directory.Exists(path))
		{
			try
			{
				Directory.CreateDirectory(path);
			}
			catch (Exception ex)
			{
				ShowWarning(string.Format(ResourceStrings.Get(-2067326850), path, ex.Message));

				return result;
			}
		}

		result = true;

		return result;
	}

	/// <summary>
	/// Both branches copy the same four values. They differ only in which zf overload decides
	/// success, and force is ignored when useDefault is true.
	/// </summary>
	public bool TryLoadRelease(bool useDefault, bool force)
	{
		bool result = false;

		ReleaseInfo release = new ReleaseInfo(11489, 30, GetProductName(), GetProductVersion(), ResourceStrings.Get(-2067326731), ResourceStrings.Get(-2067326781), LcPdkExport.Exporter.IncludeTrailingPathDelimiter(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)) + ResourceStrings.Get(-2067326805));

		if (useDefault)
		{
			if (release.zf())
			{
				SetInstallDirectory(release.aoh());
				SetRetryCount(release.any());
				SetLastChecked(release.ans());
				SetRestartPending(release.aoi());
				result = true;
			}
		}
		else if (release.zf(force))
		{
			SetInstallDirectory(release.aoh());
			SetRetryCount(release.any());
			SetLastChecked(release.ans());
			SetRestartPending(release.aoi());
			result = true;
		}

		return result;
	}

	public bool ParseCommandLine()
	{
		bool result = false;

		string value;

		// Each argument is optional and read on its own; only the export format is checked
		// afterwards.
		if (TryGetArgument(ResourceStrings.Get(-2067326622), Environment.CommandLine, out value))
		{
			GetRunOptions().SetSelectionFile(value);
		}

		if (TryGetArgument(ResourceStrings.Get(-2067326601), Environment.CommandLine, out value))
		{
			GetRunOptions().SetHostFolder(value);
		}

		if (TryGetArgument(ResourceStrings.Get(-2067326597), Environment.CommandLine, out value))
		{
			GetRunOptions().SetExportFormat(ParseMode(value));
		}

		// ParseMode maps an unrecognised format value to None, which ends the run with a warning.
		if (GetRunOptions().GetExportFormat() == ExportFormat.None)
		{
			ShowWarning(ResourceStrings.Get(-2067326642));
			return result;
		}

		GetRunOptions().SetCommandMode(CommandMode.Export);

		result = true;

		return result;
	}

	/// <summary>
	/// Runs its steps in order and stops at the first failure with a warning and false. Work
	/// already done stays in place, such as the entry in the installed list or a new importer.
	/// </summary>
	public bool InstallPackage()
	{
		PackageValidator validator = null;

		bool failed = false;

		bool result = false;


		// The host folder gets a trailing delimiter before the existence check and before
		// ApplicationInfo reads it.
		GetPackage().SetHostFolder(LcPdkExport.Exporter.IncludeTrailingPathDelimiter(GetRunOptions().GetHostFolder()));

		if (!Directory.Exists(GetPackage().GetHostFolder()))
		{
			ShowWarning(string.Format(ResourceStrings.Get(-2067326712), GetPackage().GetHostFolder()));

			return result;
		}


		ApplicationInfo appInfo = new ApplicationInfo(GetPackage().GetHostFolder());

		// LoadVersion is called before the data folder, version text and version are read from
		// appInfo.
		appInfo.LoadVersion();

		GetPackage().SetDataFolder(appInfo.GetDataFolder());

		GetPackage().SetVersionText(appInfo.GetVersionText());

		GetPackage().SetVersion(appInfo.GetVersion());

		if (!Directory.Exists(GetPackage().GetDataFolder()))
		{
			ShowWarning(string.Format(ResourceStrings.Get(-2067326543), GetPackage().GetDataFolder()));

			return result;
		}


		validator = new PackageValidator();

		if (!validator.Load(GetRunOptions().GetSelectionFile()))
		{
			ShowWarning(string.Format(ResourceStrings.Get(-2067326424), GetRunOptions().GetSelectionFile(), validator.GetError()));

			return result;
		}


		GetInstalledPackages().Add(GetRunOptions().GetSelectionFile());


		// An empty target makes Validate search the data folder for the item named in the
		// selection file.
		PackageCatalog catalog = new PackageCatalog(GetPackage().GetDataFolder(), string.Empty);

		int index;
		string itemElement;
		string documentElement;


		itemElement = string.Empty;

		documentElement = string.Empty;

		// Form and Content use the same element name for items and documents, so one node can pass
		// both checks below; any other format leaves both names empty.
		switch (GetRunOptions().GetExportFormat())
		{
			case ExportFormat.Form:
				itemElement = ResourceStrings.Get(-2067326301);
				documentElement = ResourceStrings.Get(-2067326301);
				break;

			case ExportFormat.Content:
				itemElement = ResourceStrings.Get(-2067326301);
				documentElement = ResourceStrings.Get(-2067326301);
				break;
		}

		index = 0;

		bool ruleFound = false;
		failed = false;


		string value;

		// Walks every node of the selection file. A failed attribute read in the item branch
		// breaks out at once; one in the document branch ends the walk after that node.
		do
		{
			if (!validator.SelectNode(index))
			{
				ShowWarning(string.Format(ResourceStrings.Get(-2067326282), GetRunOptions().GetSelectionFile(), validator.GetError()));

				return result;
			}

			// The five attributes are read in a fixed order, and ruleFound is set only when all
			// are present. A later item node overwrites the catalog values of earlier ones.
			if ((validator.GetNodeName() == itemElement) && (validator.GetNodeType() == System.Xml.XmlNodeType.Element))
			{
				failed = !validator.TryGetAttribute(ResourceStrings.Get(-2067326173), out value);
				if (failed)
				{
					break;
				}
				catalog.SetItemName(value);

				failed = !validator.TryGetAttribute(ResourceStrings.Get(-2067326153), out value);
				if (failed)
				{
					break;
				}
				catalog.SetItemVersion(value);

				failed = !validator.TryGetAttribute(ResourceStrings.Get(-2067326149), out value);
				if (failed)
				{
					break;
				}
				catalog.SetItemLanguage(value);

				failed = !validator.TryGetAttribute(ResourceStrings.Get(-2067326193), out value);
				if (failed)
				{
					break;
				}
				catalog.SetItemKey(value);

				failed = !validator.TryGetAttribute(ResourceStrings.Get(-2067326189), out value);
				if (failed)
				{
					break;
				}
				// This fifth value is what ValidateKey checks after the folders are resolved.
				GetPackage().oj(value);

				ruleFound = true;
			}

			// Form and Content read different attributes; each matching node adds one key to the
			// package.
			if ((validator.GetNodeName() == documentElement) && (validator.GetNodeType() == System.Xml.XmlNodeType.Element))
			{
				switch (GetRunOptions().GetExportFormat())
				{
					case ExportFormat.Form:
						failed = !validator.TryGetAttribute(ResourceStrings.Get(-2067308518), out value);

						if (!failed)
						{
							GetPackage().GetDocumentKeys().Add(value);
						}
						break;

					case ExportFormat.Content:
						failed = !validator.TryGetAttribute(ResourceStrings.Get(-2067325977), out value);

						if (!failed)
						{
							GetPackage().GetDocumentKeys().Add(value);
						}
						break;
				}
			}
			index++;
		}
		while (!failed && index < validator.GetNodes().Count);

		// The loop runs at least once, so an empty node list still calls SelectNode(0) and fails there.
		if (failed)
		{
			ShowWarning(string.Format(ResourceStrings.Get(-2067326282), GetRunOptions().GetSelectionFile(), validator.GetError()));

			return result;
		}

		// A file whose nodes all read cleanly but hold no item element is rejected here.
		if (!ruleFound)
		{
			ShowWarning(string.Format(ResourceStrings.Get(-2067325973), GetRunOptions().GetSelectionFile()));

			return result;
		}


		if (!catalog.Validate())
		{
			ShowWarning(catalog.GetErrorMessage());

			return result;
		}


		GetPackage().SetTargetFolder(catalog.GetTargetFolder());

		GetPackage().SetOutputFolder(catalog.GetOutputFolder());

		// Removing the trailing delimiter makes Path.GetFileName return the last folder name
		// rather than an empty string; a fixed text is then removed from that name.
		GetPackage().SetTargetFolderName(Path.GetFileName(LcPdkExport.Exporter.ExcludeTrailingPathDelimiter(GetPackage().GetTargetFolder())).Replace(ResourceStrings.Get(-2067301995), string.Empty));

		GetPackage().SetOutputFolderName(Path.GetFileName(LcPdkExport.Exporter.ExcludeTrailingPathDelimiter(GetPackage().GetOutputFolder())).Replace(ResourceStrings.Get(-2067301995), string.Empty));

		// value is reused here to hold the path of the table file.
		value = GetPackage().GetTargetFolder() + ResourceStrings.Get(-2067325828);

		GetPackage().SetTable(new mon2kdbe.BFTableClass());

		// Open reports success with 0; on any other result the table is set to null before
		// returning.
		if (GetPackage().GetTable().Open(value) != 0)
		{
			ShowWarning(string.Format(ResourceStrings.Get(-2067302382), value));
			GetPackage().SetTable(null);

			return result;
		}

		SetImporter(new LicenseStore(GetPackage().GetDataFolder()));
		// The key comes from the fifth attribute of the item node; on rejection the warning shows
		// the importer's code.
		if (!GetImporter().ValidateKey(GetPackage().oj()))
		{
			ShowWarning(string.Format(ResourceStrings.Get(-2067325887), GetImporter().Code()));

			return result;
		}

		GetPackage().SetLicenceName(GetImporter().Name());
		// Trim makes a whitespace-only name count as empty, so it also falls back to the fixed
		// name.
		if (string.IsNullOrEmpty(GetPackage().GetLicenceName().Trim()))
		{
			GetPackage().SetLicenceName(ResourceStrings.Get(-2067325922));
		}

		// The licence name is kept in two derived forms: encoded as a valid XML name, and with
		// characters unfit for file names replaced by '_'.
		GetPackage().SetSettingsSection(System.Xml.XmlConvert.EncodeName(GetPackage().GetLicenceName()));
		GetPackage().SetFileSafeLicenceName(LcPdkExport.Exporter.ReplaceIllegalCharactersFile(GetPackage().GetLicenceName(), '_'));

		// Only the first settings file name that LoadOutputs tries is read here.
		DbfSettingsStore settings = new DbfSettingsStore(GetPackage().GetOutputFolder() + ResourceStrings.Get(-2067306678));

		GetPackage().oq(settings.GetText(ResourceStrings.Get(-2067306706), ResourceStrings.Get(-2067325728), string.Empty));

		settings.Close();

		// The target folder's settings file is read under the same section LoadItems used; os gets
		// the same key LoadItems read into its second column.
		settings = new DbfSettingsStore(GetPackage().GetTargetFolder() + ResourceStrings.Get(-2067306773));

		GetPackage().os(settings.GetText(ResourceStrings.Get(-2067306807), ResourceStrings.Get(-2067306840), string.Empty));

		GetPackage().ot(settings.GetText(ResourceStrings.Get(-2067306807), ResourceStrings.Get(-2067325757), string.Empty));

		GetPackage().ou(settings.GetText(ResourceStrings.Get(-2067306807), ResourceStrings.Get(-2067325730), string.Empty));

		GetPackage().ov(settings.GetText(ResourceStrings.Get(-2067306807), ResourceStrings.Get(-2067325761), string.Empty));

		GetPackage().ox(settings.GetText(ResourceStrings.Get(-2067306807), ResourceStrings.Get(-2067306877), string.Empty));

		GetPackage().oy(settings.GetText(ResourceStrings.Get(-2067306807), ResourceStrings.Get(-2067325814), string.Empty));



		settings.Close();

		result = true;

		return result;
	}

	private ExportFormat ParseMode(string value)
	{
		// Anything that matches neither string after lowercasing gives None.
		string mode = value.ToLower();

		if (mode == ResourceStrings.Get(-2067325795))
		{
			return ExportFormat.Form;
		}

		if (mode == ResourceStrings.Get(-2067325597))
		{
			return ExportFormat.Content;
		}

		return ExportFormat.None;
	}

	private bool TryGetArgument(string name, string commandLine, out string value)
	{
		bool result = false;

		value = string.Empty;

		// Both sides are uppercased, so the argument name is found regardless of case, while the
		// value is cut from the original text and keeps its case.
		int start = commandLine.ToUpper().IndexOf(string.Format(ResourceStrings.Get(-2067325591), name.ToUpper()));

		if (start == -1)
		{
			return result;
		}

		int end = commandLine.ToUpper().IndexOf(string.Format(ResourceStrings.Get(-2067325571), name.ToUpper()), start + name.Length + 2);

		// With no closing marker after the value, the argument is ignored and value stays empty.
		if (end == -1)
		{
			return result;
		}

		// The value starts name.Length + 2 characters after the match. With the match at 10 and a
		// name of 4, it starts at 16, and a closing marker at 25 gives 25 - 10 - 6 = 9 characters.
		value = commandLine.Substring(start + name.Length + 2, end - start - (name.Length + 2));

		result = true;

		return result;
	}
}
