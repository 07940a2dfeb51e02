/*
 * Reads one document from a set of BFTableClass tables and copies it into an in-memory DataSet
 * with two tables: a header table that gets one row, and a line table whose rows point back to
 * that header through a Guid column. Run opens every table, lets Import choose the keyed or the
 * numbered path from the run options' export format, and closes all tables in a finally block
 * whatever the outcome. Each line is enriched from movement, stock, product and warehouse records
 * found by index seeks. Lines whose movement fails IsMovementValid are skipped, and two of those
 * failure cases add a message to MessageLog and set HasErrors. The table handles are shared
 * fields, and one method reads the record another method's seek left current, so the order of
 * calls inside the import loops matters.
 */
using System;
using System.Data;
using System.Text;
using mon2kdbe;

/// <summary>
/// Each instance builds its own DataSet in the constructor. Nothing in this class clears its
/// tables, so a second Run on the same instance adds its rows after those of the first.
/// </summary>
internal sealed class LegacyImporter
{
	/// <summary>
	/// Opened from the output folder and searched with the text document key on the Form path only.
	/// </summary>
	private BFTableClass keyedHeaderTable;

	/// <summary>
	/// Searched with the integer document number on the Content path. FindMovementReference later
	/// reads the document number from its current record, so no other seek may move it during the
	/// line loop.
	/// </summary>
	private BFTableClass numberedHeaderTable;

	/// <summary>
	/// Holds the lines of a numbered document. ImportNumberedDocument advances its cursor, and
	/// FindMovementReference reads the current line's id from it.
	/// </summary>
	private BFTableClass numberedDetailTable;

	/// <summary>
	/// The record this cursor is on after a seek is read later by IsMovementValid and
	/// FillStockData. OpenMovementTables can replace the handle with one opened for a different
	/// key.
	/// </summary>
	private BFTableClass movementTable;

	/// <summary>
	/// Always closed, replaced and reopened together with movementTable, so the pair always belongs
	/// to the same key.
	/// </summary>
	private BFTableClass movementDetailTable;

	private BFTableClass productTable;

	private BFTableClass productDetailTable;

	private BFTableClass stockTable;

	private BFTableClass warehouseTable;

	private BFTableClass referenceTable;

	/// <summary>
	/// Supplies the folders, the document keys, the run options and the warning display used
	/// throughout.
	/// </summary>
	private UpdateManager context;

	private DataSet data;

	/// <summary>
	/// Collects only the messages passed to AddError. Warnings go to Context().ShowWarning and are
	/// not written here.
	/// </summary>
	private StringBuilder messageLog;

	/// <summary>
	/// AddError sets this to true and nothing in the class resets it, so a Run that returns true
	/// can still report HasErrors as true.
	/// </summary>
	private bool hasErrors;

	/// <summary>
	/// Holds the key of the folder whose movement pair is currently open. OpenTables and
	/// OpenMovementTables set it, and callers compare against it so the files are reopened only
	/// when the key changes.
	/// </summary>
	private string openMovementKey = string.Empty;

	/// <summary>
	/// Accessors are written as same-named get and set method pairs instead of properties.
	/// </summary>
	public UpdateManager Context()
	{
		return context;
	}

	public void Context(UpdateManager value)
	{
		context = value;
	}

	public DataSet Data()
	{
		return data;
	}

	public void Data(DataSet value)
	{
		data = value;
	}

	public StringBuilder MessageLog()
	{
		return messageLog;
	}

	public void MessageLog(StringBuilder value)
	{
		messageLog = value;
	}

	public bool HasErrors()
	{
		return hasErrors;
	}

	/// <summary>
	/// The setter is private, so only the constructor and AddError change the error flag.
	/// </summary>
	private void HasErrors(bool value)
	{
		hasErrors = value;
	}

	/// <summary>
	/// Stores the context first and then builds the empty schema, so Data() is usable before Run.
	/// No table is opened here.
	/// </summary>
	public LegacyImporter(UpdateManager context)
	{
		Context(context);
		HasErrors(value: false);
		MessageLog(new StringBuilder());
		CreateSchema();
	}

	/// <summary>
	/// Returns false when any table fails to open, and otherwise returns the result of Import. An
	/// exception thrown by Import still closes the tables before it propagates.
	/// </summary>
	public bool Run()
	{
		bool result = false;
		if (!OpenTables())
		{
			// OpenTables can stop partway through, leaving the earlier tables open, so they are
			// closed here before returning.
			CloseTables();
			return result;
		}
		try
		{
			result = Import();
		}
		finally
		{
			CloseTables();
		}
		return result;
	}

	/// <summary>
	/// Closes the current movement pair, ignoring any exception from Close, and opens both files
	/// for key. The path comes from a format resource filled with the target folder and the key,
	/// whereas the first pair opened by OpenTables comes from the output folder. Returns false with
	/// a warning on the first open or index failure.
	/// </summary>
	private bool OpenMovementTables(string key)
	{
		bool result = false;
		if (movementTable != null)
		{
			try
			{
				movementTable.Close();
			}
			catch
			{
			}
			movementTable = null;
		}
		if (movementDetailTable != null)
		{
			try
			{
				movementDetailTable.Close();
			}
			catch
			{
			}
			movementDetailTable = null;
		}
		movementTable = new BFTableClass();
		openMovementKey = key;
		string path = string.Format(ResourceStrings.Get(-2067308606), Context().GetPackage().GetTargetFolder(), key);
		if (movementTable.Open(path) != 0)
		{
			Context().ShowWarning(string.Format(ResourceStrings.Get(-2067302382), path));
			movementTable = null;
			return result;
		}
		// Uses the same index resource as OpenTables does for the movement table, so MultiSeek3
		// works the same way on a reopened pair.
		if (movementTable.SetIndex(ResourceStrings.Get(-2067308584)) != 0)
		{
			Context().ShowWarning(string.Format(ResourceStrings.Get(-2067303124), path));
			return result;
		}
		movementDetailTable = new BFTableClass();
		path = string.Format(ResourceStrings.Get(-2067308669), Context().GetPackage().GetTargetFolder(), key);
		if (movementDetailTable.Open(path) != 0)
		{
			Context().ShowWarning(string.Format(ResourceStrings.Get(-2067302382), path));
			movementDetailTable = null;
			return result;
		}
		if (movementDetailTable.SetIndex(ResourceStrings.Get(-2067308647)) != 0)
		{
			Context().ShowWarning(string.Format(ResourceStrings.Get(-2067303124), path));
			return result;
		}
		result = true;
		return result;
	}

