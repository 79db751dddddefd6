/*
 * Connects Unity code to a native sound engine. Each abstract operation of DNSound_abstract is
 * implemented as a direct P/Invoke into the "dnsound" library, passing the same arguments and
 * returning the native result unchanged. The only state is a static asset manager handle.
 * SetAssetManager stores it, and the two initialization methods pass it to native code, so it must
 * be set before InitSystem or InitSystemOption or IntPtr.Zero is sent instead. Every table-loading
 * call passes a null data pointer and zero size, so tables reach native code only by file path.
 * The add, update and reload requests take a loadInfoId that the matching status getter later
 * takes to report on that request.
 */
using System;
using System.Runtime.InteropServices;
using UnityEngine;

/// <summary>
/// Every override is a one-line pass-through with no validation, caching or error handling.
/// Whatever int, bool or string the native function returns reaches the caller untouched, and no
/// wrapper throws on a failure code.
/// </summary>
public class DNSound_android : DNSound_abstract
{
   	/// <summary>
   	/// Static, so one handle is shared by every instance of this class. Until SetAssetManager runs
   	/// it holds IntPtr.Zero, the default value of an IntPtr field. Only InitSystem and
   	/// InitSystemOption read it.
   	/// </summary>
   	private static IntPtr assetManager;
   	
	/// <summary>
	/// Overwrites the shared handle without a check. The new value reaches the engine only at the
	/// next InitSystem or InitSystemOption call, because native code receives it only as an
	/// argument there.
	/// </summary>
	public void SetAssetManager(IntPtr manager) {assetManager = manager;}

	/// <summary>
	/// Empty body: path and addCreateTime are ignored and nothing is written, so callers get no
	/// debug log from this class.
	/// </summary>
	public override void OutputDebugLog(string path, bool addCreateTime) {}

	
	/// <summary>
	/// Parameter order must match the native signature exactly, because P/Invoke binds arguments by
	/// position, not by name. Strings use the default DllImport string marshalling, and the IntPtr
	/// values are passed as raw pointer values.
	/// </summary>
	[DllImport ("dnsound")]
	private static extern int DNSound_InitSystem(int tableId, string tableFilePath, IntPtr tableData, int tableDataSize,
	                                             string soundPath, IntPtr assetManager);
	/// <summary>
	/// Logs the call, then forwards tableData as IntPtr.Zero and tableDataSize as 0, so the engine
	/// must find the table through tableFilePath. For example, InitSystem(1, path, dir) sends (1,
	/// path, null pointer, 0, dir, current asset manager handle).
	/// </summary>
	public override int InitSystem(int tableId, string tableFilePath, string soundPath)
	{
		// String concatenation turns assetManager into its decimal text. A logged value of 0 shows
		// that SetAssetManager had not run before initialization.
		Debug.Log("!!!! DNSound_InitSystem, table:" + tableFilePath + " path:" + soundPath + " manager:" + assetManager);
		return DNSound_InitSystem(tableId, tableFilePath, IntPtr.Zero, 0, soundPath, assetManager);
	}

	
	/// <summary>
	/// Same native shape as DNSound_InitSystem, plus downloadPath placed just before the asset
	/// manager handle. Both sides must keep that position.
	/// </summary>
	[DllImport ("dnsound")]
	private static extern int DNSound_InitSystemOption(int tableId, string tableFilePath, IntPtr tableData, int tableDataSize, string soundPath, string downloadPath, IntPtr assetManager);
	/// <summary>
	/// Like InitSystem, but also forwards downloadPath. It sends the same null table buffer, zero
	/// size and shared asset manager handle.
	/// </summary>
	public override int InitSystemOption(int tableId, string tableFilePath, string soundPath, string downloadPath)
	{
		// The logged text uses the InitSystem prefix and leaves out downloadPath, so for the same
		// table and sound path it reads the same as InitSystem's log line.
		Debug.Log("!!!! DNSound_InitSystem, table:" + tableFilePath + " path:" + soundPath + " manager:" + assetManager);
		return DNSound_InitSystemOption(tableId, tableFilePath, IntPtr.Zero, 0, soundPath, downloadPath, assetManager);

	}

