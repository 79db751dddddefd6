/*
 * Forwards each call of the abstract sound interface straight into the native dnsound library
 * through platform invoke, and returns the native result unchanged, so every status code, count,
 * volume and flag comes from the library alone. The class holds no state: the constructor is empty
 * and every override except the debug log one is a one-line forward. Any rule on call order, such
 * as initialising before loading or loading before playing, is therefore whatever the native side
 * enforces. Each table setup call passes a null data pointer with size zero, so tables reach the
 * library here only through file paths.
 */
using UnityEngine;

// メソッド仕様はDNSound.hxを参照
public class DNSound_mac : DNSound_abstract
{
	// DLLのインポート宣言
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_InitSystem( int tableId, string tableFilePath, System.IntPtr tableData, int tableDataSize, string soundPath );
    /// <summary>
    /// Both init imports take a table file path and also a raw table buffer with its byte size. The
    /// wrappers further down always pass IntPtr.Zero and 0 for that pair. No CharSet or
    /// CallingConvention is given, so these signatures rely on the platform invoke defaults, and
    /// each must match its native export exactly because the runtime cannot check it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_InitSystemOption( int tableId, string tableFilePath, System.IntPtr tableData, int tableDataSize, string soundPath, string downloadPath );
    /// <summary>
    /// None of these declarations sets SetLastError, so Marshal.GetLastWin32Error carries nothing
    /// useful after a call. The returned int is the only result a caller gets.
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_End();
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_GetSystemStatus();
    /// <summary>
    /// Suspend and Resume take no arguments, so whatever they pause or restart is chosen by the
    /// library. This class adds nothing between the two calls.
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_Suspend();

    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_Resume();
    /// <summary>
    /// AddTable, UpdateTable and ReloadTable each take a loadInfoId. Each has a matching
    /// Get...Status import that takes the same id back, so a request can be checked later by the id
    /// the caller chose when starting it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_AddTable( int tableId, string tableFilePath, System.IntPtr tableData, int tableDataSize, string soundPath, int loadInfoId, bool isSDCard );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_GetAddTableStatus( int loadInfoId );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_UpdateTable( string tableFilePath, System.IntPtr tableData, int tableDataSize, int loadInfoId, bool isSDCard );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_GetUpdateTableStatus( int loadInfoId );
    /// <summary>
    /// In ReloadTable, loadInfoId comes first. In AddTable it comes after soundPath. Anyone editing
    /// these signatures must keep each order as declared, because an argument swap between two ints
    /// cannot be caught at compile time.
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_ReloadTable( int loadInfoId, int tableId, string tableFilePath, System.IntPtr tableData, int tableDataSize, string soundPath, string downloadPath );
    
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_GetReloadTableStatus( int loadInfoId );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_RemoveAddTable();
    /// <summary>
    /// Label, stage and table operations each come in an id form and, for labels and stages, a
    /// WithName form. The name forms send the string to the library and leave the lookup to it,
    /// with no id resolution in C#.
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_LoadLabel( int labelId );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_LoadLabelWithName( string labelName );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_UnloadLabel( int labelId );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_UnloadLabelWithName( string labelName );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_LoadAll();
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_UnloadAll();
    /// <summary>
    /// The bool results also use the default 4-byte marshaling. The native function must return an
    /// int-sized value, or the upper bytes read back are undefined.
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern bool DNSound_IsLoadedLabel( int labelId );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern bool DNSound_IsLoadedLabelWithName( string labelName );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_GetLoadWaitLabelNum();
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_LoadStage( int stageId );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_LoadStageWithName( string stageName );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_UnloadStage( int stageId );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_UnloadStageWithName( string stageName );
    /// <summary>
    /// LoadStreamLabel, LoadStaticMemoryLabel and CleanCache take no arguments. Which labels or
    /// memory they cover is decided entirely by the library.
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_LoadStreamLabel();
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_LoadStaticMemoryLabel();
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_CleanCache();
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_LoadTable( int tableId );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_UnloadTable( int tableId );
    /// <summary>
    /// Play takes fadeTime and volume as plain ints, and this class neither checks nor scales them.
    /// Their units and ranges are the library's.
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_Play( int labelId, int fadeTime, int volume, bool duckingTrigger, bool resetPosition );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_PlayWithName( string labelName, int fadeTime, int volume, bool duckingTrigger, bool resetPosition );
    /// <summary>
    /// PlayOption adds three pan values and three pitch values in the fixed order start, target,
    /// move time. Both the id and the name variants must keep this order in step with the native
    /// export.
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_PlayOption( int labelId, int fadeTime, int volume, int pan, int panTo, int movePanTime, int pitch, int pitchTo, int movePitchTime, bool duckingTrigger, bool resetPosition );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_PlayOptionWithName( string labelName, int fadeTime, int volume, int pan, int panTo, int movePanTime, int pitch, int pitchTo, int movePitchTime, bool duckingTrigger, bool resetPosition );