	/// <summary>
	/// Opens ten tables in a fixed order and stops at the first failure. The first five come from
	/// the target folder and the last five from the output folder. Both header tables are opened
	/// whatever the export format is.
	/// </summary>
	private bool OpenTables()
	{
		bool result = false;
		// Closes any handles left from an earlier call before new ones are assigned to the fields.
		CloseTables();
		warehouseTable = new BFTableClass();
		string path = Context().GetPackage().GetTargetFolder() + ResourceStrings.Get(-2067324805);
		if (warehouseTable.Open(path) != 0)
		{
			Context().ShowWarning(string.Format(ResourceStrings.Get(-2067302382), path));
			// The field is cleared after a failed Open so CloseTables does not call Close on it.
			// After a SetIndex failure the field stays set, so CloseTables does close that table.
			warehouseTable = null;
			return result;
		}
		if (warehouseTable.SetIndex(ResourceStrings.Get(-2067324852)) != 0)
		{
			Context().ShowWarning(string.Format(ResourceStrings.Get(-2067303124), path));
			return result;
		}
		referenceTable = new BFTableClass();
		path = Context().GetPackage().GetTargetFolder() + ResourceStrings.Get(-2067324848);
		if (referenceTable.Open(path) != 0)
		{
			Context().ShowWarning(string.Format(ResourceStrings.Get(-2067302382), path));
			referenceTable = null;
			return result;
		}
		if (referenceTable.SetIndex(ResourceStrings.Get(-2067324895)) != 0)
		{
			Context().ShowWarning(string.Format(ResourceStrings.Get(-2067303124), path));
			return result;
		}
		productTable = new BFTableClass();
		path = Context().GetPackage().GetTargetFolder() + ResourceStrings.Get(-2067324694);
		if (productTable.Open(path) != 0)
		{
			Context().ShowWarning(string.Format(ResourceStrings.Get(-2067302382), path));
			productTable = null;
			return result;
		}
		// The same index resource is set here, on warehouseTable and on numberedHeaderTable, and
		// all three are searched with a single int Seek.
		if (productTable.SetIndex(ResourceStrings.Get(-2067324852)) != 0)
		{
			Context().ShowWarning(string.Format(ResourceStrings.Get(-2067303124), path));
			return result;
		}
		productDetailTable = new BFTableClass();
		path = Context().GetPackage().GetTargetFolder() + ResourceStrings.Get(-2067324677);
		if (productDetailTable.Open(path) != 0)
		{
			Context().ShowWarning(string.Format(ResourceStrings.Get(-2067302382), path));
			productDetailTable = null;
			return result;
		}
		if (productDetailTable.SetIndex(ResourceStrings.Get(-2067324724)) != 0)
		{
			Context().ShowWarning(string.Format(ResourceStrings.Get(-2067303124), path));
			return result;
		}
		stockTable = new BFTableClass();
		path = Context().GetPackage().GetTargetFolder() + ResourceStrings.Get(-2067324710);
		if (stockTable.Open(path) != 0)
		{
			Context().ShowWarning(string.Format(ResourceStrings.Get(-2067302382), path));
			stockTable = null;
			return result;
		}
		if (stockTable.SetIndex(ResourceStrings.Get(-2067324757)) != 0)
		{
			Context().ShowWarning(string.Format(ResourceStrings.Get(-2067303124), path));
			return result;
		}
		keyedHeaderTable = new BFTableClass();
		// From here on, table paths are built on the output folder instead of the target folder.
		path = Context().GetPackage().GetOutputFolder() + ResourceStrings.Get(-2067324785);
		if (keyedHeaderTable.Open(path) != 0)
		{
			Context().ShowWarning(string.Format(ResourceStrings.Get(-2067302382), path));
			keyedHeaderTable = null;
			return result;
		}
		if (keyedHeaderTable.SetIndex(ResourceStrings.Get(-2067324784)) != 0)
		{
			Context().ShowWarning(string.Format(ResourceStrings.Get(-2067303124), path));
			return result;
		}
		movementTable = new BFTableClass();
		// This movement pair belongs to the output folder name. The key is recorded so ImportNumberedDocument can
		// tell when it must reopen.
		openMovementKey = Context().GetPackage().GetOutputFolderName();
		path = Context().GetPackage().GetOutputFolder() + ResourceStrings.Get(-2067324561);
		if (movementTable.Open(path) != 0)
		{
			Context().ShowWarning(string.Format(ResourceStrings.Get(-2067302382), path));
			movementTable = null;
			return result;
		}
		if (movementTable.SetIndex(ResourceStrings.Get(-2067308584)) != 0)
		{
			Context().ShowWarning(string.Format(ResourceStrings.Get(-2067303124), path));
			return result;
		}
		movementDetailTable = new BFTableClass();
		path = Context().GetPackage().GetOutputFolder() + ResourceStrings.Get(-2067324560);
		if (movementDetailTable.Open(path) != 0)
		{
			Context().ShowWarning(string.Format(ResourceStrings.Get(-2067302382), path));
			movementDetailTable = null;
			return result;
		}
		if (movementDetailTable.SetIndex(ResourceStrings.Get(-2067308647)) != 0)
		{
			Context().ShowWarning(string.Format(ResourceStrings.Get(-2067303124), path));
			return result;
		}
		numberedHeaderTable = new BFTableClass();
		path = Context().GetPackage().GetOutputFolder() + ResourceStrings.Get(-2067324607);
		if (numberedHeaderTable.Open(path) != 0)
		{
			Context().ShowWarning(string.Format(ResourceStrings.Get(-2067302382), path));
			numberedHeaderTable = null;
			return result;
		}
		if (numberedHeaderTable.SetIndex(ResourceStrings.Get(-2067324852)) != 0)
		{
			Context().ShowWarning(string.Format(ResourceStrings.Get(-2067303124), path));
			return result;
		}
		numberedDetailTable = new BFTableClass();
		path = Context().GetPackage().GetOutputFolder() + ResourceStrings.Get(-2067324590);
		if (numberedDetailTable.Open(path) != 0)
		{
			Context().ShowWarning(string.Format(ResourceStrings.Get(-2067302382), path));
			numberedDetailTable = null;
			return result;
		}
		if (numberedDetailTable.SetIndex(ResourceStrings.Get(-2067324637)) != 0)
		{
			Context().ShowWarning(string.Format(ResourceStrings.Get(-2067303124), path));
			return result;
		}
		result = true;
		return result;
	}

	/// <summary>
	/// Closes each open table, swallows exceptions from Close, and nulls the field. A second call
	/// therefore finds nothing to close.
	/// </summary>
	private void CloseTables()
	{
		if (keyedHeaderTable != null)
		{
			try
			{
				keyedHeaderTable.Close();
			}
			catch
			{
			}
			keyedHeaderTable = null;
		}
		if (numberedHeaderTable != null)
		{
			try
			{
				numberedHeaderTable.Close();
			}
			catch
			{
			}
			numberedHeaderTable = null;
		}
		if (numberedDetailTable != null)
		{
			try
			{
				numberedDetailTable.Close();
			}
			catch
			{
			}
			numberedDetailTable = null;
		}
		if (movementTable != null)
		{
			try
			{
				movementTable.Close();
			}
			catch
			{
			}
			movementTable = null;
		}
		if (movementDetailTable != null)
		{
			try
			{
				movementDetailTable.Close();
			}
			catch
			{
			}
			movementDetailTable = null;
		}
		if (productTable != null)
		{
			try
			{
				productTable.Close();
			}
			catch
			{
			}
			productTable = null;
		}
		if (productDetailTable != null)
		{
			try
			{
				productDetailTable.Close();
			}
			catch
			{
			}
			productDetailTable = null;
		}
		if (stockTable != null)
		{
			try
			{
				stockTable.Close();
			}
			catch
			{
			}
			stockTable = null;
		}
		if (warehouseTable != null)
		{
			try
			{
				warehouseTable.Close();
			}
			catch
			{
			}
			warehouseTable = null;
		}
		if (referenceTable != null)
		{
			try
			{
				referenceTable.Close();
			}
			catch
			{
			}
			referenceTable = null;
		}
	}