	/// <summary>
	/// Shutdown, status, suspend and resume take no arguments and return the native int as is. The
	/// wrappers hold no state of their own besides the asset manager handle, so End leaves nothing
	/// in this class to reset.
	/// </summary>
	[DllImport ("dnsound")]
	private static extern int DNSound_End();
	public override int End() { return DNSound_End(); }

	[DllImport ("dnsound")]
	private static extern int DNSound_GetSystemStatus();
	public override int GetSystemStatus() { return DNSound_GetSystemStatus(); }

	[DllImport ("dnsound")]
	private static extern int DNSound_Suspend();
	public override int Suspend() { return DNSound_Suspend(); }

	[DllImport ("dnsound")]
	private static extern int DNSound_Resume();
	public override int Resume() { return DNSound_Resume(); }

	/// <summary>
	/// bool parameters use the default P/Invoke marshalling, a 4-byte Win32-style BOOL, so the
	/// native isSDCard parameter must be int-sized for the arguments after it to line up.
	/// </summary>
	[DllImport ("dnsound")]
	private static extern int DNSound_AddTable(int tableId, string tableFilePath, IntPtr tableData, int tableDataSize, 
	                                           string soundPath, int loadInfoId, bool isSDCard);
	/// <summary>
	/// Passes a null table buffer and size 0, as InitSystem does. loadInfoId is the key that
	/// GetAddTableStatus later takes to report on this same request.
	/// </summary>
	public override int AddTable(int tableId, string tableFilePath, string soundPath, int loadInfoId, bool isSDCard)
	{
		return DNSound_AddTable(tableId, tableFilePath, IntPtr.Zero, 0, soundPath, loadInfoId, isSDCard);
	}

	[DllImport ("dnsound")]
	private static extern int DNSound_GetAddTableStatus(int loadInfoId);
	/// <summary>
	/// Returns the native status code for the request registered under loadInfoId. This class does
	/// not interpret the code or wait for completion.
	/// </summary>
	public override int GetAddTableStatus(int loadInfoId) { return DNSound_GetAddTableStatus(loadInfoId); }

	[DllImport ("dnsound")]
	private static extern int DNSound_UpdateTable(string tableFilePath, IntPtr tableData, int tableDataSize, int loadInfoId, bool isSDCard);
	/// <summary>
	/// Same pattern as AddTable but without a tableId or sound path: file path only, null buffer,
	/// zero size, and a loadInfoId to query later through GetUpdateTableStatus.
	/// </summary>
	public override int UpdateTable(string tableFilePath, int loadInfoId, bool isSDCard)
	{
		return DNSound_UpdateTable(tableFilePath, IntPtr.Zero, 0, loadInfoId, isSDCard);
	}

	[DllImport ("dnsound")]
	private static extern int DNSound_GetUpdateTableStatus(int loadInfoId);
	public override int GetUpdateTableStatus(int loadInfoId) { return DNSound_GetUpdateTableStatus(loadInfoId); }

	[DllImport ("dnsound")]
	private static extern int DNSound_ReloadTable(int loadInfoId, int tableId, string tableFilePath, IntPtr tableData, int tableDataSize, 
	                                              string soundPath, string downloadPath);
	/// <summary>
	/// Unlike AddTable, loadInfoId comes first in this native call, followed by tableId.
	/// GetReloadTableStatus takes the same loadInfoId to report progress.
	/// </summary>
	public override int ReloadTable(int loadInfoId, int tableId, string tableFilePath, string soundPath, string downloadPath)
	{
		return DNSound_ReloadTable(loadInfoId, tableId, tableFilePath, IntPtr.Zero, 0, soundPath, downloadPath);
	}

	[DllImport ("dnsound")]
	private static extern int DNSound_GetReloadTableStatus(int loadInfoId);
	public override int GetReloadTableStatus(int loadInfoId) { return DNSound_GetReloadTableStatus(loadInfoId); }

