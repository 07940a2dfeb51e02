/*
 * Loads one record from a set of mon2kdbe tables into the getter-backed fields of LicenseStore and
 * reports failures as a message in Code. The constructor sets IsActive once, and that flag picks
 * the table set for the whole instance: the main and account tables when true, the aux table and
 * an optional message table when false. Each public lookup clears Code, opens the tables, calls
 * ResetFields, moves to a record through one of the Find methods, copies it with ReadFields and
 * closes the tables again. An empty table counts as success and fills the fields with default
 * values.
 */
using System;
using System.IO;

internal sealed class LicenseStore
{
    /// <summary>
    /// Opened only when IsActive is true; holds the record that ReadFields copies, and its index is
    /// set in OpenTables and changed in FindById.
    /// </summary>
    private mon2kdbe.BFTableClass _mainTable;

    /// <summary>
    /// Opened only when IsActive is true, next to _mainTable. CheckAccount leaves it on the row
    /// whose key field matches the current main record, and ReadFields then reads several rank
    /// fields from that row.
    /// </summary>
    private mon2kdbe.BFTableClass _accountTable;

    /// <summary>
    /// Opened only when IsActive is false; takes the place of _mainTable for every lookup and read
    /// in that mode.
    /// </summary>
    private mon2kdbe.BFTableClass _auxTable;

    /// <summary>
    /// Opened only when IsActive is false and its file exists, so it can stay null after a
    /// successful OpenTables. LookupText reads from it.
    /// </summary>
    private mon2kdbe.BFTableClass _messageTable;

    /// <summary>
    /// Prefix that the table paths are built from by plain string concatenation, with no separator
    /// added here; IsDataMissing also passes it as a format argument.
    /// </summary>
    private string _basePath = string.Empty;

    /// <summary>
    /// Holds the last error message. Every public lookup sets it to empty first, and ReportError is
    /// the only other place that writes it, so an empty Code after a call means no error was
    /// reported.
    /// </summary>
    private string _code;
    public string Code() => _code;
    private void SetCode(string value) => _code = value;

    /// <summary>
    /// Fixed by the constructor and never changed afterwards; nearly every method branches on it to
    /// pick between the main/account tables and the aux/message tables.
    /// </summary>
    private bool _isActive;
    public bool IsActive() => _isActive;
    private void SetIsActive(bool value) => _isActive = value;

    private string _name;
    public string Name() => _name;
    private void SetName(string value) => _name = value;

    private string _email;
    public string Email() => _email;
    private void SetEmail(string value) => _email = value;

    /// <summary>
    /// In the IsActive false branch of ReadFields this value is also the numeric code passed to
    /// LookupText for each rank field.
    /// </summary>
    private int _attempts;
    public int Attempts() => _attempts;
    private void SetAttempts(int value) => _attempts = value;

    private string _title;
    public string Title() => _title;
    private void SetTitle(string value) => _title = value;

    /// <summary>
    /// When IsActive is true this holds XorEncode of the stored key field. XorEncode undoes itself,
    /// so after a FindById match it equals the caller's id again.
    /// </summary>
    private string _note;
    public string Note() => _note;
    private void SetNote(string value) => _note = value;

    /// <summary>
    /// Every Rank field from here on is written only by ResetFields and ReadFields. They read as
    /// Rank.None after a failed lookup and as Rank.Yes after the empty-table path.
    /// </summary>
    private Rank _level;
    public Rank Level() => _level;
    private void SetLevel(Rank value) => _level = value;

    private Rank _role;
    public Rank Role() => _role;
    private void SetRole(Rank value) => _role = value;

    private Rank _tier;
    public Rank Tier() => _tier;
    private void SetTier(Rank value) => _tier = value;

    private Rank _group;
    public Rank Group() => _group;
    private void SetGroup(Rank value) => _group = value;

    private bool _isLocked;
    public bool IsLocked() => _isLocked;
    private void SetIsLocked(bool value) => _isLocked = value;

    private bool _isExpired;
    public bool IsExpired() => _isExpired;
    private void SetIsExpired(bool value) => _isExpired = value;

    private Rank _status;
    public Rank Status() => _status;
    private void SetStatus(Rank value) => _status = value;

    private bool _isTrial;
    public bool IsTrial() => _isTrial;
    private void SetIsTrial(bool value) => _isTrial = value;

    private Rank _quota;
    public Rank Quota() => _quota;
    private void SetQuota(Rank value) => _quota = value;

    private Rank _seats;
    public Rank Seats() => _seats;
    private void SetSeats(Rank value) => _seats = value;

    private Rank _modules;
    public Rank Modules() => _modules;
    private void SetModules(Rank value) => _modules = value;

    private Rank _rights;
    public Rank Rights() => _rights;
    private void SetRights(Rank value) => _rights = value;

    private Rank _region;
    public Rank Region() => _region;
    private void SetRegion(Rank value) => _region = value;

    private Rank _channel;
    public Rank Channel() => _channel;
    private void SetChannel(Rank value) => _channel = value;

    private Rank _edition;
    public Rank Edition() => _edition;
    private void SetEdition(Rank value) => _edition = value;

    private Rank _platform;
    public Rank Platform() => _platform;
    private void SetPlatform(Rank value) => _platform = value;

    private Rank _version;
    public Rank Version() => _version;
    private void SetVersion(Rank value) => _version = value;