	/// <summary>
	/// Export formats other than the two cases read nothing and still return true, which leaves the
	/// DataSet empty.
	/// </summary>
	private bool Import()
	{
		bool result = false;
		switch (Context().GetRunOptions().GetExportFormat())
		{
		case ExportFormat.Form:
			if (!ImportKeyedDocument())
			{
				return result;
			}
			break;
		case ExportFormat.Content:
			if (!ImportNumberedDocument())
			{
				return result;
			}
			break;
		}
		result = true;
		return result;
	}

	/// <summary>
	/// Finds the header by the first document key, builds the header row, and fills the warehouse
	/// names. It then seeks the movement records by a key and number taken from the header and adds
	/// one line row for each valid movement. Every warning returns false, but rows already added
	/// stay in the DataSet.
	/// </summary>
	private bool ImportKeyedDocument()
	{
		bool result = false;
		// The keyed path uses the first document key as a text key.
		string documentKey = Context().GetPackage().GetDocumentKeys()[0];
		if (keyedHeaderTable.Seek(documentKey) != 7)
		{
			Context().ShowWarning(string.Format(ResourceStrings.Get(-2067324624), documentKey));
			return result;
		}
		// The field is optional. When it is absent, roundAmounts stays false, and when it is
		// present only the value 1 turns rounding on for both line amounts.
		bool hasCostField = TableReader.HasField(keyedHeaderTable, ResourceStrings.Get(-2067324441));
		bool roundAmounts = false;
		if (hasCostField)
		{
			roundAmounts = TableReader.GetInt(keyedHeaderTable, ResourceStrings.Get(-2067324441)) == 1;
		}
		// The new Guid becomes the header's identity, and every line copies it into its parent
		// column.
		DataRow headerRow = Data().Tables[ResourceStrings.Get(-2067300683)].NewRow();
		headerRow[ResourceStrings.Get(-2067304312)] = Guid.NewGuid();
		headerRow[ResourceStrings.Get(-2067324440)] = TableReader.GetInt(keyedHeaderTable, ResourceStrings.Get(-2067324477));
		headerRow[ResourceStrings.Get(-2067324459)] = TableReader.GetInt(keyedHeaderTable, ResourceStrings.Get(-2067324502));
		headerRow[ResourceStrings.Get(-2067324486)] = TableReader.GetText(keyedHeaderTable, ResourceStrings.Get(-2067324784));
		headerRow[ResourceStrings.Get(-2067324521)] = TableReader.GetText(keyedHeaderTable, ResourceStrings.Get(-2067324319));
		headerRow[ResourceStrings.Get(-2067324304)] = TableReader.GetText(keyedHeaderTable, ResourceStrings.Get(-2067324341));
		headerRow[ResourceStrings.Get(-2067304289)] = TableReader.GetText(keyedHeaderTable, ResourceStrings.Get(-2067324323));
		headerRow[ResourceStrings.Get(-2067324383)] = TableReader.GetText(keyedHeaderTable, ResourceStrings.Get(-2067324356));
		headerRow[ResourceStrings.Get(-2067324405)] = TableReader.GetText(keyedHeaderTable, ResourceStrings.Get(-2067324392));
		headerRow[ResourceStrings.Get(-2067324184)] = TableReader.GetText(keyedHeaderTable, ResourceStrings.Get(-2067324184));
		headerRow[ResourceStrings.Get(-2067324168)] = TableReader.GetText(keyedHeaderTable, ResourceStrings.Get(-2067324168));
		headerRow[ResourceStrings.Get(-2067324214)] = TableReader.GetText(keyedHeaderTable, ResourceStrings.Get(-2067324214));
		headerRow[ResourceStrings.Get(-2067324196)] = TableReader.GetDate(keyedHeaderTable, ResourceStrings.Get(-2067309736));
		headerRow[ResourceStrings.Get(-2067324233)] = TableReader.GetText(keyedHeaderTable, ResourceStrings.Get(-2067324284));
		// These three columns start empty so they are never DBNull. FillWarehouseNames later fills
		// the first one when the second warehouse is found.
		headerRow[ResourceStrings.Get(-2067324280)] = string.Empty;
		headerRow[ResourceStrings.Get(-2067324049)] = string.Empty;
		headerRow[ResourceStrings.Get(-2067324092)] = string.Empty;
		// The row is added before FillWarehouseNames edits it, so an early failure after this
		// point still leaves the header row in the table.
		Data().Tables[ResourceStrings.Get(-2067300683)].Rows.Add(headerRow);
		if (!FillWarehouseNames(headerRow))
		{
			return result;
		}
		// When the key equals a particular resource text, the number comes from one header field,
		// and otherwise from another. The field named at 149 is also the one the loop compares on
		// movement records.
		string key = TableReader.GetText(keyedHeaderTable, ResourceStrings.Get(-2067324125));
		int number = ((key == ResourceStrings.Get(-2067324110)) ? TableReader.GetInt(keyedHeaderTable, ResourceStrings.Get(-2067324149)) : TableReader.GetInt(keyedHeaderTable, ResourceStrings.Get(-2067324102)));
		// MultiSeek2 positions the cursor on the first matching movement. The loop then walks
		// forward while the key and number fields still match, so matching records must lie
		// together in index order.
		if (movementTable.MultiSeek2(key, number) != 7)
		{
			Context().ShowWarning(ResourceStrings.Get(-2067324132));
			return result;
		}
		while (TableReader.GetText(movementTable, ResourceStrings.Get(-2067324013)) == key && TableReader.GetInt(movementTable, ResourceStrings.Get(-2067324149)) == number)
		{
			DataRow lineRow = Data().Tables[ResourceStrings.Get(-2067316623)].NewRow();
			lineRow[ResourceStrings.Get(-2067304312)] = Guid.NewGuid();
			lineRow[ResourceStrings.Get(-2067316669)] = headerRow[ResourceStrings.Get(-2067304312)];
			lineRow[ResourceStrings.Get(-2067316703)] = TableReader.GetText(movementTable, ResourceStrings.Get(-2067323806));
			lineRow[ResourceStrings.Get(-2067323786)] = TableReader.GetText(movementTable, ResourceStrings.Get(-2067323835));
			lineRow[ResourceStrings.Get(-2067323817)] = TableReader.GetText(movementTable, ResourceStrings.Get(-2067323866));
			lineRow[ResourceStrings.Get(-2067323864)] = TableReader.GetText(movementTable, ResourceStrings.Get(-2067324341));
			lineRow[ResourceStrings.Get(-2067323899)] = TableReader.GetText(movementTable, ResourceStrings.Get(-2067323896));
			lineRow[ResourceStrings.Get(-2067323874)] = TableReader.GetText(movementTable, ResourceStrings.Get(-2067304289));
			lineRow[ResourceStrings.Get(-2067323668)] = TableReader.GetText(movementTable, ResourceStrings.Get(-2067324184));
			// A line with an empty value in any of these three text columns takes the header's
			// value instead. For example, an empty line value with a header value of "A" gives
			// "A".
			if (string.IsNullOrEmpty(lineRow[ResourceStrings.Get(-2067323668)].ToString()))
			{
				lineRow[ResourceStrings.Get(-2067323668)] = headerRow[ResourceStrings.Get(-2067324184)];
			}
			lineRow[ResourceStrings.Get(-2067323655)] = TableReader.GetText(movementTable, ResourceStrings.Get(-2067324168));
			if (string.IsNullOrEmpty(lineRow[ResourceStrings.Get(-2067323655)].ToString()))
			{
				lineRow[ResourceStrings.Get(-2067323655)] = headerRow[ResourceStrings.Get(-2067324168)];
			}
			lineRow[ResourceStrings.Get(-2067323704)] = TableReader.GetText(movementTable, ResourceStrings.Get(-2067324214));
			if (string.IsNullOrEmpty(lineRow[ResourceStrings.Get(-2067323704)].ToString()))
			{
				lineRow[ResourceStrings.Get(-2067323704)] = headerRow[ResourceStrings.Get(-2067324214)];
			}
			// These are defaults for the stock fields, and FillStockData overwrites them only when
			// it finds a stock record.
			lineRow[ResourceStrings.Get(-2067323737)] = string.Empty;
			lineRow[ResourceStrings.Get(-2067323714)] = LcPdkExport.Exporter.MinDate;
			lineRow[ResourceStrings.Get(-2067323760)] = LcPdkExport.Exporter.MinDate;
			// Both amounts use the same value, source type and rate, and differ only in the
			// requested target type. The int read from the record is cast directly to AmountType.
			lineRow[ResourceStrings.Get(-2067316514)] = AmountCalculator.Calculate(TableReader.GetDecimal(movementTable, ResourceStrings.Get(-2067323542)), (AmountType)TableReader.GetInt(movementTable, ResourceStrings.Get(-2067323521)), TableReader.GetDecimal(movementTable, ResourceStrings.Get(-2067323583)), AmountType.Local, roundAmounts);
			lineRow[ResourceStrings.Get(-2067316594)] = AmountCalculator.Calculate(TableReader.GetDecimal(movementTable, ResourceStrings.Get(-2067323542)), (AmountType)TableReader.GetInt(movementTable, ResourceStrings.Get(-2067323521)), TableReader.GetDecimal(movementTable, ResourceStrings.Get(-2067323583)), AmountType.Foreign, roundAmounts);
			lineRow[ResourceStrings.Get(-2067316708)] = TableReader.GetDecimal(movementTable, ResourceStrings.Get(-2067316708));
			lineRow[ResourceStrings.Get(-2067316363)] = TableReader.GetDecimal(movementTable, ResourceStrings.Get(-2067323583));
			// Product columns are blanked so that lines with a product key of 0 still hold empty
			// strings. FillProductData returns early for those lines and never writes them.
			lineRow[ResourceStrings.Get(-2067324323)] = string.Empty;
			lineRow[ResourceStrings.Get(-2067323835)] = string.Empty;
			lineRow[ResourceStrings.Get(-2067323866)] = string.Empty;
			lineRow[ResourceStrings.Get(-2067323561)] = string.Empty;
			lineRow[ResourceStrings.Get(-2067323896)] = string.Empty;
			lineRow[ResourceStrings.Get(-2067304289)] = string.Empty;
			lineRow[ResourceStrings.Get(-2067323609)] = string.Empty;
			lineRow[ResourceStrings.Get(-2067323606)] = string.Empty;
			lineRow[ResourceStrings.Get(-2067323588)] = string.Empty;
			lineRow[ResourceStrings.Get(-2067323633)] = string.Empty;
			lineRow[ResourceStrings.Get(-2067323630)] = string.Empty;
			lineRow[ResourceStrings.Get(-2067323419)] = string.Empty;
			lineRow[ResourceStrings.Get(-2067323403)] = string.Empty;
			lineRow[ResourceStrings.Get(-2067323451)] = string.Empty;
			lineRow[ResourceStrings.Get(-2067323435)] = 0;
			lineRow[ResourceStrings.Get(-2067323466)] = 0;
			lineRow[ResourceStrings.Get(-2067323497)] = 0;
			lineRow[ResourceStrings.Get(-2067323291)] = 0;
			// These two ints are the companion and product keys that FillStockData and
			// FillProductData read back from the row. A product key of 0 makes both return at
			// once.
			lineRow[ResourceStrings.Get(-2067323497)] = TableReader.GetInt(movementTable, ResourceStrings.Get(-2067323278));
			lineRow[ResourceStrings.Get(-2067323291)] = TableReader.GetInt(movementTable, ResourceStrings.Get(-2067323324));
			// An invalid movement only advances the cursor, and its row is never added. A valid
			// row is added first and then filled. FillStockData reads the movement cursor's
			// current record, so it must run before Next.
			if (!IsMovementValid())
			{
				movementTable.Next();
			}
			else
			{
				Data().Tables[ResourceStrings.Get(-2067316623)].Rows.Add(lineRow);
				if (!FillStockData(lineRow))
				{
					return result;
				}
				if (!FillProductData(lineRow))
				{
					return result;
				}
				movementTable.Next();
			}
			// The loop condition is checked only after EOF, so this ends the walk at the end of
			// the table.
			if (movementTable.EOF)
			{
				break;
			}
		}
		result = true;
		return result;
	}