	/// <summary>
	/// Takes neither a table id nor a loadInfoId; the native int result is returned unchanged.
	/// </summary>
	[DllImport ("dnsound")]
	private static extern int DNSound_RemoveAddTable();
	public override int RemoveAddTable() { return DNSound_RemoveAddTable(); }

	/// <summary>
	/// Labels can be addressed by int id or by name. Each WithName wrapper marshals the name string
	/// and calls a separate native entry point, so a change to one form does not carry over to the
	/// other.
	/// </summary>
	[DllImport ("dnsound")]
	private static extern int DNSound_LoadLabel(int labelId);
	public override int LoadLabel(int labelId) { return DNSound_LoadLabel(labelId); }

	[DllImport ("dnsound")]
	private static extern int DNSound_LoadLabelWithName(string labelName);
	public override int LoadLabelWithName(string labelName) { return DNSound_LoadLabelWithName(labelName); }

	[DllImport ("dnsound")]
	private static extern int DNSound_UnloadLabel(int labelId);
	public override int UnloadLabel(int labelId) { return DNSound_UnloadLabel(labelId); }

	[DllImport ("dnsound")]
	private static extern int DNSound_UnloadLabelWithName(string labelName);
	public override int UnloadLabelWithName(string name) { return DNSound_UnloadLabelWithName(name); }

	/// <summary>
	/// Bulk load and unload take no ids and return the native int unchanged.
	/// </summary>
	[DllImport ("dnsound")]
	private static extern int DNSound_LoadAll();
	public override int LoadAll() { return DNSound_LoadAll(); }

	[DllImport ("dnsound")]
	private static extern int DNSound_UnloadAll();
	public override int UnloadAll() { return DNSound_UnloadAll(); }

	/// <summary>
	/// The native bool return is read as a 4-byte BOOL by default, so any nonzero int from the
	/// native function becomes true.
	/// </summary>
	[DllImport ("dnsound")]
	private static extern bool DNSound_IsLoadedLabel(int labelId);
	public override bool IsLoadedLabel(int labelId) { return DNSound_IsLoadedLabel(labelId); }

	[DllImport ("dnsound")]
	private static extern bool DNSound_IsLoadedLabelWithName(string labelName);
	public override bool IsLoadedLabelWithName(string labelName) { return DNSound_IsLoadedLabelWithName(labelName); }

	/// <summary>
	/// Returns the count exactly as native code reports it. No wrapper polls or blocks on it, so a
	/// caller that waits for loading must call it repeatedly itself.
	/// </summary>
	[DllImport ("dnsound")]
	private static extern int DNSound_GetLoadWaitLabelNum();
	public override int GetLoadWaitLabelNum() { return DNSound_GetLoadWaitLabelNum(); }

	/// <summary>
	/// Stages follow the same id-or-name pairing as labels, with separate native entry points for
	/// each form.
	/// </summary>
	[DllImport ("dnsound")]
	private static extern int DNSound_LoadStage(int stageId);
	public override int LoadStage(int stageId) { return DNSound_LoadStage(stageId); }

	[DllImport ("dnsound")]
	private static extern int DNSound_LoadStageWithName(string stageName);
	public override int LoadStageWithName(string stageName) { return DNSound_LoadStageWithName(stageName); }

	[DllImport ("dnsound")]
	private static extern int DNSound_UnloadStage(int stageId);
	public override int UnloadStage(int stageId) { return DNSound_UnloadStage(stageId); }

	[DllImport ("dnsound")]
	private static extern int DNSound_UnloadStageWithName(string stageName);
	public override int UnloadStageWithName(string stageName) { return DNSound_UnloadStageWithName(stageName); }

	[DllImport ("dnsound")]
	private static extern int DNSound_LoadStreamLabel();
	public override int LoadStreamLabel() { return DNSound_LoadStreamLabel(); }

	[DllImport ("dnsound")]
	private static extern int DNSound_LoadStaticMemoryLabel();
	public override int LoadStaticMemoryLabel() { return DNSound_LoadStaticMemoryLabel(); }

	[DllImport ("dnsound")]
	private static extern int DNSound_CleanCache();
	public override int CleanCache() { return DNSound_CleanCache(); }