    private Rank _locale;
    public Rank Locale() => _locale;
    private void SetLocale(Rank value) => _locale = value;

    private Rank _term;
    public Rank Term() => _term;
    private void SetTerm(Rank value) => _term = value;

    /// <summary>
    /// The numbered features are not handled in numeric order. ReadFields and ResetFields set
    /// Feature13 and Feature14 next to Modules, and Feature15 after Feature12.
    /// </summary>
    private Rank _feature01;
    public Rank Feature01() => _feature01;
    private void SetFeature01(Rank value) => _feature01 = value;

    private Rank _feature02;
    public Rank Feature02() => _feature02;
    private void SetFeature02(Rank value) => _feature02 = value;

    private Rank _feature03;
    public Rank Feature03() => _feature03;
    private void SetFeature03(Rank value) => _feature03 = value;

    private Rank _feature04;
    public Rank Feature04() => _feature04;
    private void SetFeature04(Rank value) => _feature04 = value;

    private Rank _feature05;
    public Rank Feature05() => _feature05;
    private void SetFeature05(Rank value) => _feature05 = value;

    private Rank _feature06;
    public Rank Feature06() => _feature06;
    private void SetFeature06(Rank value) => _feature06 = value;

    private Rank _feature07;
    public Rank Feature07() => _feature07;
    private void SetFeature07(Rank value) => _feature07 = value;

    private Rank _feature08;
    public Rank Feature08() => _feature08;
    private void SetFeature08(Rank value) => _feature08 = value;

    private Rank _feature09;
    public Rank Feature09() => _feature09;
    private void SetFeature09(Rank value) => _feature09 = value;

    private Rank _feature10;
    public Rank Feature10() => _feature10;
    private void SetFeature10(Rank value) => _feature10 = value;

    private Rank _feature11;
    public Rank Feature11() => _feature11;
    private void SetFeature11(Rank value) => _feature11 = value;

    private Rank _feature12;
    public Rank Feature12() => _feature12;
    private void SetFeature12(Rank value) => _feature12 = value;

    private Rank _feature13;
    public Rank Feature13() => _feature13;
    private void SetFeature13(Rank value) => _feature13 = value;

    private Rank _feature14;
    public Rank Feature14() => _feature14;
    private void SetFeature14(Rank value) => _feature14 = value;

    private Rank _feature15;
    public Rank Feature15() => _feature15;
    private void SetFeature15(Rank value) => _feature15 = value;

    private Rank _feature16;
    public Rank Feature16() => _feature16;
    private void SetFeature16(Rank value) => _feature16 = value;

    private Rank _feature17;
    public Rank Feature17() => _feature17;
    private void SetFeature17(Rank value) => _feature17 = value;

    private Rank _feature18;
    public Rank Feature18() => _feature18;
    private void SetFeature18(Rank value) => _feature18 = value;

    private Rank _feature19;
    public Rank Feature19() => _feature19;
    private void SetFeature19(Rank value) => _feature19 = value;

    private Rank _feature20;
    public Rank Feature20() => _feature20;
    private void SetFeature20(Rank value) => _feature20 = value;

    /// <summary>
    /// Constructor de la clase.
    /// </summary>
    public LicenseStore(string basePath)
    {
        // Stored before IsDataMissing runs, because that check formats its path from _basePath.
        _basePath = basePath;
        // IsActive is true when the file that IsDataMissing checks is absent. This is the only
        // call to SetIsActive, so the table set chosen here lasts as long as the instance.
        SetIsActive(IsDataMissing());
    }

    /// <summary>
    /// Codifica el texto con XOR.
    /// </summary>
    public static string XorEncode(string text)
    {
        // Null and empty input both return this empty string.
        string result = string.Empty;

        if (string.IsNullOrEmpty(text))
        {
            return result;
        }

        // Position-dependent key: the first char is XORed with 22, the second with 23, and so on.
        // For example "AB" gives 65^22=87 'W' and 66^23=85 'U', so "WU". Running the result
        // through XorEncode again restores "AB".
        int key = 1;
        foreach (char ch in text)
        {
            // The XOR produces an int, and the cast back to char keeps it as one UTF-16 unit, so
            // the output has the same length as the input.
            result = result + (char)(ch ^ (key + 21));
            key++;
        }

        return result;
    }

    /// <summary>
    /// Loads the record for id. When IsActive is false and id is empty, it falls back to the record
    /// of the current Windows user through TryLoadUser; otherwise it looks the id up with FindById.
    /// Returns true when a record was copied or the table is empty; otherwise Code holds the
    /// reason.
    /// </summary>
    public bool ValidateUser(string id)
    {
        bool ws_res = false;

        // Cleared first so that a message left in Code comes from this call only.
        SetCode(string.Empty);

        // OpenTables has already called CloseTables on its failure paths; the call here just makes
        // sure nothing stays open before returning.
        if (!OpenTables())
        {
            CloseTables();
            return ws_res;
        }

        // An empty table counts as success. ResetFields(true) makes every rank Rank.Yes and every
        // flag true, and the text and count fields get fixed defaults. Note is not touched here,
        // so it keeps its earlier value.
        if (IsEmpty())
        {
            ResetFields(true);
            SetName(string.Empty);
            SetEmail(ResourceStrings.Get(-2067304323));
            SetAttempts(0);
            SetTitle(string.Empty);
            ws_res = true;
        }
        else
        {
            // Clears the ranks to Rank.None and the flags to false, so a lookup that fails part
            // way does not leave values from an earlier record.
            ResetFields(false);

            if (!IsActive() && string.IsNullOrEmpty(id))
            {
                bool found = false;
                // TryLoadUser opens the tables again, since OpenTables closes them first, and on
                // success it closes them itself; ReadFields has already copied its data into
                // fields, so nothing is lost when the tables close.
                if (!TryLoadUser(out found))
                {
                    return ws_res;
                }

                if (found)
                {
                    ws_res = true;
                }
                else
                {
                    // TryLoadUser returned true but found no matching user, so the not-found
                    // message is reported; the same resource key is used by FindById.
                    ReportError(ResourceStrings.Get(-2067304414));
                }
            }
            else if (FindById(id) && ReadFields())
            {
                ws_res = true;
            }
        }

        CloseTables();
        return ws_res;
    }

