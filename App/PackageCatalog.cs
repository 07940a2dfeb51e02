/*
 * Resolves an item folder and its output folder from settings files found in subfolders. The
 * constructor gives both paths a trailing separator and builds two case-sensitive tables; the
 * caller then sets name, version, language and key, and calls Validate. With no target given,
 * Validate needs exactly one source subfolder row matching name, version and language, and builds
 * the target from it. If a key is set, it then needs exactly one target subfolder row matching
 * that key, and builds the output folder from it. Failures return false and leave text for
 * GetErrorMessage.
 */
using System;
using System.Data;
using System.IO;

internal sealed class PackageCatalog
{

	/// <summary>
	/// One row per source subfolder that has a settings file: the folder's extension, dot included,
	/// plus three values read from that file.
	/// </summary>
	private DataTable itemsTable;

	/// <summary>
	/// One row per target subfolder that has a settings file: the folder's extension and one value
	/// from that file.
	/// </summary>
	private DataTable outputsTable;

	private string sourceFolder;

	private string targetFolder;

	private string outputFolder;

	private string itemName;

	private string itemVersion;

	private string itemLanguage;

	private string errorMessage;

	/// <summary>
	/// When empty, Validate succeeds once the target folder is known and leaves the output folder
	/// unset.
	/// </summary>
	private string itemKey;

	/// <summary>
	/// An empty target makes Validate search the source folder for it; a given target skips that
	/// search.
	/// </summary>
	public PackageCatalog(string source, string target)
	{
		SetSourceFolder(AppendSeparator(source));
		SetTargetFolder(AppendSeparator(target));

		InitializeTables();
	}

	public string GetSourceFolder()
	{
		return sourceFolder;
	}

	private void SetSourceFolder(string value)
	{
		sourceFolder = value;
	}

	public string GetTargetFolder()
	{
		return targetFolder;
	}

	private void SetTargetFolder(string value)
	{
		targetFolder = value;
	}

	public string GetOutputFolder()
	{
		return outputFolder;
	}

	private void SetOutputFolder(string value)
	{
		outputFolder = value;
	}

	public string GetItemName()
	{
		return itemName;
	}

	public void SetItemName(string value)
	{
		itemName = value;
	}

	public string GetItemVersion()
	{
		return itemVersion;
	}

	public void SetItemVersion(string value)
	{
		itemVersion = value;
	}

	public string GetItemLanguage()
	{
		return itemLanguage;
	}

	public void SetItemLanguage(string value)
	{
		itemLanguage = value;
	}

	public string GetErrorMessage()
	{
		return errorMessage;
	}

	private void SetErrorMessage(string value)
	{
		errorMessage = value;
	}

	public string GetItemKey()
	{
		return itemKey;
	}

	public void SetItemKey(string value)
	{
		itemKey = value;
	}

	public bool Validate()
	{
		bool result = false;

		if (!Directory.Exists(GetSourceFolder()))
		{
			SetErrorMessage(string.Format(ResourceStrings.Get(-2067308293), GetSourceFolder()));

			return result;
		}

		if (string.IsNullOrEmpty(GetTargetFolder()))
		{
			if (!LoadItems())
			{
				return result;
			}

			// The tables are case-sensitive, so the filter compares values exactly, including
			// letter case. Apostrophes are doubled so that they stay part of the quoted values.
			DataRow[] items = itemsTable.Select(string.Format(ResourceStrings.Get(-2067308246), GetItemName().Replace("'", "''"), GetItemVersion().Replace("'", "''"), GetItemLanguage().Replace("'", "''")));

			// Exactly one row must match; no match and several matches give different messages.
			if (items.Length == 0)
			{
				SetErrorMessage(string.Format(ResourceStrings.Get(-2067308046), GetItemName(), GetItemVersion(), GetItemLanguage(), GetSourceFolder()));

				return result;
			}

			if (items.Length > 1)
			{
				SetErrorMessage(string.Format(ResourceStrings.Get(-2067308016), GetItemName(), GetItemVersion(), GetItemLanguage(), Environment.NewLine + Environment.NewLine));

				return result;
			}

			// The target folder is formatted from the source folder and the matched row's first
			// column, the folder extension stored by LoadItems.
			SetTargetFolder(string.Format(ResourceStrings.Get(-2067307479), GetSourceFolder(), items[0][ResourceStrings.Get(-2067307515)].ToString()));
		}

		if (string.IsNullOrEmpty(GetItemKey()))
		{
			result = true;

			return result;
		}

		if (!LoadOutputs())
		{
			return result;
		}

		// Outputs are matched on the key alone. LoadOutputs reads the target folder's subfolders,
		// so this step can only run once the target is known.
		DataRow[] outputs = outputsTable.Select(string.Format(ResourceStrings.Get(-2067307499), GetItemKey()));

		if (outputs.Length == 0)
		{
			SetErrorMessage(string.Format(ResourceStrings.Get(-2067307283), GetItemKey(), GetTargetFolder()));

			return result;
		}

		if (outputs.Length > 1)
		{
			SetErrorMessage(string.Format(ResourceStrings.Get(-2067307188), GetItemKey(), GetTargetFolder()));

			return result;
		}

		SetOutputFolder(string.Format(ResourceStrings.Get(-2067306935), GetTargetFolder(), outputs[0][ResourceStrings.Get(-2067307515)].ToString()));

		result = true;

		return result;
	}