	/// <summary>
	/// Loads or unloads by tableId alone, apart from the path-based AddTable, UpdateTable and
	/// ReloadTable calls.
	/// </summary>
	[DllImport ("dnsound")]
	private static extern int DNSound_LoadTable(int tableId);
	public override int LoadTable(int tableId) { return DNSound_LoadTable(tableId); }

	[DllImport ("dnsound")]
	private static extern int DNSound_UnloadTable(int tableId);
	public override int UnloadTable(int tableId) { return DNSound_UnloadTable(tableId); }

	/// <summary>
	/// fadeTime, volume and both flags are forwarded unchanged. The wrapper applies no defaults or
	/// range checks, so out-of-range values reach the engine as given.
	/// </summary>
	[DllImport ("dnsound")]
	private static extern int DNSound_Play(int labelId, int fadeTime, int volume, bool duckingTrigger, bool resetPosition);
	public override int Play(int labelId, int fadeTime, int volume, bool duckingTrigger, bool resetPosition)
	{
		return DNSound_Play(labelId, fadeTime, volume, duckingTrigger, resetPosition);
	}

	[DllImport ("dnsound")]
	private static extern int DNSound_PlayWithName(string labelName, int fadeTime, int volume, bool duckingTrigger, bool resetPosition);
	public override int PlayWithName(string labelName, int fadeTime, int volume, bool duckingTrigger, bool resetPosition)
	{
		return DNSound_PlayWithName(labelName, fadeTime, volume, duckingTrigger, resetPosition);
	}

	/// <summary>
	/// Extends Play with start and target values plus a move time for pan and for pitch, in the
	/// order pan, panTo, movePanTime, pitch, pitchTo, movePitchTime. All of these are int, so
	/// swapping two of them still compiles but sends the wrong values.
	/// </summary>
	[DllImport ("dnsound")]
	private static extern int DNSound_PlayOption(int labelId, int fadeTime, int volume, int pan, int panTo, int movePanTime,
	                                             int pitch, int pitchTo, int movePitchTime, bool duckingTrigger, bool resetPosition);
	public override int PlayOption(int labelId, int fadeTime, int volume, int pan, int panTo, int movePanTime,
	                               int pitch, int pitchTo, int movePitchTime, bool duckingTrigger, bool resetPosition)
	{
		return DNSound_PlayOption(labelId, fadeTime, volume, pan, panTo, movePanTime,
		                          pitch, pitchTo, movePitchTime, duckingTrigger, resetPosition);
	}

	/// <summary>
	/// Name-addressed form of PlayOption with the same eleven-argument order. The only difference
	/// is that the first argument is a marshalled string.
	/// </summary>
	[DllImport ("dnsound")]
	private static extern int DNSound_PlayOptionWithName(string labelName, int fadeTime, int volume, int pan, int panTo, int movePanTime, 
	                                                     int pitch, int pitchTo, int movePitchTime, bool duckingTrigger, bool resetPosition);
	public override int PlayOptionWithName(string labelName, int fadeTime, int volume, int pan, int panTo, int movePanTime, 
	                                        int pitch, int pitchTo, int movePitchTime, bool duckingTrigger, bool resetPosition)
	{
		return DNSound_PlayOptionWithName(labelName, fadeTime, volume, pan, panTo, movePanTime,
		                                  pitch, pitchTo, movePitchTime, duckingTrigger, resetPosition);
	}

	/// <summary>
	/// Takes a label id or name plus fadeTime and forwards both unchanged.
	/// </summary>
	[DllImport ("dnsound")]
	private static extern int DNSound_DuckingEnd(int labelId, int fadeTime);
	public override int DuckingEnd(int labelId, int fadeTime) { return DNSound_DuckingEnd(labelId, fadeTime); }

	[DllImport ("dnsound")]
	private static extern int DNSound_DuckingEndWithName(string labelName, int fadeTime);
	public override int DuckingEndWithName(string labelName, int fadeTime) { return DNSound_DuckingEndWithName(labelName, fadeTime); }