    /// <summary>
    /// Same flow as ValidateUser, but the record is found through FindByDate. The value is looked
    /// up with Seek on the index set in OpenTables and must match exactly one record.
    /// </summary>
    public bool ValidateKey(string date)
    {
        bool ws_res = false;

        SetCode(string.Empty);

        if (!OpenTables())
        {
            CloseTables();
            return ws_res;
        }

        if (IsEmpty())
        {
            ResetFields(true);
            SetName(string.Empty);
            SetEmail(ResourceStrings.Get(-2067304323));
            SetAttempts(0);
            SetTitle(string.Empty);
            ws_res = true;
        }
        else
        {
            ResetFields(false);

            // FindByDate reports a message in Code both when no record matches and when more than
            // one does.
            if (FindByDate(date) && ReadFields())
            {
                ws_res = true;
            }
        }

        CloseTables();
        return ws_res;
    }

    /// <summary>
    /// Returns false only when the tables cannot be opened or FindUserRecord fails; returns true
    /// with found=false when no user record matches. When IsActive is true it returns true at once
    /// with found=false and reads nothing.
    /// </summary>
    public bool TryLoadUser(out bool found)
    {
        bool ws_res = false;

        SetCode(string.Empty);
        found = false;

        // In active mode there is no per-user lookup, so this counts as success without a match.
        if (IsActive())
        {
            ws_res = true;
            return ws_res;
        }

        if (!OpenTables())
        {
            CloseTables();
            return ws_res;
        }

        if (IsEmpty())
        {
            ResetFields(true);
            SetName(string.Empty);
            SetEmail(ResourceStrings.Get(-2067304323));
            SetAttempts(0);
            SetTitle(string.Empty);
            // An empty table counts as found, so ValidateUser treats it as a success.
            found = true;
        }
        else
        {
            ResetFields(false);

            bool userFound = false;
            // FindUserRecord returns false only when it cannot set its index; a missing user still
            // comes back true with userFound=false.
            if (!FindUserRecord(out userFound))
            {
                return ws_res;
            }

            if (userFound)
            {
                if (!ReadFields())
                {
                    return ws_res;
                }

                found = true;
            }
        }

        // Closed only on the paths that reach this point.
        CloseTables();
        ws_res = true;
        return ws_res;
    }

    /// <summary>
    /// Loads the first record whose text field holds a line made of type followed by id; see
    /// ContainsEntry for the matching rule.
    /// </summary>
    public bool TryFindEntry(string type, string id)
    {
        bool ws_res = false;

        SetCode(string.Empty);

        if (!OpenTables())
        {
            CloseTables();
            return ws_res;
        }

        if (IsEmpty())
        {
            ResetFields(true);
            SetName(string.Empty);
            SetEmail(ResourceStrings.Get(-2067304323));
            SetAttempts(0);
            SetTitle(string.Empty);
            ws_res = true;
        }
        else
        {
            ResetFields(false);

            // The Find call has already checked the account table in active mode, so ReadFields
            // can read account-table fields from the matching row.
            if (FindByType(type, id) && ReadFields())
            {
                ws_res = true;
            }
        }

        CloseTables();
        return ws_res;
    }

    /// <summary>
    /// Failures are passed back only through Code; a later ReportError in the same call replaces
    /// the earlier message.
    /// </summary>
    private void ReportError(string message) => SetCode(message);