	/// <summary>
	/// Seeks the header and its detail lines by the integer document number, then handles each
	/// detail record in turn. It finds the line's movement either directly or through the reference
	/// table. A line with no movement is still added, with both keys left at 0, so stock and
	/// product filling skip it.
	/// </summary>
	private bool ImportNumberedDocument()
	{
		bool result = false;
		// The first document key must be integer text. Convert.ToInt32 throws on other text, and
		// null gives 0.
		int documentNumber = Convert.ToInt32(Context().GetPackage().GetDocumentKeys()[0]);
		if (numberedHeaderTable.Seek(documentNumber) != 7)
		{
			Context().ShowWarning(string.Format(ResourceStrings.Get(-2067323309), documentNumber.ToString()));
			return result;
		}
		bool hasCostField = TableReader.HasField(numberedHeaderTable, ResourceStrings.Get(-2067324441));
		bool roundAmounts = false;
		if (hasCostField)
		{
			roundAmounts = TableReader.GetInt(numberedHeaderTable, ResourceStrings.Get(-2067324441)) == 1;
		}
		DataRow headerRow = Data().Tables[ResourceStrings.Get(-2067300683)].NewRow();
		headerRow[ResourceStrings.Get(-2067304312)] = Guid.NewGuid();
		headerRow[ResourceStrings.Get(-2067324440)] = TableReader.GetInt(numberedHeaderTable, ResourceStrings.Get(-2067323198));
		headerRow[ResourceStrings.Get(-2067324459)] = TableReader.GetInt(numberedHeaderTable, ResourceStrings.Get(-2067324502));
		headerRow[ResourceStrings.Get(-2067324486)] = TableReader.GetText(numberedHeaderTable, ResourceStrings.Get(-2067323182));
		headerRow[ResourceStrings.Get(-2067324521)] = TableReader.GetText(numberedHeaderTable, ResourceStrings.Get(-2067324319));
		headerRow[ResourceStrings.Get(-2067324304)] = TableReader.GetText(numberedHeaderTable, ResourceStrings.Get(-2067324341));
		headerRow[ResourceStrings.Get(-2067304289)] = TableReader.GetText(numberedHeaderTable, ResourceStrings.Get(-2067323227));
		headerRow[ResourceStrings.Get(-2067324383)] = TableReader.GetText(numberedHeaderTable, ResourceStrings.Get(-2067323211));
		headerRow[ResourceStrings.Get(-2067324405)] = TableReader.GetText(numberedHeaderTable, ResourceStrings.Get(-2067323260));
		headerRow[ResourceStrings.Get(-2067324184)] = TableReader.GetText(numberedHeaderTable, ResourceStrings.Get(-2067324184));
		headerRow[ResourceStrings.Get(-2067324168)] = TableReader.GetText(numberedHeaderTable, ResourceStrings.Get(-2067324168));
		headerRow[ResourceStrings.Get(-2067324214)] = TableReader.GetText(numberedHeaderTable, ResourceStrings.Get(-2067324214));
		headerRow[ResourceStrings.Get(-2067324196)] = TableReader.GetDate(numberedHeaderTable, ResourceStrings.Get(-2067323243));
		headerRow[ResourceStrings.Get(-2067324233)] = TableReader.GetText(numberedHeaderTable, ResourceStrings.Get(-2067323035));
		headerRow[ResourceStrings.Get(-2067324280)] = string.Empty;
		headerRow[ResourceStrings.Get(-2067324049)] = string.Empty;
		headerRow[ResourceStrings.Get(-2067324092)] = string.Empty;
		Data().Tables[ResourceStrings.Get(-2067300683)].Rows.Add(headerRow);
		if (!FillWarehouseNames(headerRow))
		{
			return result;
		}
		// A missing detail record is fatal here, but the header row has already been added.
		if (numberedDetailTable.Seek(documentNumber) != 7)
		{
			Context().ShowWarning(ResourceStrings.Get(-2067323031));
			return result;
		}
		do
		{
			// The do-while runs its body before any EOF check. This test ends the walk at the
			// first detail record that belongs to another document.
			if (TableReader.GetInt(numberedDetailTable, ResourceStrings.Get(-2067324852)) != documentNumber)
			{
				break;
			}
			DataRow lineRow = Data().Tables[ResourceStrings.Get(-2067316623)].NewRow();
			lineRow[ResourceStrings.Get(-2067304312)] = Guid.NewGuid();
			lineRow[ResourceStrings.Get(-2067316669)] = headerRow[ResourceStrings.Get(-2067304312)];
			lineRow[ResourceStrings.Get(-2067316703)] = TableReader.GetText(numberedDetailTable, ResourceStrings.Get(-2067324323));
			lineRow[ResourceStrings.Get(-2067323786)] = TableReader.GetText(numberedDetailTable, ResourceStrings.Get(-2067323835));
			lineRow[ResourceStrings.Get(-2067323817)] = TableReader.GetText(numberedDetailTable, ResourceStrings.Get(-2067322900));
			lineRow[ResourceStrings.Get(-2067323864)] = TableReader.GetText(numberedDetailTable, ResourceStrings.Get(-2067324341));
			lineRow[ResourceStrings.Get(-2067323899)] = TableReader.GetText(numberedDetailTable, ResourceStrings.Get(-2067323896));
			lineRow[ResourceStrings.Get(-2067323874)] = TableReader.GetText(numberedDetailTable, ResourceStrings.Get(-2067304289));
			lineRow[ResourceStrings.Get(-2067323668)] = TableReader.GetText(numberedDetailTable, ResourceStrings.Get(-2067324184));
			if (string.IsNullOrEmpty(lineRow[ResourceStrings.Get(-2067323668)].ToString()))
			{
				lineRow[ResourceStrings.Get(-2067323668)] = headerRow[ResourceStrings.Get(-2067324184)];
			}
			lineRow[ResourceStrings.Get(-2067323655)] = TableReader.GetText(numberedDetailTable, ResourceStrings.Get(-2067324168));
			if (string.IsNullOrEmpty(lineRow[ResourceStrings.Get(-2067323655)].ToString()))
			{
				lineRow[ResourceStrings.Get(-2067323655)] = headerRow[ResourceStrings.Get(-2067324168)];
			}
			lineRow[ResourceStrings.Get(-2067323704)] = TableReader.GetText(numberedDetailTable, ResourceStrings.Get(-2067324214));
			if (string.IsNullOrEmpty(lineRow[ResourceStrings.Get(-2067323704)].ToString()))
			{
				lineRow[ResourceStrings.Get(-2067323704)] = headerRow[ResourceStrings.Get(-2067324214)];
			}
			lineRow[ResourceStrings.Get(-2067323737)] = string.Empty;
			lineRow[ResourceStrings.Get(-2067323714)] = LcPdkExport.Exporter.MinDate;
			lineRow[ResourceStrings.Get(-2067323760)] = LcPdkExport.Exporter.MinDate;
			// Unlike the keyed path, the rate here comes from the same field that is stored in the
			// rate column at 646.
			lineRow[ResourceStrings.Get(-2067316514)] = AmountCalculator.Calculate(TableReader.GetDecimal(numberedDetailTable, ResourceStrings.Get(-2067323542)), (AmountType)TableReader.GetInt(numberedDetailTable, ResourceStrings.Get(-2067323521)), TableReader.GetDecimal(numberedDetailTable, ResourceStrings.Get(-2067316363)), AmountType.Local, roundAmounts);
			lineRow[ResourceStrings.Get(-2067316594)] = AmountCalculator.Calculate(TableReader.GetDecimal(numberedDetailTable, ResourceStrings.Get(-2067323542)), (AmountType)TableReader.GetInt(numberedDetailTable, ResourceStrings.Get(-2067323521)), TableReader.GetDecimal(numberedDetailTable, ResourceStrings.Get(-2067316363)), AmountType.Foreign, roundAmounts);
			lineRow[ResourceStrings.Get(-2067316708)] = TableReader.GetDecimal(numberedDetailTable, ResourceStrings.Get(-2067316708));
			lineRow[ResourceStrings.Get(-2067316363)] = TableReader.GetDecimal(numberedDetailTable, ResourceStrings.Get(-2067316363));
			lineRow[ResourceStrings.Get(-2067324323)] = string.Empty;
			lineRow[ResourceStrings.Get(-2067323835)] = string.Empty;
			lineRow[ResourceStrings.Get(-2067323866)] = string.Empty;
			lineRow[ResourceStrings.Get(-2067323561)] = string.Empty;
			lineRow[ResourceStrings.Get(-2067323896)] = string.Empty;
			lineRow[ResourceStrings.Get(-2067304289)] = string.Empty;
			lineRow[ResourceStrings.Get(-2067323609)] = string.Empty;
			lineRow[ResourceStrings.Get(-2067323606)] = string.Empty;
			lineRow[ResourceStrings.Get(-2067323588)] = string.Empty;
			lineRow[ResourceStrings.Get(-2067323633)] = string.Empty;
			lineRow[ResourceStrings.Get(-2067323630)] = string.Empty;
			lineRow[ResourceStrings.Get(-2067323419)] = string.Empty;
			lineRow[ResourceStrings.Get(-2067323403)] = string.Empty;
			lineRow[ResourceStrings.Get(-2067323451)] = string.Empty;
			lineRow[ResourceStrings.Get(-2067323435)] = 0;
			lineRow[ResourceStrings.Get(-2067323466)] = 0;
			lineRow[ResourceStrings.Get(-2067323497)] = 0;
			lineRow[ResourceStrings.Get(-2067323291)] = 0;
			if (openMovementKey != Context().GetPackage().GetOutputFolderName() && !OpenMovementTables(Context().GetPackage().GetOutputFolderName()))
			{
				return result;
			}
			bool movementFound = false;
			// When the flag is 1, the movement is looked up directly by a fixed text, the document
			// number and a line field, and a miss aborts the import.
			if (TableReader.GetInt(numberedDetailTable, ResourceStrings.Get(-2067322883)) == 1)
			{
				if (movementTable.MultiSeek3(ResourceStrings.Get(-2067322929), documentNumber, TableReader.GetInt(numberedDetailTable, ResourceStrings.Get(-2067322921))) != 7)
				{
					Context().ShowWarning(string.Format(ResourceStrings.Get(-2067322970), TableReader.GetInt(numberedDetailTable, ResourceStrings.Get(-2067322921)).ToString()));
					return result;
				}
				movementFound = true;
			}
			else
			{
				// Otherwise the reference table supplies the key, number and line. An empty key
				// leaves movementFound false, and the line is added without movement data.
				string movementKey = string.Empty;
				int referenceNumber = 0;
				int referenceLine = 0;
				if (!FindMovementReference(out movementKey, out referenceNumber, out referenceLine))
				{
					return result;
				}
				if (!string.IsNullOrEmpty(movementKey))
				{
					// The pair is reopened only when the referenced key differs from the one
					// already open.
					if (movementKey != openMovementKey && !OpenMovementTables(movementKey))
					{
						return result;
					}
					// A miss here is not fatal, unlike the direct lookup. The line is simply added
					// without movement data.
					if (movementTable.MultiSeek3(ResourceStrings.Get(-2067324110), referenceNumber, referenceLine) == 7)
					{
						movementFound = true;
					}
				}
			}
			if (movementFound)
			{
				// Copying the keys from the found movement is what lets the stock and product
				// lookups run for this line.
				lineRow[ResourceStrings.Get(-2067323497)] = TableReader.GetInt(movementTable, ResourceStrings.Get(-2067323278));
				lineRow[ResourceStrings.Get(-2067323291)] = TableReader.GetInt(movementTable, ResourceStrings.Get(-2067323324));
				if (!IsMovementValid())
				{
					numberedDetailTable.Next();
					// In a do-while, continue jumps to the EOF condition, so the skipped record's
					// Next is still followed by the end check.
					continue;
				}
			}
			Data().Tables[ResourceStrings.Get(-2067316623)].Rows.Add(lineRow);
			if (!FillStockData(lineRow))
			{
				return result;
			}
			if (!FillProductData(lineRow))
			{
				return result;
			}
			numberedDetailTable.Next();
		}
		while (!numberedDetailTable.EOF);
		result = true;
		return result;
	}