	/// <summary>
	/// Resets the start position of one label, by id or by name, or of all labels. Each call
	/// returns the native int as is.
	/// </summary>
	[DllImport ("dnsound")]
	private static extern int DNSound_ResetPlayStartPosition(int labelId);
	public override int ResetPlayStartPosition(int labelId) { return DNSound_ResetPlayStartPosition(labelId); }

	[DllImport ("dnsound")]
	private static extern int DNSound_ResetPlayStartPositionWithName(string labelName);
	public override int ResetPlayStartPositionWithName(string labelName) { return DNSound_ResetPlayStartPositionWithName(labelName); }

	[DllImport ("dnsound")]
	private static extern int DNSound_ResetAllPlayStartPosition();
	public override int ResetAllPlayStartPosition() { return DNSound_ResetAllPlayStartPosition(); }

	/// <summary>
	/// Stopping has five scopes: one instance, a label, a category, a master, or everything. Only
	/// Stop takes an instanceId rather than a labelId. All the id kinds are plain ints, so the
	/// compiler cannot catch a label id passed where an instance id belongs.
	/// </summary>
	[DllImport ("dnsound")]
	private static extern int DNSound_Stop(int instanceId, int fadeTime);
	public override int Stop(int instanceId, int fadeTime) { return DNSound_Stop(instanceId, fadeTime); }

	[DllImport ("dnsound")]
	private static extern int DNSound_StopLabel(int labelId, int fadeTime);
	public override int StopLabel(int labelId, int fadeTime) { return DNSound_StopLabel(labelId, fadeTime); }

	[DllImport ("dnsound")]
	private static extern int DNSound_StopLabelWithName(string labelName, int fadeTime);
	public override int StopLabelWithName(string labelName, int fadeTime) { return DNSound_StopLabelWithName(labelName, fadeTime); }

	[DllImport ("dnsound")]
	private static extern int DNSound_StopCategory(int categoryId, int fadeTime);
	public override int StopCategory(int categoryId, int fadeTime) { return DNSound_StopCategory(categoryId, fadeTime); }

	[DllImport ("dnsound")]
	private static extern int DNSound_StopCategoryWithName(string categoryName, int fadeTime);
	public override int StopCategoryWithName(string categoryName, int fadeTime) { return DNSound_StopCategoryWithName(categoryName, fadeTime); }

	[DllImport ("dnsound")]
	private static extern int DNSound_StopMaster(int masterId, int fadeTime);
	public override int StopMaster(int masterId, int fadeTime) { return DNSound_StopMaster(masterId, fadeTime); }

	[DllImport ("dnsound")]
	private static extern int DNSound_StopMasterWithName(string masterName, int fadeTime);
	public override int StopMasterWithName(string masterName, int fadeTime) { return DNSound_StopMasterWithName(masterName, fadeTime); }

	[DllImport ("dnsound")]
	private static extern int DNSound_StopAll(int fadeTime);
	public override int StopAll(int fadeTime) { return DNSound_StopAll(fadeTime); }

	/// <summary>
	/// Pausing has the same five scopes as stopping, each with a fade time. None of the wrappers
	/// records what was paused, so matching each OnPause with an OffPause is up to the caller.
	/// </summary>
	[DllImport ("dnsound")]
	private static extern int DNSound_OnPause(int instanceId, int fadeTime);
	public override int OnPause(int instanceId, int fadeTime) { return DNSound_OnPause(instanceId, fadeTime); }

	[DllImport ("dnsound")]
	private static extern int DNSound_OnPauseLabel(int labelId, int fadeTime);
	public override int OnPauseLabel(int labelId, int fadeTime) { return DNSound_OnPauseLabel(labelId, fadeTime); }

	[DllImport ("dnsound")]
	private static extern int DNSound_OnPauseLabelWithName(string labelName, int fadeTime);
	public override int OnPauseLabelWithName(string labelName, int fadeTime) { return DNSound_OnPauseLabelWithName(labelName, fadeTime); }