    /// <summary>
    /// Copia los datos del registro actual.
    /// </summary>
    private bool ReadFields()
    {
        // Two layouts. In active mode every value comes straight from _mainTable or _accountTable.
        // Otherwise the base values come from _auxTable and most ranks are resolved through
        // LookupText, using the Attempts value as the code.
        if (IsActive())
        {
            SetName(TableReader.GetText(_mainTable, ResourceStrings.Get(-2067304267)));
            SetEmail(TableReader.GetText(_mainTable, ResourceStrings.Get(-2067304316)));
            SetAttempts(TableReader.GetInt(_mainTable, ResourceStrings.Get(-2067304312)));
            SetTitle(TableReader.GetText(_mainTable, ResourceStrings.Get(-2067304289)));
            // The stored key field is passed through XorEncode; FindById compares XorEncode(id)
            // with this same field, so a match leaves Note equal to the id the caller passed.
            SetNote(XorEncode(TableReader.GetText(_mainTable, ResourceStrings.Get(-2067304096))));
            SetLevel(ToRank(TableReader.GetText(_mainTable, ResourceStrings.Get(-2067304079))));
            SetRole(ToRank(TableReader.GetText(_mainTable, ResourceStrings.Get(-2067304128))));
            SetTier(ToRank(TableReader.GetText(_mainTable, ResourceStrings.Get(-2067304097))));
            SetGroup(ToRank(TableReader.GetText(_mainTable, ResourceStrings.Get(-2067304160))));
            SetIsLocked(TableReader.GetBool(_mainTable, ResourceStrings.Get(-2067304129)));
            SetIsExpired(TableReader.GetBool(_mainTable, ResourceStrings.Get(-2067304178)));
            SetStatus(ToRank(TableReader.GetText(_mainTable, ResourceStrings.Get(-2067304163))));
            SetIsTrial(TableReader.GetBool(_mainTable, ResourceStrings.Get(-2067303956)));
            SetQuota(ToRank(TableReader.GetText(_mainTable, ResourceStrings.Get(-2067303938))));
            SetSeats(ToRank(TableReader.GetText(_mainTable, ResourceStrings.Get(-2067303987))));
            SetModules(ToRank(TableReader.GetText(_mainTable, ResourceStrings.Get(-2067303971))));
            SetFeature13(ToRank(TableReader.GetText(_mainTable, ResourceStrings.Get(-2067304017))));
            SetFeature14(ToRank(TableReader.GetText(_mainTable, ResourceStrings.Get(-2067304001))));
            SetRights(ToRank(TableReader.GetText(_mainTable, ResourceStrings.Get(-2067304064))));
            SetRegion(ToRank(TableReader.GetText(_mainTable, ResourceStrings.Get(-2067304033))));
            SetChannel(ToRank(TableReader.GetText(_mainTable, ResourceStrings.Get(-2067303826))));
            SetEdition(ToRank(TableReader.GetText(_mainTable, ResourceStrings.Get(-2067303811))));
            SetPlatform(ToRank(TableReader.GetText(_mainTable, ResourceStrings.Get(-2067303860))));
            SetVersion(ToRank(TableReader.GetText(_mainTable, ResourceStrings.Get(-2067303845))));
            SetLocale(ToRank(TableReader.GetText(_mainTable, ResourceStrings.Get(-2067303894))));
            // Term and several features come from _accountTable. They are valid only because
            // CheckAccount left that table on the row whose key matches the current main record.
            SetTerm(ToRank(TableReader.GetText(_accountTable, ResourceStrings.Get(-2067303879))));
            SetFeature01(ToRank(TableReader.GetText(_mainTable, ResourceStrings.Get(-2067303928))));
            SetFeature02(ToRank(TableReader.GetText(_accountTable, ResourceStrings.Get(-2067303705))));
            SetFeature03(ToRank(TableReader.GetText(_accountTable, ResourceStrings.Get(-2067303690))));
            SetFeature04(ToRank(TableReader.GetText(_mainTable, ResourceStrings.Get(-2067303739))));
            SetFeature05(ToRank(TableReader.GetText(_mainTable, ResourceStrings.Get(-2067303724))));
            SetFeature06(ToRank(TableReader.GetText(_mainTable, ResourceStrings.Get(-2067303773))));
            SetFeature07(ToRank(TableReader.GetText(_mainTable, ResourceStrings.Get(-2067303757))));
            SetFeature08(ToRank(TableReader.GetText(_accountTable, ResourceStrings.Get(-2067303802))));
            SetFeature09(ToRank(TableReader.GetText(_mainTable, ResourceStrings.Get(-2067303787))));
            SetFeature10(ToRank(TableReader.GetText(_mainTable, ResourceStrings.Get(-2067303579))));
            SetFeature11(ToRank(TableReader.GetText(_mainTable, ResourceStrings.Get(-2067303564))));
            SetFeature12(ToRank(TableReader.GetText(_mainTable, ResourceStrings.Get(-2067303613))));
            SetFeature15(ToRank(TableReader.GetText(_accountTable, ResourceStrings.Get(-2067303598))));
            SetFeature16(ToRank(TableReader.GetText(_mainTable, ResourceStrings.Get(-2067303646))));
            SetFeature17(ToRank(TableReader.GetText(_accountTable, ResourceStrings.Get(-2067303630))));
            SetFeature18(ToRank(TableReader.GetText(_accountTable, ResourceStrings.Get(-2067303678))));
            SetFeature19(ToRank(TableReader.GetText(_accountTable, ResourceStrings.Get(-2067303663))));
            SetFeature20(ToRank(TableReader.GetText(_accountTable, ResourceStrings.Get(-2067303453))));
        }
        else
        {
            // Name, Email, Title and Note use the same field keys as the active branch. Attempts
            // uses a different key here, and Note is copied without XorEncode.
            SetName(TableReader.GetText(_auxTable, ResourceStrings.Get(-2067304267)));
            SetEmail(TableReader.GetText(_auxTable, ResourceStrings.Get(-2067304316)));
            SetAttempts(TableReader.GetInt(_auxTable, ResourceStrings.Get(-2067303434)));
            SetTitle(TableReader.GetText(_auxTable, ResourceStrings.Get(-2067304289)));
            SetNote(TableReader.GetText(_auxTable, ResourceStrings.Get(-2067304096)));

            // Read back from the field just set. Every LookupText call below uses it together with
            // a type key to find a row in the message table.
            int code = Attempts();
            // If LookupText finds no row it returns the same resource string that ToRank turns
            // into Rank.Yes, so a missing message gives Rank.Yes and not Rank.None.
            SetLevel(ToRank(LookupText(code, ResourceStrings.Get(-2067303483))));
            SetRole(ToRank(LookupText(code, ResourceStrings.Get(-2067303458))));
            SetTier(ToRank(LookupText(code, ResourceStrings.Get(-2067304097))));
            SetGroup(ToRank(LookupText(code, ResourceStrings.Get(-2067303511))));
            // The three flags are read directly from _auxTable, not looked up.
            SetIsLocked(TableReader.GetBool(_auxTable, ResourceStrings.Get(-2067304129)));
            SetIsExpired(TableReader.GetBool(_auxTable, ResourceStrings.Get(-2067304178)));
            SetStatus(ToRank(LookupText(code, ResourceStrings.Get(-2067303492))));
            SetIsTrial(TableReader.GetBool(_auxTable, ResourceStrings.Get(-2067303956)));
            SetQuota(ToRank(LookupText(code, ResourceStrings.Get(-2067303530))));
            SetSeats(ToRank(LookupText(code, ResourceStrings.Get(-2067303987))));
            SetModules(ToRank(LookupText(code, ResourceStrings.Get(-2067303971))));
            SetFeature13(ToRank(LookupText(code, ResourceStrings.Get(-2067304017))));
            SetFeature14(ToRank(LookupText(code, ResourceStrings.Get(-2067304001))));
            SetRights(ToRank(LookupText(code, ResourceStrings.Get(-2067303327))));
            SetRegion(ToRank(LookupText(code, ResourceStrings.Get(-2067303300))));
            SetChannel(ToRank(LookupText(code, ResourceStrings.Get(-2067303343))));
            SetEdition(ToRank(LookupText(code, ResourceStrings.Get(-2067303370))));
            SetPlatform(ToRank(LookupText(code, ResourceStrings.Get(-2067303422))));
            SetVersion(ToRank(LookupText(code, ResourceStrings.Get(-2067303397))));
            SetLocale(ToRank(LookupText(code, ResourceStrings.Get(-2067303184))));
            SetTerm(ToRank(LookupText(code, ResourceStrings.Get(-2067303879))));
            SetFeature01(ToRank(LookupText(code, ResourceStrings.Get(-2067303220))));
            SetFeature02(ToRank(LookupText(code, ResourceStrings.Get(-2067303705))));
            SetFeature03(ToRank(LookupText(code, ResourceStrings.Get(-2067303690))));
            SetFeature04(ToRank(LookupText(code, ResourceStrings.Get(-2067303263))));
            SetFeature05(ToRank(LookupText(code, ResourceStrings.Get(-2067303239))));
            SetFeature06(ToRank(LookupText(code, ResourceStrings.Get(-2067303773))));
            SetFeature07(ToRank(LookupText(code, ResourceStrings.Get(-2067303757))));
            SetFeature08(ToRank(LookupText(code, ResourceStrings.Get(-2067303279))));
            SetFeature09(ToRank(LookupText(code, ResourceStrings.Get(-2067303787))));
            SetFeature10(ToRank(LookupText(code, ResourceStrings.Get(-2067303062))));
            SetFeature11(ToRank(LookupText(code, ResourceStrings.Get(-2067303089))));
            SetFeature12(ToRank(LookupText(code, ResourceStrings.Get(-2067303613))));
            SetFeature15(ToRank(LookupText(code, ResourceStrings.Get(-2067303598))));
            SetFeature16(ToRank(LookupText(code, ResourceStrings.Get(-2067303646))));
            SetFeature17(ToRank(LookupText(code, ResourceStrings.Get(-2067303630))));
            SetFeature18(ToRank(LookupText(code, ResourceStrings.Get(-2067303678))));
            SetFeature19(ToRank(LookupText(code, ResourceStrings.Get(-2067303663))));
            SetFeature20(ToRank(LookupText(code, ResourceStrings.Get(-2067303453))));
        }

        // Always true. Field reads are not checked, so callers rely on this only to chain after
        // the Find methods with &&.
        return true;
    }