	/// <summary>
	/// Checks the movement cursor's current record and returns false in three cases. A nonzero
	/// value in the first field rejects the record silently. A set flag, or a text field equal to a
	/// fixed resource, rejects it and logs an error that includes the record's text.
	/// </summary>
	private bool IsMovementValid()
	{
		bool result = false;
		if (TableReader.GetInt(movementTable, ResourceStrings.Get(-2067322845)) != 0)
		{
			return result;
		}
		string text = TableReader.GetText(movementTable, ResourceStrings.Get(-2067323806));
		if (TableReader.GetBool(movementTable, ResourceStrings.Get(-2067322830)))
		{
			AddError(string.Format(ResourceStrings.Get(-2067322875), text));
			return result;
		}
		if (TableReader.GetText(movementTable, ResourceStrings.Get(-2067322740)) == ResourceStrings.Get(-2067324110))
		{
			AddError(string.Format(ResourceStrings.Get(-2067322725), text));
			return result;
		}
		result = true;
		return result;
	}

	/// <summary>
	/// Fills price, per-index and product text columns from the product and product detail tables.
	/// A product key of 0 returns true with no change. A missing product or product detail record
	/// warns and returns false, which aborts the import.
	/// </summary>
	private bool FillProductData(DataRow row)
	{
		bool result = false;
		int productKey = (int)row[ResourceStrings.Get(-2067323291)];
		int companionKey = (int)row[ResourceStrings.Get(-2067323497)];
		if (productKey == 0)
		{
			result = true;
			return result;
		}
		if (productTable.Seek(productKey) != 7)
		{
			Context().ShowWarning(string.Format(ResourceStrings.Get(-2067322278), productKey.ToString()));
			return result;
		}
		// The detail seek takes the companion key first and the product key second.
		if (productDetailTable.IBFTable7_MultiSeek2(companionKey, productKey) != 7)
		{
			Context().ShowWarning(string.Format(ResourceStrings.Get(-2067322135), productKey.ToString(), companionKey.ToString()));
			return result;
		}
		// AcceptChanges ends the edit and marks the row Unchanged. Rows that went through here end
		// as Unchanged, while rows that returned early stay Added.
		row.BeginEdit();
		// Rounding is always on for these two prices. A set flag selects Foreign as the source
		// type, and otherwise Local is used.
		row[ResourceStrings.Get(-2067323435)] = AmountCalculator.Calculate(TableReader.GetDecimal(productDetailTable, ResourceStrings.Get(-2067322220)), TableReader.GetBool(productDetailTable, ResourceStrings.Get(-2067322009)) ? AmountType.Foreign : AmountType.Local, TableReader.GetDecimal(productDetailTable, ResourceStrings.Get(-2067322005)), AmountType.Local, true);
		row[ResourceStrings.Get(-2067323466)] = AmountCalculator.Calculate(TableReader.GetDecimal(productDetailTable, ResourceStrings.Get(-2067322220)), TableReader.GetBool(productDetailTable, ResourceStrings.Get(-2067322009)) ? AmountType.Foreign : AmountType.Local, TableReader.GetDecimal(productDetailTable, ResourceStrings.Get(-2067322005)), AmountType.Foreign, true);
		// For indexes 1 to 9, each pass fills four columns whose names are built from format
		// resources. The texts are upper-cased, and the flag becomes 4 when set and 0 otherwise.
		for (int i = 1; i <= 9; i++)
		{
			row[string.Format(ResourceStrings.Get(-2067321987), i.ToString())] = TableReader.GetText(productDetailTable, string.Format(ResourceStrings.Get(-2067322028), i.ToString())).ToUpper();
			row[string.Format(ResourceStrings.Get(-2067322077), i.ToString())] = TableReader.GetDecimal(productDetailTable, string.Format(ResourceStrings.Get(-2067322051), i.ToString()));
			row[string.Format(ResourceStrings.Get(-2067322098), i.ToString())] = (TableReader.GetBool(productDetailTable, string.Format(ResourceStrings.Get(-2067321883), i.ToString())) ? 4 : 0);
			row[string.Format(ResourceStrings.Get(-2067321865), i.ToString())] = TableReader.GetText(productDetailTable, string.Format(ResourceStrings.Get(-2067321919), i.ToString())).ToUpper();
		}
		row[ResourceStrings.Get(-2067304289)] = TableReader.GetText(productDetailTable, ResourceStrings.Get(-2067321901));
		row[ResourceStrings.Get(-2067323609)] = TableReader.GetText(productDetailTable, ResourceStrings.Get(-2067321896));
		row[ResourceStrings.Get(-2067323606)] = TableReader.GetText(productDetailTable, ResourceStrings.Get(-2067323606));
		// These copies from the product table overwrite the empty strings set while the line row
		// was built.
		row[ResourceStrings.Get(-2067324323)] = TableReader.GetText(productTable, ResourceStrings.Get(-2067324323));
		row[ResourceStrings.Get(-2067323835)] = TableReader.GetText(productTable, ResourceStrings.Get(-2067321937));
		row[ResourceStrings.Get(-2067323866)] = TableReader.GetText(productTable, ResourceStrings.Get(-2067323866));
		row[ResourceStrings.Get(-2067323561)] = TableReader.GetText(productTable, ResourceStrings.Get(-2067324341));
		row[ResourceStrings.Get(-2067323896)] = TableReader.GetText(productTable, ResourceStrings.Get(-2067321933));
		row[ResourceStrings.Get(-2067323588)] = TableReader.GetText(productTable, ResourceStrings.Get(-2067323588));
		row[ResourceStrings.Get(-2067323633)] = TableReader.GetText(productTable, ResourceStrings.Get(-2067323633));
		row[ResourceStrings.Get(-2067323630)] = TableReader.GetText(productTable, ResourceStrings.Get(-2067323630));
		row[ResourceStrings.Get(-2067323419)] = TableReader.GetText(productTable, ResourceStrings.Get(-2067321980));
		row[ResourceStrings.Get(-2067323403)] = TableReader.GetText(productTable, ResourceStrings.Get(-2067321976));
		row[ResourceStrings.Get(-2067323451)] = TableReader.GetText(productTable, ResourceStrings.Get(-2067321956));
		row.AcceptChanges();
		result = true;
		return result;
	}