	/// <summary>
	/// The first column name is shared by both tables and holds the folder extension; Validate
	/// reads it back to build both folder paths.
	/// </summary>
	private void InitializeTables()
	{
		itemsTable = new DataTable();
		itemsTable.CaseSensitive = true;
		itemsTable.Columns.Add(ResourceStrings.Get(-2067307515), typeof(string));
		itemsTable.Columns.Add(ResourceStrings.Get(-2067306920), typeof(string));
		itemsTable.Columns.Add(ResourceStrings.Get(-2067306956), typeof(string));
		itemsTable.Columns.Add(ResourceStrings.Get(-2067306950), typeof(string));

		outputsTable = new DataTable();
		outputsTable.CaseSensitive = true;
		outputsTable.Columns.Add(ResourceStrings.Get(-2067307515), typeof(string));
		outputsTable.Columns.Add(ResourceStrings.Get(-2067306998), typeof(string));
	}

	/// <summary>
	/// Validate checks that the source folder exists before this runs, since
	/// Directory.GetDirectories throws for a missing folder. Always returns true.
	/// </summary>
	private bool LoadItems()
	{
		// A folder is kept when either of two settings files exists; if only the second one
		// exists, that one is read.
		string[] directories = Directory.GetDirectories(GetSourceFolder(), ResourceStrings.Get(-2067306982));

		foreach (string directory in directories)
		{
			string settingsFile = AppendSeparator(directory) + ResourceStrings.Get(-2067306773);

			if (!File.Exists(settingsFile))
			{
				settingsFile = AppendSeparator(directory) + ResourceStrings.Get(-2067306758);
			}

			if (!File.Exists(settingsFile))
			{
				continue;
			}

			DataRow row = itemsTable.NewRow();

			row[ResourceStrings.Get(-2067307515)] = Path.GetExtension(directory);

			DbfSettingsStore settings = new DbfSettingsStore(settingsFile);

			row[ResourceStrings.Get(-2067306920)] = settings.GetText(ResourceStrings.Get(-2067306807), ResourceStrings.Get(-2067306840), string.Empty);
			row[ResourceStrings.Get(-2067306956)] = settings.GetText(ResourceStrings.Get(-2067306807), ResourceStrings.Get(-2067306877), string.Empty);

			string combined = string.Empty;

			// The count tells how many numbered entries follow, starting at 1; zero or less leaves
			// the field empty.
			int count = settings.GetInt(ResourceStrings.Get(-2067306807), ResourceStrings.Get(-2067306858), 0);

			if (count > 0)
			{
				for (int i = 1; i <= count; i++)
				{
					string part = settings.GetText(ResourceStrings.Get(-2067306807), string.Format(ResourceStrings.Get(-2067306655), i.ToString()), string.Empty) + ResourceStrings.Get(-2067306625);

					// Each part is the entry plus a fixed suffix, minus its first character: an
					// entry xAB with suffix S adds ABS.
					combined = combined + part.Substring(1, part.Length - 1);
				}
			}

			row[ResourceStrings.Get(-2067306950)] = combined;

			settings.Close();

			itemsTable.Rows.Add(row);
		}

		return true;
	}

	/// <summary>
	/// Mirrors LoadItems over the target folder's subfolders, with other file names, and reads a
	/// single value per row. Always returns true.
	/// </summary>
	private bool LoadOutputs()
	{
		string[] directories = Directory.GetDirectories(GetTargetFolder(), ResourceStrings.Get(-2067306682));

		foreach (string directory in directories)
		{
			string settingsFile = AppendSeparator(directory) + ResourceStrings.Get(-2067306678);

			if (!File.Exists(settingsFile))
			{
				settingsFile = AppendSeparator(directory) + ResourceStrings.Get(-2067306660);
			}

			if (!File.Exists(settingsFile))
			{
				continue;
			}

			DataRow row = outputsTable.NewRow();

			row[ResourceStrings.Get(-2067307515)] = Path.GetExtension(directory);

			DbfSettingsStore settings = new DbfSettingsStore(settingsFile);

			row[ResourceStrings.Get(-2067306998)] = settings.GetText(ResourceStrings.Get(-2067306706), ResourceStrings.Get(-2067306703), string.Empty);

			settings.Close();

			outputsTable.Rows.Add(row);
		}

		return true;
	}

	/// <summary>
	/// Null or empty paths, and paths already ending in the separator, come back unchanged; with
	/// separator \, C:\data becomes C:\data\.
	/// </summary>
	private string AppendSeparator(string path)
	{
		if (string.IsNullOrEmpty(path))
		{
			return path;
		}

		if (path.EndsWith(Path.DirectorySeparatorChar.ToString()))
		{
			return path;
		}

		return path + Path.DirectorySeparatorChar;
	}
}