    /// <summary>
    /// Busca el registro del usuario actual.
    /// </summary>
    private bool FindUserRecord(out bool found)
    {
        // Sets found to true only when Seek returns 7 on the current Windows user name and the
        // record's integer field is nonzero. Returns false only when the index cannot be set.
        bool ws_res = false;

        found = false;

        if (_auxTable.SetIndex(ResourceStrings.Get(-2067303079)) != 0)
        {
            // The message names the aux table path, built the same way OpenTables builds it.
            ReportError(string.Format(ResourceStrings.Get(-2067303124), (object)(_basePath + ResourceStrings.Get(-2067302945))));
            return ws_res;
        }

        // Environment.UserName is the account name of the running process, so the result depends
        // on which user runs the program.
        if (_auxTable.Seek(Environment.UserName) == 7)
        {
            if (TableReader.GetInt(_auxTable, ResourceStrings.Get(-2067303008)) != 0)
            {
                found = true;
            }
        }

        return true;
    }

    /// <summary>
    /// Busca el registro por su ID.
    /// </summary>
    private bool FindById(string id)
    {
        // Positions the active table on the record for id. Returns false with a message in Code
        // when the index fails, no record matches or, in active mode, CheckAccount finds no
        // account row.
        bool ws_res = false;

        if (IsActive())
        {
            // Switches _mainTable from the index set in OpenTables to the key-field index. This
            // lasts until the tables are closed, which the public callers do at the end of each
            // call.
            if (_mainTable.SetIndex(ResourceStrings.Get(-2067304096)) != 0)
            {
                ReportError(string.Format(ResourceStrings.Get(-2067303124), _basePath + ResourceStrings.Get(-2067302990)));
                return ws_res;
            }

            // The main table is compared with the encoded form of id, so the caller passes the id
            // in plain form.
            string ws_id = XorEncode(id);
            bool ws_encontro = false;

            // Linear scan from the first record. The do-while reads a record before testing EOF;
            // this is sound because every public caller has already ruled out an empty table with
            // IsEmpty.
            _mainTable.Top();
            do
            {
                if (ws_id == TableReader.GetText(_mainTable, ResourceStrings.Get(-2067304096)))
                {
                    ws_encontro = true;
                    break;
                }

                _mainTable.Next();
            }
            while (_mainTable.EOF == false);

            if (ws_encontro == true)
            {
                // Also moves _accountTable onto the matching row, which ReadFields needs later.
                if (CheckAccount() != true)
                {
                    return ws_res;
                }
            }
            else
            {
                ReportError(ResourceStrings.Get(-2067304414));
                return ws_res;
            }
        }
        else
        {
            if (_auxTable.SetIndex(ResourceStrings.Get(-2067304096)) != 0)
            {
                ReportError(string.Format(ResourceStrings.Get(-2067303124), _basePath + ResourceStrings.Get(-2067302945)));
                return ws_res;
            }

            // In aux mode the lookup is a direct Seek on the key-field index. The code treats a
            // result of 7 as a hit and reports not-found for any other value.
            int li_res = _auxTable.Seek(id);
            if (li_res != 7)
            {
                ReportError(ResourceStrings.Get(-2067304414));
                return ws_res;
            }
        }

        return true;
    }