	[DllImport ("dnsound")]
	private static extern int DNSound_OnPauseCategory(int categoryId, int fadeTime);
	public override int OnPauseCategory(int categoryId, int fadeTime) { return DNSound_OnPauseCategory(categoryId, fadeTime); }

	[DllImport ("dnsound")]
	private static extern int DNSound_OnPauseCategoryWithName(string categoryName, int fadeTime);
	public override int OnPauseCategoryWithName(string categoryName, int fadeTime) { return DNSound_OnPauseCategoryWithName(categoryName, fadeTime); }

	[DllImport ("dnsound")]
	private static extern int DNSound_OnPauseMaster(int masterId, int fadeTime);
	public override int OnPauseMaster(int masterId, int fadeTime) { return DNSound_OnPauseMaster(masterId, fadeTime); }

	[DllImport ("dnsound")]
	private static extern int DNSound_OnPauseMasterWithName(string masterName, int fadeTime);
	public override int OnPauseMasterWithName(string masterName, int fadeTime) { return DNSound_OnPauseMasterWithName(masterName, fadeTime); }

	[DllImport ("dnsound")]
	private static extern int DNSound_OnPauseAll(int fadeTime);
	public override int OnPauseAll(int fadeTime) { return DNSound_OnPauseAll(fadeTime); }

	/// <summary>
	/// Unpausing has the same scopes and id-or-name pairs as OnPause, with a fade time for each
	/// call.
	/// </summary>
	[DllImport ("dnsound")]
	private static extern int DNSound_OffPause(int instanceId, int fadeTime);
	public override int OffPause(int instanceId, int fadeTime) { return DNSound_OffPause(instanceId, fadeTime); }

	[DllImport ("dnsound")]
	private static extern int DNSound_OffPauseLabel(int labelId, int fadeTime);
	public override int OffPauseLabel(int labelId, int fadeTime) { return DNSound_OffPauseLabel(labelId, fadeTime); }

	[DllImport ("dnsound")]
	private static extern int DNSound_OffPauseLabelWithName(string labelName, int fadeTime);
	public override int OffPauseLabelWithName(string labelName, int fadeTime) { return DNSound_OffPauseLabelWithName(labelName, fadeTime); }

	[DllImport ("dnsound")]
	private static extern int DNSound_OffPauseCategory(int categoryId, int fadeTime);
	public override int OffPauseCategory(int categoryId, int fadeTime) { return DNSound_OffPauseCategory(categoryId, fadeTime); }

	[DllImport ("dnsound")]
	private static extern int DNSound_OffPauseCategoryWithName(string categoryName, int fadeTime);
	public override int OffPauseCategoryWithName(string categoryName, int fadeTime) { return DNSound_OffPauseCategoryWithName(categoryName, fadeTime); }

	[DllImport ("dnsound")]
	private static extern int DNSound_OffPauseMaster(int masterId, int fadeTime);
	public override int OffPauseMaster(int masterId, int fadeTime) { return DNSound_OffPauseMaster(masterId, fadeTime); }

	[DllImport ("dnsound")]
	private static extern int DNSound_OffPauseMasterWithName(string masterName, int fadeTime);
	public override int OffPauseMasterWithName(string masterName, int fadeTime) { return DNSound_OffPauseMasterWithName(masterName, fadeTime); }

	[DllImport ("dnsound")]
	private static extern int DNSound_OffPauseAll(int fadeTime);
	public override int OffPauseAll(int fadeTime) { return DNSound_OffPauseAll(fadeTime); }

	/// <summary>
	/// Both queries take an instanceId. IsPlaying returns a bool read from a 4-byte BOOL, and
	/// GetInstanceStatus returns the raw native int.
	/// </summary>
	[DllImport ("dnsound")]
	private static extern bool DNSound_IsPlaying(int instanceId);
	public override bool IsPlaying(int instanceId) { return DNSound_IsPlaying(instanceId); }

	[DllImport ("dnsound")]
	private static extern int DNSound_GetInstanceStatus(int instanceId);
	public override int GetInstanceStatus(int instanceId) { return DNSound_GetInstanceStatus(instanceId); }

