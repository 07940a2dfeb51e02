/*
 * Plain get and set accessors of two nested types: each member reads or writes one field and holds
 * no logic, apart from GetMode's enum cast. Of the values set through oq to oy, only those of ov
 * and oy are read back here, through GetRegisteredPath and GetProductCode.
 */
using System.Collections.Generic;

/// <summary>
/// Accessors of the package and of the run options. UpdatePackage: oj = the licence key, oq..oy =
/// values of the host's settings files.
/// </summary>
internal sealed partial class UpdateManager
{
	internal sealed partial class UpdatePackage
	{
		/// <summary>
		/// UpdatePackage and RunOptions each keep their own host folder; setting one does not
		/// change the other.
		/// </summary>
		public string GetHostFolder()
		{
			return hostFolder;
		}

		public void SetHostFolder(string value)
		{
			hostFolder = value;
		}

		public void SetVersion(decimal value)
		{
			version = value;
		}

		/// <summary>
		/// The list is stored as given, not copied, so later changes by the caller show through
		/// GetDocumentKeys.
		/// </summary>
		public void SetDocumentKeys(List<string> value)
		{
			documentKeys = value;
		}

		public string GetLicenceName()
		{
			return licenceName;
		}

		public void SetLicenceName(string value)
		{
			licenceName = value;
		}

		public void SetSettingsSection(string value)
		{
			settingsSection = value;
		}

		public void SetFileSafeLicenceName(string value)
		{
			fileSafeLicenceName = value;
		}

		public void SetVersionText(string value)
		{
			versionText = value;
		}

		/// <summary>
		/// The getter and setter of oj share one field; the overload is chosen by whether a value
		/// is passed.
		/// </summary>
		public string oj()
		{
			return no;
		}

		public void oj(string value)
		{
			no = value;
		}

		public string GetDataFolder()
		{
			return dataFolder;
		}

		public void SetDataFolder(string value)
		{
			dataFolder = value;
		}

		public string GetTargetFolder()
		{
			return targetFolder;
		}

		public void SetTargetFolder(string value)
		{
			targetFolder = value;
		}

		public string GetOutputFolder()
		{
			return outputFolder;
		}

		public void SetOutputFolder(string value)
		{
			outputFolder = value;
		}

		public void SetTargetFolderName(string value)
		{
			targetFolderName = value;
		}

		public string GetOutputFolderName()
		{
			return outputFolderName;
		}

		public void SetOutputFolderName(string value)
		{
			outputFolderName = value;
		}

		public void oq(string value)
		{
			nv = value;
		}

		public void os(string value)
		{
			nw = value;
		}

		public void ot(string value)
		{
			nx = value;
		}

		public void ou(string value)
		{
			ny = value;
		}

		public void ov(string value)
		{
			nz = value;
		}

		public void ox(string value)
		{
			oa = value;
		}

		public void oy(string value)
		{
			ob = value;
		}

		public List<string> GetDocumentKeys()
		{
			return documentKeys;
		}

		/// <summary>
		/// Hands out the stored table reference itself, so every caller works on the same object.
		/// </summary>
		public mon2kdbe.BFTableClass GetTable()
		{
			return table;
		}

		public void SetTable(mon2kdbe.BFTableClass value)
		{
			table = value;
		}

		public string GetSettingsSection()
		{
			return settingsSection;
		}

		public string GetRegisteredPath()
		{
			return nz;
		}

		public string GetProductCode()
		{
			return ob;
		}
	}

	internal sealed partial class RunOptions
	{
		public string GetSelectionFile()
		{
			return selectionFile;
		}

		public void SetSelectionFile(string value)
		{
			selectionFile = value;
		}

		public string GetHostFolder()
		{
			return hostFolder;
		}

		public void SetHostFolder(string value)
		{
			hostFolder = value;
		}

		public void SetExportFormat(ExportFormat value)
		{
			exportFormat = value;
		}

		public void SetCommandMode(CommandMode value)
		{
			commandMode = value;
		}

		public ExportFormat GetExportFormat()
		{
			return exportFormat;
		}

		public CommandMode GetCommandMode()
		{
			return commandMode;
		}

		/// <summary>
		/// The command mode as MainForm reads it.
		/// </summary>
		public ExportMode GetMode()
		{
			// CommandMode.Export (0) becomes ExportMode.Orders; NoSetting (1) has no ExportMode
			// member and passes through as the unnamed value 1.
			return (ExportMode)commandMode;
		}
	}
}