    /// <summary>
    /// Busca el registro por su fecha.
    /// </summary>
    private bool FindByDate(string date)
    {
        // Needs exactly one record whose field, the one ReadFields copies into Email, equals date.
        // It seeks to the first match, walks forward while the field still equals date and fails
        // on a second match.
        bool ws_res = false;

        mon2kdbe.BFTableClass ws_tabla;
        if (IsActive())
        {
            ws_tabla = _mainTable;
        }
        else
        {
            ws_tabla = _auxTable;
        }

        // A value of 0 here means no match yet; the code relies on a matched record's RecNo being
        // nonzero.
        int wl_recno = 0;
        int li_res = ws_tabla.Seek(date);
        if (li_res == 7)
        {
            while (true)
            {
                // Seek only positions the table, so the field is compared again. The first row
                // that differs ends the run of equal values.
                if (TableReader.GetText(ws_tabla, ResourceStrings.Get(-2067304316)) == date)
                {
                    // A second equal row means the date is not unique; the message formatted with
                    // date is reported and the method fails.
                    if (wl_recno != 0)
                    {
                        ReportError(string.Format(ResourceStrings.Get(-2067303036), date));
                        return ws_res;
                    }

                    wl_recno = ws_tabla.RecNo;
                    // Moves past the match to check for a duplicate. Stopping at EOF keeps the
                    // next pass from reading past the last record.
                    ws_tabla.Next();
                    if (ws_tabla.EOF)
                    {
                        break;
                    }
                }
                else
                {
                    break;
                }
            }
        }

        if (wl_recno == 0)
        {
            ReportError(string.Format(ResourceStrings.Get(-2067302731), date));
        }
        else
        {
            // The duplicate check moved the cursor off the match, so Go returns to the remembered
            // record before ReadFields copies it.
            ws_tabla.Go(wl_recno);

            if (IsActive())
            {
                if (CheckAccount() != true)
                {
                    return ws_res;
                }
            }

            return true;
        }

        return ws_res;
    }

    /// <summary>
    /// Busca el registro por tipo e ID.
    /// </summary>
    private bool FindByType(string type, string id)
    {
        // Visits records from Top in table order until ContainsEntry matches the record's text
        // field (the one read as Title). In active mode it then confirms the account with
        // CheckAccount.
        bool ws_res = false;

        mon2kdbe.BFTableClass ws_tabla;
        if (IsActive())
        {
            ws_tabla = _mainTable;
        }
        else
        {
            ws_tabla = _auxTable;
        }

        string ws_datos = string.Empty;

        // The loop reads the current record before any EOF test; public callers run IsEmpty first,
        // so Top lands on a real record.
        ws_tabla.Top();
        while (true)
        {
            ws_datos = TableReader.GetText(ws_tabla, ResourceStrings.Get(-2067304289));
            if (ContainsEntry(type, id, ws_datos))
            {
                ws_res = true;
                break;
            }
            else
            {
                ws_tabla.Next();
                if (ws_tabla.EOF)
                {
                    break;
                }
            }
        }

        if (ws_res == true)
        {
            if (IsActive())
            {
                // CheckAccount has already written its own message to Code, so no other message is
                // added here.
                if (CheckAccount() != true)
                {
                    ws_res = false;
                }
            }
        }
        else
        {
            // Reported only when the scan reached EOF with no match; an account failure keeps
            // CheckAccount's message.
            ReportError(ResourceStrings.Get(-2067302594));
        }

        return ws_res;
    }