	/// <summary>
	/// Volume setters exist for instance, label, category and master scopes. Each takes a target
	/// volume and a moveTime, forwarded unchanged.
	/// </summary>
	[DllImport ("dnsound")]
	private static extern int DNSound_SetInstanceVolume(int instanceId, int volume, int moveTime);
	public override int SetInstanceVolume(int instanceId, int volume, int moveTime)
	{
		return DNSound_SetInstanceVolume(instanceId, volume, moveTime);
	}

	[DllImport ("dnsound")]
	private static extern int DNSound_SetLabelVolume(int labelId, int volume, int moveTime);
	public override int SetLabelVolume(int labelId, int volume, int moveTime)
	{
		return DNSound_SetLabelVolume(labelId, volume, moveTime);
	}

	[DllImport ("dnsound")]
	private static extern int DNSound_SetLabelVolumeWithName(string labelName, int volume, int moveTime);
	public override int SetLabelVolumeWithName(string labelName, int volume, int moveTime)
	{
		return DNSound_SetLabelVolumeWithName(labelName, volume, moveTime);
	}

	/// <summary>
	/// The getters return the native int for the label, category or master directly; no value is
	/// remembered from the setters above.
	/// </summary>
	[DllImport ("dnsound")]
	private static extern int DNSound_GetLabelVolume(int labelId);
	public override int GetLabelVolume(int labelId) { return DNSound_GetLabelVolume(labelId); }

	[DllImport ("dnsound")]
	private static extern int DNSound_GetLabelVolumeWithName(string labelName);
	public override int GetLabelVolumeWithName(string labelName) { return DNSound_GetLabelVolumeWithName(labelName); }

	[DllImport ("dnsound")]
	private static extern int DNSound_SetCategoryVolume(int categoryId, int volume, int moveTime);
	public override int SetCategoryVolume(int categoryId, int volume, int moveTime)
	{
		return DNSound_SetCategoryVolume(categoryId, volume, moveTime);
	}

	[DllImport ("dnsound")]
	private static extern int DNSound_SetCategoryVolumeWithName(string categoryName, int volume, int moveTime);
	public override int SetCategoryVolumeWithName(string categoryName, int volume, int moveTime)
	{
		return DNSound_SetCategoryVolumeWithName(categoryName, volume, moveTime);
	}

	[DllImport ("dnsound")]
	private static extern int DNSound_GetCategoryVolume(int categoryId);
	public override int GetCategoryVolume(int categoryId) { return DNSound_GetCategoryVolume(categoryId); }

	[DllImport ("dnsound")]
	private static extern int DNSound_GetCategoryVolumeWithName(string categoryName);
	public override int GetCategoryVolumeWithName(string categoryName) { return DNSound_GetCategoryVolumeWithName(categoryName); }

	[DllImport ("dnsound")]
	private static extern int DNSound_SetMasterVolume(int masterId, int volume, int moveTime);
	public override int SetMasterVolume(int masterId, int volume, int moveTime)
	{
		return DNSound_SetMasterVolume(masterId, volume, moveTime);
	}

	[DllImport ("dnsound")]
	private static extern int DNSound_SetMasterVolumeWithName(string masterName, int volume, int moveTime);
	public override int SetMasterVolumeWithName(string masterName, int volume, int moveTime)
	{
		return DNSound_SetMasterVolumeWithName(masterName, volume, moveTime);
	}

	[DllImport ("dnsound")]
	private static extern int DNSound_GetMasterVolume(int masterId);
	public override int GetMasterVolume(int masterId) { return DNSound_GetMasterVolume(masterId); }

	[DllImport ("dnsound")]
	private static extern int DNSound_GetMasterVolumeWithName(string masterName);
	public override int GetMasterVolumeWithName(string masterName) { return DNSound_GetMasterVolumeWithName(masterName); }

	/// <summary>
	/// After playback has started, pan and pitch can be changed only per instance; this class has
	/// no label, category or master forms for them.
	/// </summary>
	[DllImport ("dnsound")]
	private static extern int DNSound_SetInstancePan(int instanceId, int pan, int moveTime);
	public override int SetInstancePan(int instanceId, int pan, int moveTime) { return DNSound_SetInstancePan(instanceId, pan, moveTime); }