    /// <summary>
    /// DuckingEnd takes a label and a fade time. It pairs with the duckingTrigger flag passed to
    /// the Play imports.
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_DuckingEnd( int labelId, int fadeTime );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_DuckingEndWithName( string labelName, int fadeTime );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_ResetPlayStartPosition( int labelId );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_ResetPlayStartPositionWithName( string labelName );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_ResetAllPlayStartPosition();

    /// <summary>
    /// Stop, OnPause and OffPause each come in the same set of scopes: one instance, a label, a
    /// category or a master, each by id or name, plus an All form. Every form takes a fadeTime.
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_Stop( int instanceId, int fadeTime );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_StopLabel( int labelId, int fadeTime );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_StopLabelWithName( string labelName, int fadeTime );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_StopCategory( int categoryId, int fadeTime );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_StopCategoryWithName( string categoryName, int fadeTime );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_StopMaster( int masterId, int fadeTime );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_StopMasterWithName( string masterName, int fadeTime );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_StopAll( int fadeTime );

    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_OnPause( int instanceId, int fadeTime );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_OnPauseLabel( int labelId, int fadeTime );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_OnPauseLabelWithName( string labelName, int fadeTime );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_OnPauseCategory( int categoryId, int fadeTime );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_OnPauseCategoryWithName( string categoryName, int fadeTime );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_OnPauseMaster( int masterId, int fadeTime );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_OnPauseMasterWithName( string masterName, int fadeTime );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_OnPauseAll( int fadeTime );

    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_OffPause( int instanceId, int fadeTime );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_OffPauseLabel( int labelId, int fadeTime );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_OffPauseLabelWithName( string labelName, int fadeTime );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_OffPauseCategory( int categoryId, int fadeTime );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_OffPauseCategoryWithName( string categoryName, int fadeTime );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_OffPauseMaster( int masterId, int fadeTime );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_OffPauseMasterWithName( string masterName, int fadeTime );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_OffPauseAll( int fadeTime );