    /// <summary>
    /// Busca el tipo/id en las lineas de los datos.
    /// </summary>
    private bool ContainsEntry(string type, string id, string data)
    {
        // Splits data on Environment.NewLine and matches a row when it starts with type, ignoring
        // case, and the rest of the row equals id exactly. For example, type "ab", id "123" and
        // row "AB123" match, but row "AB1234" does not. An empty type matches only a row equal to
        // id.
        var ws_res = false;

        // Null or empty data never matches, even when type and id are empty.
        if (data == null || data == String.Empty)
        {
            return ws_res;
        }

        foreach (var row in data.Split(new string[] { Environment.NewLine }, StringSplitOptions.None))
        {
            // Only the prefix test ignores case; the id part uses ordinal, case-sensitive
            // equality. ToLower uses the current culture.
            if (row.ToLower().StartsWith(type.ToLower()) && row.Substring(type.Length) == id)
            {
                ws_res = true;
                break;
            }
        }

        return ws_res;
    }

    /// <summary>
    /// Scans _accountTable from Top for a row whose key field equals the current main record's key
    /// field, and leaves that table on the match. On failure it puts a message built from the main
    /// record's integer field into Code.
    /// </summary>
    private bool CheckAccount()
    {
        bool ws_res = false;

        // The do-while reads a row before testing EOF.
        _accountTable.Top();
        do
        {
            if (TableReader.GetText(_accountTable, ResourceStrings.Get(-2067304096)) == TableReader.GetText(_mainTable, ResourceStrings.Get(-2067304096)))
            {
                ws_res = true;
                break;
            }

            _accountTable.Next();
        }
        while (!_accountTable.EOF);

        if (ws_res == false)
        {
            // Same field that ReadFields copies into Attempts in active mode.
            int li_res = TableReader.GetInt(_mainTable, ResourceStrings.Get(-2067304312));
            ReportError(string.Format(ResourceStrings.Get(-2067302477), li_res.ToString()));
        }

        return ws_res;
    }

    /// <summary>
    /// Verifica la existencia del archivo de datos.
    /// </summary>
    private bool IsDataMissing()
    {
        // Returns true when the file is absent, which the constructor stores as IsActive. The path
        // comes from a format string with _basePath as its argument.
        return !(File.Exists(string.Format(ResourceStrings.Get(-2067302344), _basePath)));
    }

    /// <summary>
    /// Indica si la tabla no tiene registros.
    /// </summary>
    private bool IsEmpty()
    {
        // Checks only the table for the current mode; the account and message tables are not
        // counted.
        bool ws_res = false;

        if (IsActive())
        {
            if (_mainTable.RecCount < 1)
            {
                ws_res = true;
            }
        }
        else
        {
            if (_auxTable.RecCount < 1)
            {
                ws_res = true;
            }
        }

        return ws_res;
    }

    /// <summary>
    /// Abre las tablas.
    /// </summary>
    private bool OpenTables()
    {
        // Opens the table set for the current IsActive mode and sets the index that FindByDate
        // seeks on. Returns false with a message in Code on the first failure, after closing
        // anything already opened.
        bool ws_res = false;

        string ws_path;

        // Starts from a clean state, so calling OpenTables while tables are open, as TryLoadUser
        // does inside ValidateUser, reopens them instead of keeping the old objects.
        CloseTables();

        if (IsActive())
        {
            _mainTable = new mon2kdbe.BFTableClass();
            ws_path = _basePath + ResourceStrings.Get(-2067302990);
            if (_mainTable.Open(ws_path) != 0)
            {
                ReportError(string.Format(ResourceStrings.Get(-2067302382), ws_path));
                // Set to null before CloseTables so that Close is not called on a table whose Open
                // failed.
                _mainTable = null;
                CloseTables();
                return ws_res;
            }

            // Same field key that FindByDate compares against, so its Seek uses this index.
            if (_mainTable.SetIndex(ResourceStrings.Get(-2067304316)) != 0)
            {
                ReportError(string.Format(ResourceStrings.Get(-2067303124), ws_path));
                CloseTables();
                return ws_res;
            }

            _accountTable = new mon2kdbe.BFTableClass();
            ws_path = _basePath + ResourceStrings.Get(-2067302221);
            if (_accountTable.Open(ws_path) != 0)
            {
                ReportError(string.Format(ResourceStrings.Get(-2067302382), ws_path));
                _accountTable = null;
                CloseTables();
                return ws_res;
            }
        }
        else
        {
            _auxTable = new mon2kdbe.BFTableClass();
            ws_path = _basePath + ResourceStrings.Get(-2067302945);
            if (_auxTable.Open(ws_path) != 0)
            {
                ReportError(string.Format(ResourceStrings.Get(-2067302382), ws_path));
                _auxTable = null;
                CloseTables();
                return ws_res;
            }

            if (_auxTable.SetIndex(ResourceStrings.Get(-2067304316)) != 0)
            {
                ReportError(string.Format(ResourceStrings.Get(-2067303124), ws_path));
                CloseTables();
                return ws_res;
            }

            // The message table is optional: it is opened only when the file at this path plus a
            // suffix exists. When it is missing, _messageTable stays null and OpenTables still
            // succeeds.
            ws_path = _basePath + ResourceStrings.Get(-2067302268);
            // Open takes the path without the suffix, while the existence check adds one.
            if (File.Exists(ws_path + ResourceStrings.Get(-2067302250)) == true)
            {
                _messageTable = new mon2kdbe.BFTableClass();
                if (_messageTable.Open(ws_path) != 0)
                {
                    ReportError(string.Format(ResourceStrings.Get(-2067302382), ws_path));
                    _messageTable = null;
                    CloseTables();
                    return ws_res;
                }

                // Sets the index that LookupText's MultiSeek2 works against.
                if (_messageTable.SetIndex(ResourceStrings.Get(-2067302245)) != 0)
                {
                    ReportError(string.Format(ResourceStrings.Get(-2067303124), ws_path));
                    CloseTables();
                    return ws_res;
                }
            }
        }

        ws_res = true;

        return ws_res;
    }