	[DllImport ("dnsound")]
	private static extern int DNSound_GetInstancePan(int instanceId);
	public override int GetInstancePan(int instanceId) { return DNSound_GetInstancePan(instanceId); }

	[DllImport ("dnsound")]
	private static extern int DNSound_SetInstancePitch(int instanceId, int pitch, int moveTime);
	public override int SetInstancePitch(int instanceId, int pitch, int moveTime) { return DNSound_SetInstancePitch(instanceId, pitch, moveTime); }

	[DllImport ("dnsound")]
	private static extern int DNSound_GetInstancePitch(int instanceId);
	public override int GetInstancePitch(int instanceId) { return DNSound_GetInstancePitch(instanceId); }

	/// <summary>
	/// Count getters and name getters for labels, categories and masters. For a string return, the
	/// interop marshaller copies the native text into a managed string and then frees the native
	/// buffer with the runtime's allocator, so native code must return memory that allocator can
	/// release.
	/// </summary>
	[DllImport ("dnsound")]
	private static extern int DNSound_GetLabelNum();
	public override int GetLabelNum() { return DNSound_GetLabelNum(); }

	[DllImport ("dnsound")]
	private static extern string DNSound_GetLabelName(int labelId);
	public override string GetLabelName(int labelId) { return DNSound_GetLabelName(labelId); }

	[DllImport ("dnsound")]
	private static extern int DNSound_GetCategoryNum();
	public override int GetCategoryNum() { return DNSound_GetCategoryNum(); }

	[DllImport ("dnsound")]
	private static extern string DNSound_GetCategoryName(int categoryId);
	public override string GetCategoryName(int categoryId) { return DNSound_GetCategoryName(categoryId); }

	[DllImport ("dnsound")]
	private static extern int DNSound_GetMasterNum();
	public override int GetMasterNum() { return DNSound_GetMasterNum(); }

	[DllImport ("dnsound")]
	private static extern string DNSound_GetMasterName(int masterId);
	public override string GetMasterName(int masterId) { return DNSound_GetMasterName(masterId); }

	[DllImport ("dnsound")]
	private static extern int DNSound_GetStageNum();
	public override int GetStageNum() { return DNSound_GetStageNum(); }

	/// <summary>
	/// Memory sizes come back as the int the native function returns, with no conversion in this
	/// class.
	/// </summary>
	[DllImport ("dnsound")]
	private static extern int DNSound_GetCacheMemSize();
	public override int GetCacheMemSize() { return DNSound_GetCacheMemSize(); }

	[DllImport ("dnsound")]
	private static extern int DNSound_GetNormalMemSize();
	public override int GetNormalMemSize() { return DNSound_GetNormalMemSize(); }

	/// <summary>
	/// Checks for a label's file by id or by name. The result is a BOOL-marshalled bool, so any
	/// nonzero native value reads as true.
	/// </summary>
	[DllImport ("dnsound")]
	private static extern bool DNSound_IsExistLabelFile(int labelId);
	public override bool IsExistLabelFile(int labelId) { return DNSound_IsExistLabelFile(labelId); }

	[DllImport ("dnsound")]
	private static extern bool DNSound_IsExistLabelFileWithName(string labelName);
	public override bool IsExistLabelFileWithName(string labelName) { return DNSound_IsExistLabelFileWithName(labelName); }

	/// <summary>
	/// Takes no arguments and caches nothing, so each call goes to native code and returns its
	/// answer as a bool.
	/// </summary>
	[DllImport ("dnsound")]
	private static extern bool DNSound_IsOtherAudioPlaying();
	public override bool IsOtherAudioPlaying() { return DNSound_IsOtherAudioPlaying(); }

	[DllImport ("dnsound")]
	private static extern bool DNSound_IsOtherApplicationPlaying();
	public override bool IsOtherApplicationPlaying() { return DNSound_IsOtherApplicationPlaying(); }
}