	/// <summary>
	/// Reads the movement cursor's current record to find the movement detail, takes a stock number
	/// from it, and looks up the stock record by companion key, product key and stock number. Only
	/// a found stock record changes the row. This method returns true in every case.
	/// </summary>
	private bool FillStockData(DataRow row)
	{
		bool result = false;
		int productKey = (int)row[ResourceStrings.Get(-2067323291)];
		int stockNumber;
		int companionKey = (int)row[ResourceStrings.Get(-2067323497)];
		if (productKey == 0)
		{
			result = true;
			return result;
		}
		// These three values come from whatever record movementTable is on, so the caller must
		// call this before moving the cursor.
		int movementNumber = TableReader.GetInt(movementTable, ResourceStrings.Get(-2067324149));
		int lineId = TableReader.GetInt(movementTable, ResourceStrings.Get(-2067321760));
		string movementKey = TableReader.GetText(movementTable, ResourceStrings.Get(-2067324013));
		if (movementDetailTable.MultiSeek3(movementKey, movementNumber, lineId) != 7)
		{
			// A missing movement detail, a stock number below 1, or a missing stock record is not
			// fatal. The line keeps its empty text and the default dates
			// (LcPdkExport.Exporter.MinDate), and the import goes on.
			Context().ShowWarning(string.Format(ResourceStrings.Get(-2067321729), lineId.ToString()));
			result = true;
			return result;
		}
		// A stock number of 0 or less means the line has no stock record, and no warning is shown.
		stockNumber = TableReader.GetInt(movementDetailTable, ResourceStrings.Get(-2067321856));
		if (stockNumber < 1)
		{
			result = true;
			return result;
		}
		if (stockTable.MultiSeek3(companionKey, productKey, stockNumber) != 7)
		{
			Context().ShowWarning(string.Format(ResourceStrings.Get(-2067321839), lineId.ToString(), stockNumber.ToString()));
			result = true;
			return result;
		}
		row.BeginEdit();
		row[ResourceStrings.Get(-2067323737)] = TableReader.GetText(stockTable, ResourceStrings.Get(-2067321668));
		row[ResourceStrings.Get(-2067323714)] = TableReader.GetDate(stockTable, ResourceStrings.Get(-2067321715));
		row[ResourceStrings.Get(-2067323760)] = TableReader.GetDate(stockTable, ResourceStrings.Get(-2067321712));
		row.AcceptChanges();
		result = true;
		return result;
	}