    /// <summary>
    /// Cierra las bases.
    /// </summary>
    private void CloseTables()
    {
        // Each table is closed on its own and errors from Close are ignored, so one failing table
        // does not stop the others from being released. Each field ends up null, so repeated calls
        // do nothing more.
        if (_mainTable != null)
        {
            try
            {
                _mainTable.Close();
            }
            catch { }

            _mainTable = null;
        }

        if (_accountTable != null)
        {
            try
            {
                _accountTable.Close();
            }
            catch { }

            _accountTable = null;
        }

        if (_auxTable != null)
        {
            try
            {
                _auxTable.Close();
            }
            catch { }

            _auxTable = null;
        }

        if (_messageTable != null)
        {
            try
            {
                _messageTable.Close();
            }
            catch { }

            _messageTable = null;
        }
    }

    /// <summary>
    /// Recupera el texto del codigo.
    /// </summary>
    private string LookupText(int code, string type)
    {
        // Returns this default when no row matches. It is the same resource string that ToRank
        // maps to Rank.Yes.
        string ws_res = ResourceStrings.Get(-2067302030);

        // Uses _messageTable directly, so it expects OpenTables to have opened that table. Only
        // the IsActive false branch of ReadFields calls it.
        int ws_seek = _messageTable.MultiSeek2(code, type);
        if (ws_seek == 7)
        {
            ws_res = TableReader.GetText(_messageTable, ResourceStrings.Get(-2067302022));
        }

        return ws_res;
    }

    /// <summary>
    /// Rellena los datos por no encontrado.
    /// </summary>
    private void ResetFields(bool isNew)
    {
        // isNew=true is used for an empty table: ranks become Rank.Yes and flags true. isNew=false
        // is used before a lookup: ranks become Rank.None and flags false. Name, Email, Attempts,
        // Title and Note are not touched.
        Rank ws_nodatos;

        if (isNew == true)
        {
            ws_nodatos = Rank.Yes;
        }
        else
        {
            ws_nodatos = Rank.None;
        }

        SetLevel(ws_nodatos);
        SetRole(ws_nodatos);
        SetTier(ws_nodatos);
        // The three flags take isNew directly, not the Rank value.
        SetIsLocked(isNew);
        SetIsExpired(isNew);
        SetStatus(ws_nodatos);

        SetGroup(ws_nodatos);
        SetIsTrial(isNew);

        SetQuota(ws_nodatos);
        SetSeats(ws_nodatos);
        SetModules(ws_nodatos);
        SetFeature13(ws_nodatos);
        SetFeature14(ws_nodatos);

        SetRights(ws_nodatos);
        SetRegion(ws_nodatos);
        SetChannel(ws_nodatos);
        SetEdition(ws_nodatos);
        SetPlatform(ws_nodatos);
        SetVersion(ws_nodatos);
        SetLocale(ws_nodatos);
        SetTerm(ws_nodatos);
        SetFeature01(ws_nodatos);
        SetFeature02(ws_nodatos);
        SetFeature03(ws_nodatos);
        SetFeature04(ws_nodatos);
        SetFeature05(ws_nodatos);
        SetFeature06(ws_nodatos);
        SetFeature07(ws_nodatos);
        SetFeature08(ws_nodatos);
        SetFeature09(ws_nodatos);
        SetFeature10(ws_nodatos);
        SetFeature11(ws_nodatos);
        SetFeature12(ws_nodatos);
        SetFeature15(ws_nodatos);
        SetFeature16(ws_nodatos);
        SetFeature17(ws_nodatos);
        SetFeature18(ws_nodatos);
        SetFeature19(ws_nodatos);
        SetFeature20(ws_nodatos);
    }

    /// <summary>
    /// Retorna el nivel de respuesta (si/no).
    /// </summary>
    private Rank ToRank(string value)
    {
        // Exact, case-sensitive comparison with two resource strings. The first gives Rank.Yes,
        // the second Rank.No, and anything else, including null or empty, gives Rank.None.
        Rank ws_yesno = Rank.None;

        if (value == ResourceStrings.Get(-2067302030))
        {
            ws_yesno = Rank.Yes;
        }
        else if (value == ResourceStrings.Get(-2067302068))
        {
            ws_yesno = Rank.No;
        }

        return ws_yesno;
    }
}