    /// <summary>
    /// IsPlaying returns a bool, while GetInstanceStatus returns the raw int status for the same
    /// instance id.
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern bool DNSound_IsPlaying( int instanceId );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_GetInstanceStatus( int instanceId );
    /// <summary>
    /// Every volume, pan and pitch setter takes a moveTime as its last argument. The matching
    /// getters take only the id or name.
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("dnsound")]
	static extern int DNSound_SetInstanceVolume( int instanceId, int volume, int moveTime );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_SetLabelVolume( int labelId, int volume, int moveTime );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_SetLabelVolumeWithName( string labelName, int volume, int moveTime );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_GetLabelVolume( int labelId );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_GetLabelVolumeWithName( string labelName );
	[System.Runtime.InteropServices.DllImport ("dnsound")]
	static extern int DNSound_SetCategoryVolume( int categoryId, int volume, int moveTime );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_SetCategoryVolumeWithName( string categoryName, int volume, int moveTime );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_GetCategoryVolume( int categoryId );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_GetCategoryVolumeWithName( string categoryName );
	[System.Runtime.InteropServices.DllImport ("dnsound")]
	static extern int DNSound_SetMasterVolume( int masterId, int volume, int moveTime );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_SetMasterVolumeWithName( string masterName, int volume, int moveTime );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_GetMasterVolume( int masterId );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_GetMasterVolumeWithName( string masterName );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_SetInstancePan( int instanceId, int pan, int moveTime );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_GetInstancePan( int instanceId );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_SetInstancePitch( int instanceId, int pitch, int moveTime );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_GetInstancePitch( int instanceId );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_GetLabelNum();
    /// <summary>
    /// The name getters return string, so the default marshaler builds a managed string from the
    /// returned native character pointer on each call.
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern string DNSound_GetLabelName( int labelId );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_GetCategoryNum();
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern string DNSound_GetCategoryName( int categoryId );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_GetMasterNum();
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern string DNSound_GetMasterName( int masterId );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_GetStageNum();
    /// <summary>
    /// Cache and normal memory sizes come back as int, so any value above int.MaxValue cannot be
    /// shown through these imports.
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_GetCacheMemSize();
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern int DNSound_GetNormalMemSize();
    
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern bool DNSound_IsExistLabelFile( int labelId );
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern bool DNSound_IsExistLabelFileWithName( string labelName );

    /// <summary>
    /// The two queries about other audio take no arguments. Their answers come only from the
    /// library.
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern bool DNSound_IsOtherAudioPlaying();
    [System.Runtime.InteropServices.DllImport ("dnsound")]
    static extern bool DNSound_IsOtherApplicationPlaying();
    
	/// <summary>
	/// The constructor has no fields to set up, so creating an instance touches nothing in the
	/// library. The native side is first reached by whichever wrapper is called first.
	/// </summary>
	public DNSound_mac()
	{
	}
	
    /// <summary>
    /// システム関数
    /// </summary>
    public override void OutputDebugLog( string path, bool addCreateTime )
	{
		//サポートされていない。
	}
	
    /// <summary>
    /// システム関数
    /// </summary>
    public override int InitSystem( int tableId, string tableFilePath, string soundPath )
	{
		// Sends IntPtr.Zero with size 0 for the table buffer, leaving tableFilePath as the only
		// source of the table. If a buffer is ever passed here, the pointer and the size must
		// describe the same memory.
		return DNSound_InitSystem( tableId, tableFilePath, System.IntPtr.Zero, 0, soundPath );
	}

    /// <summary>
    /// システム関数
    /// </summary>
    public override int InitSystemOption( int tableId, string tableFilePath, string soundPath, string downloadPath )
	{
		// Same as InitSystem, except that downloadPath is passed through as an extra string. The
		// table buffer pair is again null and zero.
		return DNSound_InitSystemOption( tableId, tableFilePath, System.IntPtr.Zero, 0, soundPath, downloadPath );
	}

	public override int End()
	{
		// End's result is returned as-is. Nothing in this class is reset, because it holds
		// nothing.
		return DNSound_End();
	}
	
	public override int GetSystemStatus()
	{
		// The status int is not interpreted here. Callers compare it against the values the
		// library defines.
		return DNSound_GetSystemStatus();	
	}
	
	public override int Suspend()
	{
		// This is a direct forward. The trailing whitespace after the call has no effect.
		return DNSound_Suspend();
	}

	public override int Resume()
	{
		return DNSound_Resume();
	}

    public override int AddTable( int tableId, string tableFilePath, string soundPath, int loadInfoId, bool isSDCard )
	{
		// The arguments are reordered only by the inserted buffer pair. For example, AddTable(2,
		// path, sound, 5, false) reaches the native call as (2, path, IntPtr.Zero, 0, sound, 5,
		// false), and GetAddTableStatus(5) is then the matching query.
		return DNSound_AddTable( tableId, tableFilePath, System.IntPtr.Zero, 0, soundPath, loadInfoId, isSDCard );
	}

    public override int GetAddTableStatus( int loadInfoId )
	{
		// Returns the native status for whichever request was started under this loadInfoId. An id
		// never used is passed through just the same.
		return DNSound_GetAddTableStatus( loadInfoId );
	}

    public override int UpdateTable( string tableFilePath, int loadInfoId, bool isSDCard  )
	{
		// UpdateTable has no tableId or soundPath. Only the file path, the null buffer pair, the
		// id and the isSDCard flag are sent.
		return DNSound_UpdateTable( tableFilePath, System.IntPtr.Zero, 0, loadInfoId, isSDCard );
	}

    public override int GetUpdateTableStatus( int loadInfoId )
	{
		return DNSound_GetUpdateTableStatus( loadInfoId );
	}

    public override int ReloadTable( int loadInfoId, int tableId, string tableFilePath, string soundPath, string downloadPath )
	{
		// The null buffer pair sits between tableFilePath and soundPath, matching the import's
		// order. For example, ReloadTable(7, 1, path, sound, dl) becomes (7, 1, path, IntPtr.Zero,
		// 0, sound, dl).
		return DNSound_ReloadTable( loadInfoId, tableId, tableFilePath, System.IntPtr.Zero, 0, soundPath, downloadPath );
	}

    public override int GetReloadTableStatus( int loadInfoId )
	{
		return DNSound_GetReloadTableStatus( loadInfoId );
	}

	public override int RemoveAddTable()
	{
		// Takes no id, so it cannot target a single added table from here.
		return DNSound_RemoveAddTable();
	}

    public override int LoadLabel(int labelId)
	{
		return DNSound_LoadLabel( labelId );
	}

    public override int LoadLabelWithName(string labelName)
    {
        // The name goes to the library unchanged. A null or unknown name is handled by the native
        // side, not checked here.
        return DNSound_LoadLabelWithName( labelName );
    }

    public override int UnloadLabel(int labelId)
	{
		return DNSound_UnloadLabel( labelId );
	}

    public override int UnloadLabelWithName(string name)
    {
        // The parameter is called name rather than labelName, but it is forwarded the same way as
        // in the other WithName wrappers.
        return DNSound_UnloadLabelWithName( name );
    }

    public override int LoadAll()
	{
		// LoadAll and UnloadAll take no arguments and return the native int unchanged.
		return DNSound_LoadAll();
	}

	public override int UnloadAll()
	{
		return DNSound_UnloadAll();
	}

    public override bool IsLoadedLabel(int labelId)
	{
		// This is a load-state check for one label id. The result comes straight from the
		// library's 4-byte bool.
		return DNSound_IsLoadedLabel( labelId );
	}

    public override bool IsLoadedLabelWithName(string labelName)
    {
        return DNSound_IsLoadedLabelWithName( labelName );
    }

	public override int GetLoadWaitLabelNum()
	{
		// Returns the library's own count of labels waiting to load. No counting happens in C#.
		return DNSound_GetLoadWaitLabelNum();
	}

    public override int LoadStage(int stageId)
	{
		// Stage load and unload take either an id or a name. Both forms are forwarded without any
		// validation.
		return DNSound_LoadStage( stageId );
	}

    public override int LoadStageWithName(string stageName)
    {
        return DNSound_LoadStageWithName( stageName );
    }

    public override int UnloadStage(int stageId)
	{
		return DNSound_UnloadStage( stageId );
	}

    public override int UnloadStageWithName(string stageName)
    {
        return DNSound_UnloadStageWithName( stageName );
    }

	public override int LoadStreamLabel()
	{
		// Forwards with no arguments. What counts as a stream label is defined by the library.
		return DNSound_LoadStreamLabel();
	}

	public override int LoadStaticMemoryLabel()
	{
		return DNSound_LoadStaticMemoryLabel();
	}

	public override int CleanCache()
	{
		// Forwards with no arguments and returns the native int.
		return DNSound_CleanCache();
	}

    public override int LoadTable(int tableId)
	{
		// LoadTable and UnloadTable take only a table id. The paths and buffers given to the init
		// or add calls are not sent again.
		return DNSound_LoadTable( tableId );
	}

    public override int UnloadTable(int tableId)
	{
		return DNSound_UnloadTable( tableId );
	}
	
    public override int Play( int labelId, int fadeTime, int volume, bool duckingTrigger, bool resetPosition )
	{
		// All five arguments are forwarded in declaration order. Whatever int the library returns
		// for the new sound comes back untouched.
		return DNSound_Play( labelId, fadeTime, volume, duckingTrigger, resetPosition );
	}

    public override int PlayWithName( string labelName, int fadeTime, int volume, bool duckingTrigger, bool resetPosition )
    {
        return DNSound_PlayWithName( labelName, fadeTime, volume, duckingTrigger, resetPosition );
    }

    public override int PlayOption( int labelId, int fadeTime, int volume, int pan, int panTo, int movePanTime, int pitch, int pitchTo, int movePitchTime, bool duckingTrigger, bool resetPosition )
    {
        // Eleven arguments are forwarded in the same order as declared. For example, pan 0 to
        // panTo 100 over movePanTime 500 reaches the library as exactly those three ints.
        return DNSound_PlayOption( labelId, fadeTime, volume, pan, panTo, movePanTime, pitch, pitchTo, movePitchTime, duckingTrigger, resetPosition );
    }

    public override int PlayOptionWithName( string labelName, int fadeTime, int volume, int pan, int panTo, int movePanTime, int pitch, int pitchTo, int movePitchTime, bool duckingTrigger, bool resetPosition )
    {
        // Same argument order as PlayOption, with the label given as a string instead of an id.
        return DNSound_PlayOptionWithName( labelName, fadeTime, volume, pan, panTo, movePanTime, pitch, pitchTo, movePitchTime, duckingTrigger, resetPosition );
    }

    public override int DuckingEnd( int labelId, int fadeTime )
    {
        // Ends ducking for the given label over fadeTime. This wrapper adds no timing or state.
        return DNSound_DuckingEnd( labelId, fadeTime );
    }

    public override int DuckingEndWithName( string labelName, int fadeTime )
    {
        return DNSound_DuckingEndWithName( labelName, fadeTime );
    }

    public override int ResetPlayStartPosition( int labelId )
    {
        // Takes only a label id. The reset applies to whatever start position the library keeps
        // for that label.
        return DNSound_ResetPlayStartPosition( labelId );
    }

    public override int ResetPlayStartPositionWithName( string labelName )
    {
        return DNSound_ResetPlayStartPositionWithName( labelName );
    }

    public override int ResetAllPlayStartPosition()
    {
		// Takes no arguments and covers every label the library tracks.
		return DNSound_ResetAllPlayStartPosition();
    }

    public override int Stop( int instanceId, int fadeTime )
	{
		// The instance id is passed as given. A stale or unknown id is left to the library to
		// report.
		return DNSound_Stop( instanceId, fadeTime );
	}
	
    public override int StopLabel(int labelId, int fadeTime)
	{
		// This is the label-wide counterpart of Stop, with the same fadeTime argument.
		return DNSound_StopLabel(labelId, fadeTime);
	}

    public override int StopLabelWithName(string labelName,int fadeTime)
    {
        return DNSound_StopLabelWithName(labelName, fadeTime);
    }

    public override int StopCategory(int categoryId, int fadeTime)
	{
		// This is the category-wide counterpart of Stop, taking an id.
		return DNSound_StopCategory(categoryId, fadeTime);
	}

    public override int StopCategoryWithName(string categoryName, int fadeTime)
    {
        return DNSound_StopCategoryWithName(categoryName, fadeTime);
    }

    public override int StopMaster(int masterId, int fadeTime)
	{
		return DNSound_StopMaster(masterId, fadeTime);
	}
    /// <summary>
    /// The name form of StopMaster. The string goes to the library unchanged.
    /// </summary>
    public override int StopMasterWithName(string masterName, int fadeTime)
	{
        return DNSound_StopMasterWithName(masterName, fadeTime);
	}


	public override int StopAll( int fadeTime )
	{
		// Only fadeTime is sent, so the scope of "all" is decided by the library.
		return DNSound_StopAll( fadeTime );
	}
	
    public override int OnPause( int instanceId, int fadeTime )
    {
		// OnPause mirrors Stop's scopes and arguments. OffPause further down is its counterpart,
		// with the same argument shapes.
		return DNSound_OnPause( instanceId, fadeTime );
    }

    public override int OnPauseLabel(int labelId, int fadeTime)
	{
		return DNSound_OnPauseLabel(labelId, fadeTime);
	}

    public override int OnPauseLabelWithName(string labelName, int fadeTime)
    {
        return DNSound_OnPauseLabelWithName(labelName, fadeTime);
    }

    public override int OnPauseCategory(int categoryId, int fadeTime)
	{
		return DNSound_OnPauseCategory(categoryId, fadeTime);
	}

    public override int OnPauseCategoryWithName(string categoryName, int fadeTime)
    {
        return DNSound_OnPauseCategoryWithName(categoryName, fadeTime);
    }

    public override int OnPauseMaster(int masterId, int fadeTime)
	{
		return DNSound_OnPauseMaster(masterId, fadeTime);
	}

    public override int OnPauseMasterWithName(string masterName, int fadeTime)
    {
        return DNSound_OnPauseMasterWithName(masterName, fadeTime);
    }

    public override int OnPauseAll( int fadeTime )
	{
		// The pause-all call takes only fadeTime, like StopAll.
		return DNSound_OnPauseAll( fadeTime );
	}

    public override int OffPause( int instanceId, int fadeTime )
	{
		// OffPause forwards the same instance id and fadeTime as OnPause would take.
		return DNSound_OffPause( instanceId, fadeTime );
	}

    public override int OffPauseLabel(int labelId, int fadeTime)
	{
		return DNSound_OffPauseLabel(labelId, fadeTime);
	}

    public override int OffPauseLabelWithName(string labelName, int fadeTime)
    {
        return DNSound_OffPauseLabelWithName(labelName, fadeTime);
    }

    public override int OffPauseCategory(int categoryId, int fadeTime)
	{
		return DNSound_OffPauseCategory(categoryId, fadeTime);
	}

    public override int OffPauseCategoryWithName(string categoryName, int fadeTime)
    {
        return DNSound_OffPauseCategoryWithName(categoryName, fadeTime);
    }

    public override int OffPauseMaster(int masterId, int fadeTime)
	{
		return DNSound_OffPauseMaster(masterId, fadeTime);
	}

    public override int OffPauseMasterWithName(string masterName, int fadeTime)
    {
        return DNSound_OffPauseMasterWithName(masterName, fadeTime);
    }

    public override int OffPauseAll( int fadeTime )
	{
		// The resume-all call takes only fadeTime.
		return DNSound_OffPauseAll( fadeTime );
	}

    public override bool IsPlaying( int instanceId )
	{
		// Returns the native playing flag for one instance, with no caching in C#.
		return DNSound_IsPlaying( instanceId );
	}

    public override int GetInstanceStatus( int instanceId )
	{
		// Returns the raw status int for one instance. Its meaning is defined by the library.
		return DNSound_GetInstanceStatus( instanceId );
	}
	
	public override int SetInstanceVolume( int instanceId, int volume, int moveTime )
	{
		// moveTime is forwarded as given, so 0 or negative values are left to the library to
		// interpret.
		return DNSound_SetInstanceVolume( instanceId, volume, moveTime );
	}
	
    public override int SetLabelVolume(int labelId, int volume, int moveTime)
    {
        return DNSound_SetLabelVolume( labelId, volume, moveTime );
    }

    public override int SetLabelVolumeWithName(string labelName, int volume, int moveTime)
    {
        return DNSound_SetLabelVolumeWithName( labelName, volume, moveTime );
    }

    public override int GetLabelVolume(int labelId)
    {
        // The label volume comes back as the native int. Any error value shares the same return
        // channel.
        return DNSound_GetLabelVolume( labelId );
    }

    public override int GetLabelVolumeWithName(string labelName)
    {
        return DNSound_GetLabelVolumeWithName( labelName );
    }

    public override int SetCategoryVolume(int categoryId, int volume, int moveTime)
	{
		return DNSound_SetCategoryVolume(categoryId, volume, moveTime);
	}

    public override int SetCategoryVolumeWithName(string categoryName, int volume, int moveTime)
    {
        return DNSound_SetCategoryVolumeWithName(categoryName, volume, moveTime);
    }

    public override int GetCategoryVolume(int categoryId)
	{
		// Category volume getter, passed through unchanged.
		return DNSound_GetCategoryVolume(categoryId);
	}

    public override int GetCategoryVolumeWithName(string categoryName)
    {
        return DNSound_GetCategoryVolumeWithName(categoryName);
    }

    public override int SetMasterVolume(int masterId, int volume, int moveTime)
	{
		return DNSound_SetMasterVolume(masterId, volume, moveTime);
	}

    public override int SetMasterVolumeWithName(string masterName, int volume, int moveTime)
    {
        return DNSound_SetMasterVolumeWithName(masterName, volume, moveTime);
    }

    public override int GetMasterVolume(int masterId)
	{
		// Master volume getter, passed through unchanged.
		return DNSound_GetMasterVolume(masterId);
	}

    public override int GetMasterVolumeWithName(string masterName)
    {
        return DNSound_GetMasterVolumeWithName(masterName);
    }

    public override int SetInstancePan( int instanceId, int pan, int moveTime )
	{
		// Pan setter for one instance, with moveTime passed through.
		return DNSound_SetInstancePan( instanceId, pan, moveTime );
	}

	public override int GetInstancePan( int instanceId )
	{
		return DNSound_GetInstancePan( instanceId );
	}

	public override int SetInstancePitch( int instanceId, int pitch, int moveTime )
	{
		// Pitch setter for one instance, with moveTime passed through.
		return DNSound_SetInstancePitch( instanceId, pitch, moveTime );
	}

	public override int GetInstancePitch( int instanceId )
	{
		return DNSound_GetInstancePitch( instanceId );
	}

    public override int GetLabelNum()
    {
        // Returns the library's label count. This class keeps no copy of it.
        return DNSound_GetLabelNum();
    }

    public override string GetLabelName(int labelId)
    {
        // Each call builds a new managed string from the native result for this id.
        return DNSound_GetLabelName(labelId);
    }

    public override int GetCategoryNum()
    {
        return DNSound_GetCategoryNum();
    }

    public override string GetCategoryName(int categoryId)
    {
        // Category name by id, marshaled the same way as the label name.
        return DNSound_GetCategoryName(categoryId);
    }

    public override int GetMasterNum()
    {
        return DNSound_GetMasterNum();
    }

    public override string GetMasterName(int masterId)
    {
        // Master name by id, marshaled the same way as the label name.
        return DNSound_GetMasterName(masterId);
    }

	public override int GetStageNum()
	{
		// Returns the library's stage count.
		return DNSound_GetStageNum();
	}

	public override int GetCacheMemSize()
	{
		// The cache and normal memory sizes are read from the library each time they are called.
		return DNSound_GetCacheMemSize();
	}

	public override int GetNormalMemSize()
	{
		return DNSound_GetNormalMemSize();
	}

    public override bool IsExistLabelFile(int labelId)
    {
        // Checks a label's file by id. The bool comes straight from the native call.
        return DNSound_IsExistLabelFile(labelId);
    }

    public override bool IsExistLabelFileWithName(string labelName)
    {
        // The name form of the label file check.
        return DNSound_IsExistLabelFileWithName(labelName);
    }

	public override bool IsOtherAudioPlaying()
	{
		// Takes no arguments and passes back the native flag.
		return DNSound_IsOtherAudioPlaying();
	}

	public override bool IsOtherApplicationPlaying()
	{
		// Takes no arguments and passes back the native flag.
		return DNSound_IsOtherApplicationPlaying();
	}
}