	/// <summary>
	/// Runs two passes, and each pass builds a column name from a fragment resource, reads a
	/// warehouse id from the header row and seeks it. A found warehouse writes its name, and on the
	/// second pass also fills one more column. A warehouse that is not found leaves the columns
	/// unchanged, and the method returns true in every case.
	/// </summary>
	private bool FillWarehouseNames(DataRow row)
	{
		row.BeginEdit();
		for (int i = 1; i <= 2; i++)
		{
			string fragment = ((i == 1) ? ResourceStrings.Get(-2067323198) : ResourceStrings.Get(-2067321504));
			// The unboxing cast requires the named column to hold a boxed int. DBNull or another
			// type here throws InvalidCastException.
			int warehouseId = (int)row[string.Format(ResourceStrings.Get(-2067321478), fragment)];
			if (warehouseTable.Seek(warehouseId) == 7)
			{
				row[string.Format(ResourceStrings.Get(-2067321525), fragment)] = TableReader.GetText(warehouseTable, ResourceStrings.Get(-2067321562));
				if (i == 2)
				{
					row[ResourceStrings.Get(-2067324280)] = TableReader.GetText(warehouseTable, ResourceStrings.Get(-2067306956));
				}
			}
		}
		row.AcceptChanges();
		return true;
	}

	/// <summary>
	/// Searches the reference table for the current header and detail line and returns the first
	/// entry whose link type and one other field match fixed texts. When nothing matches, the key
	/// stays empty and both numbers stay 0, which the caller treats as no movement.
	/// </summary>
	private bool FindMovementReference(out string key, out int number, out int line)
	{
		key = string.Empty;
		number = 0;
		line = 0;
		string folderName = Context().GetPackage().GetOutputFolderName();
		string documentType = ResourceStrings.Get(-2067321545);
		int documentNumber = TableReader.GetInt(numberedHeaderTable, ResourceStrings.Get(-2067324852));
		int lineId = TableReader.GetInt(numberedDetailTable, ResourceStrings.Get(-2067321760));
		string linkType = ResourceStrings.Get(-2067321538);
		// The empty string fills the fourth index part, so the seek lands on the first entry for
		// this folder, type, document and line.
		if (referenceTable.MultiSeek5(folderName, documentType, documentNumber, string.Empty, lineId) == 7)
		{
			do
			{
				// Entries are walked in index order until any of the four identifying fields
				// changes, so only this line's entries are examined.
				if (TableReader.GetText(referenceTable, ResourceStrings.Get(-2067321595)) != folderName || TableReader.GetText(referenceTable, ResourceStrings.Get(-2067321577)) != documentType || TableReader.GetInt(referenceTable, ResourceStrings.Get(-2067321575)) != documentNumber || TableReader.GetInt(referenceTable, ResourceStrings.Get(-2067321363)) != lineId)
				{
					break;
				}
				if (TableReader.GetText(referenceTable, ResourceStrings.Get(-2067321347)) == linkType && TableReader.GetText(referenceTable, ResourceStrings.Get(-2067321393)) == ResourceStrings.Get(-2067321391))
				{
					key = TableReader.GetText(referenceTable, ResourceStrings.Get(-2067321384));
					number = TableReader.GetInt(referenceTable, ResourceStrings.Get(-2067321430));
					line = TableReader.GetInt(referenceTable, ResourceStrings.Get(-2067321410));
					break;
				}
				referenceTable.Next();
			}
			while (!referenceTable.EOF);
		}
		return true;
	}

	/// <summary>
	/// Marks the run as having errors and appends one formatted line per message.
	/// </summary>
	private void AddError(string message)
	{
		HasErrors(value: true);
		MessageLog().AppendLine(string.Format(ResourceStrings.Get(-2067321458), message));
	}

	/// <summary>
	/// Creates a fresh DataSet with the header and line tables. The column names must match the
	/// names the import methods write, because assigning to a missing name throws. The int and
	/// decimal column types fix how assigned values are converted and how FillStockData and
	/// FillProductData can unbox the two key columns.
	/// </summary>
	private void CreateSchema()
	{
		Data(new DataSet());
		DataTable dataTable = new DataTable(ResourceStrings.Get(-2067300683));
		dataTable.Columns.Add(ResourceStrings.Get(-2067304312), typeof(Guid));
		dataTable.Columns.Add(ResourceStrings.Get(-2067324440), typeof(int));
		dataTable.Columns.Add(ResourceStrings.Get(-2067324459), typeof(int));
		dataTable.Columns.Add(ResourceStrings.Get(-2067324486), typeof(string));
		dataTable.Columns.Add(ResourceStrings.Get(-2067324521), typeof(string));
		dataTable.Columns.Add(ResourceStrings.Get(-2067324304), typeof(string));
		dataTable.Columns.Add(ResourceStrings.Get(-2067304289), typeof(string));
		dataTable.Columns.Add(ResourceStrings.Get(-2067324383), typeof(string));
		dataTable.Columns.Add(ResourceStrings.Get(-2067324405), typeof(string));
		dataTable.Columns.Add(ResourceStrings.Get(-2067324184), typeof(string));
		dataTable.Columns.Add(ResourceStrings.Get(-2067324168), typeof(string));
		dataTable.Columns.Add(ResourceStrings.Get(-2067324214), typeof(string));
		dataTable.Columns.Add(ResourceStrings.Get(-2067324196), typeof(DateTime));
		dataTable.Columns.Add(ResourceStrings.Get(-2067324233), typeof(string));
		dataTable.Columns.Add(ResourceStrings.Get(-2067324280), typeof(string));
		dataTable.Columns.Add(ResourceStrings.Get(-2067324049), typeof(string));
		dataTable.Columns.Add(ResourceStrings.Get(-2067324092), typeof(string));
		Data().Tables.Add(dataTable);
		dataTable = new DataTable(ResourceStrings.Get(-2067316623));
		dataTable.Columns.Add(ResourceStrings.Get(-2067304312), typeof(Guid));
		dataTable.Columns.Add(ResourceStrings.Get(-2067316669), typeof(Guid));
		dataTable.Columns.Add(ResourceStrings.Get(-2067323497), typeof(int));
		dataTable.Columns.Add(ResourceStrings.Get(-2067323291), typeof(int));
		dataTable.Columns.Add(ResourceStrings.Get(-2067316708), typeof(decimal));
		dataTable.Columns.Add(ResourceStrings.Get(-2067316363), typeof(decimal));
		// Adds four typed columns for each index from 1 to 9, matching the names FillProductData
		// writes in its loop.
		for (int i = 1; i <= 9; i++)
		{
			dataTable.Columns.Add(string.Format(ResourceStrings.Get(-2067321987), i.ToString()), typeof(string));
			dataTable.Columns.Add(string.Format(ResourceStrings.Get(-2067322077), i.ToString()), typeof(decimal));
			dataTable.Columns.Add(string.Format(ResourceStrings.Get(-2067322098), i.ToString()), typeof(int));
			dataTable.Columns.Add(string.Format(ResourceStrings.Get(-2067321865), i.ToString()), typeof(string));
		}
		dataTable.Columns.Add(ResourceStrings.Get(-2067316703), typeof(string));
		dataTable.Columns.Add(ResourceStrings.Get(-2067323786), typeof(string));
		dataTable.Columns.Add(ResourceStrings.Get(-2067323817), typeof(string));
		dataTable.Columns.Add(ResourceStrings.Get(-2067323864), typeof(string));
		dataTable.Columns.Add(ResourceStrings.Get(-2067323899), typeof(string));
		dataTable.Columns.Add(ResourceStrings.Get(-2067323874), typeof(string));
		dataTable.Columns.Add(ResourceStrings.Get(-2067321443), typeof(string));
		dataTable.Columns.Add(ResourceStrings.Get(-2067323668), typeof(string));
		dataTable.Columns.Add(ResourceStrings.Get(-2067323655), typeof(string));
		dataTable.Columns.Add(ResourceStrings.Get(-2067323704), typeof(string));
		dataTable.Columns.Add(ResourceStrings.Get(-2067323737), typeof(string));
		dataTable.Columns.Add(ResourceStrings.Get(-2067323714), typeof(DateTime));
		dataTable.Columns.Add(ResourceStrings.Get(-2067323760), typeof(DateTime));
		dataTable.Columns.Add(ResourceStrings.Get(-2067316514), typeof(decimal));
		dataTable.Columns.Add(ResourceStrings.Get(-2067316594), typeof(decimal));
		dataTable.Columns.Add(ResourceStrings.Get(-2067324323), typeof(string));
		dataTable.Columns.Add(ResourceStrings.Get(-2067323835), typeof(string));
		dataTable.Columns.Add(ResourceStrings.Get(-2067323866), typeof(string));
		dataTable.Columns.Add(ResourceStrings.Get(-2067323561), typeof(string));
		dataTable.Columns.Add(ResourceStrings.Get(-2067323896), typeof(string));
		dataTable.Columns.Add(ResourceStrings.Get(-2067304289), typeof(string));
		dataTable.Columns.Add(ResourceStrings.Get(-2067323609), typeof(string));
		dataTable.Columns.Add(ResourceStrings.Get(-2067323606), typeof(string));
		dataTable.Columns.Add(ResourceStrings.Get(-2067323588), typeof(string));
		dataTable.Columns.Add(ResourceStrings.Get(-2067323633), typeof(string));
		dataTable.Columns.Add(ResourceStrings.Get(-2067323630), typeof(string));
		dataTable.Columns.Add(ResourceStrings.Get(-2067323419), typeof(string));
		dataTable.Columns.Add(ResourceStrings.Get(-2067323403), typeof(string));
		dataTable.Columns.Add(ResourceStrings.Get(-2067323451), typeof(string));
		dataTable.Columns.Add(ResourceStrings.Get(-2067323435), typeof(decimal));
		dataTable.Columns.Add(ResourceStrings.Get(-2067323466), typeof(decimal));
		Data().Tables.Add(dataTable);
	}
}
