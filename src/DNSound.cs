/*
 * Exposes a static sound API for Unity that forwards every loading, playback, volume and query
 * call to one platform-specific back end held in a shared static field. InitSystem or
 * InitSystemOption picks that back end from Application.platform (Windows, iOS, Android or the
 * macOS editor) and must run first. Until one of them succeeds, each forwarding method returns
 * Result_NotInitialized or a neutral value such as 0, false, null, InstanceStatus_Empty or
 * TableLoadStatus_LoadEnd. A second static field holds a support helper, created lazily by the
 * device and file-list methods, which work without initialization. As a component it ties into
 * Unity's lifecycle: losing focus pauses all sound, regaining it resumes, and destruction ends the
 * system and clears both fields.
 */
using UnityEngine;
using System;

/// <summary>
/// Both fields are static, so every DNSound component shares one back end; the component itself is
/// only needed for the lifecycle callbacks, while all API methods are static and can be called
/// without it.
/// </summary>
public class DNSound : MonoBehaviour
{
	/// <summary>
	/// FADE_TIME_DEFAULT is a negative sentinel, so it cannot match any real fade length; it is
	/// forwarded to the back end untouched like every other fadeTime.
	/// </summary>
	public const int FADE_TIME_DEFAULT = -1;
	/// <summary>
	/// Bounds for the volume, pitch and pan arguments. Pitch and pan are symmetric around a default
	/// of 0, e.g. pan runs from PAN_LEFT -100 through PAN_CENTER 0 to PAN_RIGHT 100. No method in
	/// this class clamps to these values.
	/// </summary>
	public const int VOLUME_MAX = 100;
	public const int VOLUME_MIN = 0;
	public const int PITCH_MIN = -1200;
	public const int PITCH_DEFAULT = 0;
	public const int PITCH_MAX = 1200;
	public const int PAN_RIGHT = 100;
	public const int PAN_CENTER = 0;
	public const int PAN_LEFT = -100;
	/// <summary>
	/// Result codes: Resule_NoError is 0 and the back-end codes sit in the 1001 to 1009 block. The
	/// 2000 block is what this class itself returns: Result_UnknownError when no back end exists
	/// for the platform, and Result_NotInitialized when a call arrives before InitSystem.
	/// </summary>
	public const int Resule_NoError = 0;
	public const int Resule_Tag_NotFound = 1001;
	public const int Resule_PortGetError = 1002;
	public const int Resule_InvalidSoundTable = 1003;
	public const int Resule_InvalidParam = 1004;
	public const int Resule_InvalidOperation = 1005;
	public const int Resule_InvalidTable = 1006;
	public const int Resule_PlayError = 1007;
	public const int Resule_CommandOver = 1008;
	public const int Resule_LoadQueueOver = 1009;
	public const int Result_UnknownError = 2000;
	public const int Result_NotInitialized = 2001;
	/// <summary>
	/// Results of GetAddTableStatus, GetUpdateTableStatus and GetReloadTableStatus, keyed by the
	/// loadInfoId given to AddTable, UpdateTable or ReloadTable.
	/// </summary>
	public const int TableLoadStatus_NotFound = 0;
	public const int TableLoadStatus_Loading = 1;
	public const int TableLoadStatus_LoadEnd = 2;
	/// <summary>
	/// Values from GetSystemStatus. The wrapper's own Result_NotInitialized (2001) falls outside
	/// this set, so an uninitialized system can be told apart from SystemStatus_Error (1000).
	/// </summary>
	public const int SystemStatus_Terminate = 0;
	public const int SystemStatus_Prepare = 1;
	public const int SystemStatus_Active = 2;
	public const int SystemStatus_Suspend = 3;
	public const int SystemStatus_Error = 1000;
	/// <summary>
	/// Values from GetInstanceStatus. Empty (0) is also what the wrapper reports before
	/// initialization.
	/// </summary>
	public const int InstanceStatus_Empty = 0;
	public const int InstanceStatus_Stop = 1;
	public const int InstanceStatus_Pause = 2;
	public const int InstanceStatus_Play = 3;
	public const int InstanceStatus_FadeStop = 4;
	public const int InstanceStatus_FadePause = 5;
	/// <summary>
	/// Arguments for SetAudioSessionCategory, which only acts on iOS.
	/// </summary>
	public const int SessionCategory_Game = 0;
	public const int SessionCategory_LiveIPod = 1;
	public const int SessionCategory_MediaPlayer = 2;
	public const int SessionCategory_MixOtherSound = 3;
	public const int SessionCategory_DuckingIpod = 4;


	/// <summary>
	/// Helper for platform features outside the sound engine. It is created on first use by
	/// whichever helper method runs first, reused afterwards, and cleared in OnDestroy.
	/// </summary>
	private static DNSoundSupport_abstract support;

	/// <summary>
	/// Active back end; null means not initialized. InitSystem and InitSystemOption set it,
	/// OutputDebugLog sets it briefly, and OnDestroy clears it. Every forwarding method checks it
	/// first.
	/// </summary>
	static DNSound_abstract dnsInst = null;

	/// <summary>
	/// End must run before the field is cleared, because End forwards through dnsInst. Clearing it
	/// first would make End return Result_NotInitialized without ever reaching the back end.
	/// </summary>
	void OnDestroy()
	{
		End();

		// With both statics cleared, a later InitSystem builds a fresh back end instead of reusing
		// the ended one.
		dnsInst = null;
		support = null;
	}

	void OnApplicationPause(bool paused)
	{
	}

	/// <summary>
	/// Losing focus pauses every sound with a fade time of 100, and regaining focus resumes them
	/// with the same fade. Before initialization both calls just return Result_NotInitialized, and
	/// the result is ignored here.
	/// </summary>
	void OnApplicationFocus(bool focus)
	{
		if(focus){
			OffPauseAll(100);
		}else{
			OnPauseAll(100);
		}
	}

	/// <summary>
	/// Acts only in the Windows editor or player and does nothing on other platforms.
	/// </summary>
	public static void OutputDebugLog(string path, bool addCreateTime)
	{
		if (Application.platform == RuntimePlatform.WindowsEditor ||
		    Application.platform == RuntimePlatform.WindowsPlayer) {
			// once records that the back end was created here only for logging, so it is dropped
			// again afterwards. Otherwise the temporary DNSound_pc would stay in dnsInst and make
			// every other method treat the system as initialized.
			bool once = false;
			if (dnsInst == null) {
				dnsInst = new DNSound_pc();
				once = true;
			}
			dnsInst.OutputDebugLog (path, addCreateTime);
			if (once) {
				dnsInst = null;
			}
		}
	}

	/// <summary>
	/// iOS only. The support helper is created on first use, and other platforms ignore the call.
	/// </summary>
	public static void CreateDoNotBackUpDirectory(string dirPath, string dirName)
	{
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			if (support == null) {
				support = new DNSoundSupport();
			}
			support.CreateDoNotBackUpDirectory(dirPath, dirName);
		}
	}

	/// <summary>
	/// iOS only, like CreateDoNotBackUpDirectory; on other platforms the category value is
	/// discarded.
	/// </summary>
	public static void SetAudioSessionCategory(int audioSessionType)
	{
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			if (support == null) {
				support = new DNSoundSupport();
			}
			support.SetAudioSessionCategory(audioSessionType);
		}
	}

	/// <summary>
	/// Android only; on other platforms no callback is registered.
	/// </summary>
	public static void SetHeadsetPlugCallback(string objName, string funcName)
	{
		if (Application.platform == RuntimePlatform.Android) {
			if (support == null) {
				support = new DNSoundSupport_android();
			}
			support.SetHeadsetPlugCallback(objName, funcName);
		}
	}

	/// <summary>
	/// Returns false on every non-Android platform without creating the support helper.
	/// </summary>
	public static bool IsMannerMode()
	{
		if (Application.platform == RuntimePlatform.Android) {
			if (support == null) {
				support = new DNSoundSupport_android();
			}
			return support.IsMannerMode();
		}
		return false;
	}

	/// <summary>
	/// Same Android-only pattern as IsMannerMode; elsewhere it returns false.
	/// </summary>
	public static bool IsSpeaker()
	{
		if (Application.platform == RuntimePlatform.Android) {
			if (support == null) {
				support = new DNSoundSupport_android();
			}
			return support.IsSpeaker();
		}
		return false;
	}

	/// <summary>
	/// Creates the back end for the running platform if none exists, then hands Android the
	/// activity's AssetManager. It then forwards initialization and returns the back end's result
	/// code unchanged.
	/// </summary>
	public static int InitSystem(int tableId, string tableFilePath, string soundPath)
	{
		Debug.Log("!!!! DNSound.InitSystem");

		// An existing back end is reused, so a second InitSystem initializes the same object again
		// rather than building a new one.
		if (dnsInst == null) {
			if (Application.platform == RuntimePlatform.WindowsEditor ||
			    Application.platform == RuntimePlatform.WindowsPlayer) {
				Debug.Log("!!!! target windows");
				dnsInst = new DNSound_pc();
			} else if (Application.platform == RuntimePlatform.IPhonePlayer) {
				Debug.Log("!!!! target ios");
				dnsInst = new DNSound_ios();
			} else if (Application.platform == RuntimePlatform.Android) {
				Debug.Log("!!!! target android");
				dnsInst = new DNSound_android();
			} else if (Application.platform == RuntimePlatform.OSXEditor) {
				Debug.Log("!!!! target mac editor");
				dnsInst = new DNSound_mac();
			} else {
				// Any other platform gets no back end. The method then returns Result_UnknownError
				// below, and every later call keeps returning Result_NotInitialized.
				Debug.Log("!!!! target other: " + Application.platform);
			}

			if (dnsInst == null) {
				return Result_UnknownError;
			}
		} else {
			Debug.Log("!!!! dnsInst != null(" + dnsInst + ")");
		}

		// The AssetManager is fetched on every call, even when the back end was reused. It is set
		// before InitSystem is forwarded, so the Android back end already holds it when
		// initialization runs.
		if (Application.platform == RuntimePlatform.Android) {
			Debug.Log("!!!! get asset manager");
			// JNI chain: read the static UnityPlayer.currentActivity field, look up the activity's
			// getAssets() method, and call it to obtain the AssetManager reference passed to the
			// back end.
			IntPtr clazz = AndroidJNI.FindClass ("com/unity3d/player/UnityPlayer");
			IntPtr fieldID = AndroidJNI.GetStaticFieldID (clazz, "currentActivity", "Landroid/app/Activity;");
			IntPtr currentActivity = AndroidJNI.GetStaticObjectField (clazz, fieldID);

			IntPtr classActivity = AndroidJNI.GetObjectClass (currentActivity);
			IntPtr methodID = AndroidJNI.GetMethodID (classActivity, "getAssets", "()Landroid/content/res/AssetManager;");

			jvalue[] jv = new jvalue[2];

			IntPtr assetManager = AndroidJNI.CallObjectMethod (currentActivity, methodID, jv);

			((DNSound_android)dnsInst).SetAssetManager(assetManager);
		}

		return dnsInst.InitSystem(tableId, tableFilePath, soundPath);
	}

	/// <summary>
	/// Follows the same steps as InitSystem, but also forwards downloadPath and calls the back
	/// end's InitSystemOption. Both methods repeat the platform selection and Android setup, so a
	/// change to one must be made to the other.
	/// </summary>
	public static int InitSystemOption(int tableId, string tableFilePath, string soundPath, string downloadPath)
	{
		Debug.Log("!!!! DNSound.InitSystemOption");

		if (dnsInst == null) {
			if (Application.platform == RuntimePlatform.WindowsEditor ||
			    Application.platform == RuntimePlatform.WindowsPlayer) {
				Debug.Log("!!!! target windows");
				dnsInst = new DNSound_pc();
			} else if (Application.platform == RuntimePlatform.IPhonePlayer) {
				Debug.Log("!!!! target ios");
				dnsInst = new DNSound_ios();
			} else if (Application.platform == RuntimePlatform.Android) {
				Debug.Log("!!!! target android");
				dnsInst = new DNSound_android();
			} else if (Application.platform == RuntimePlatform.OSXEditor) {
				Debug.Log("!!!! target mac editor");
				dnsInst = new DNSound_mac();
			} else {
				Debug.Log("!!!! target other: " + Application.platform);
			}

			if (dnsInst == null) {
				return Result_UnknownError;
			}
		} else {
			Debug.Log("!!!! dnsInst != null(" + dnsInst + ")");
		}
		
		if (Application.platform == RuntimePlatform.Android) {
			Debug.Log("!!!! get asset manager");
			IntPtr clazz = AndroidJNI.FindClass ("com/unity3d/player/UnityPlayer");
			IntPtr fieldID = AndroidJNI.GetStaticFieldID (clazz, "currentActivity", "Landroid/app/Activity;");
			IntPtr currentActivity = AndroidJNI.GetStaticObjectField (clazz, fieldID);
			
			IntPtr classActivity = AndroidJNI.GetObjectClass (currentActivity);
			IntPtr methodID = AndroidJNI.GetMethodID (classActivity, "getAssets", "()Landroid/content/res/AssetManager;");
			
			jvalue[] jv = new jvalue[2];
			
			IntPtr assetManager = AndroidJNI.CallObjectMethod (currentActivity, methodID, jv);

			((DNSound_android)dnsInst).SetAssetManager(assetManager);
		}

		return dnsInst.InitSystemOption(tableId, tableFilePath, soundPath, downloadPath);
	}

	/// <summary>
	/// Returns Result_NotInitialized when nothing was set up. dnsInst is not cleared here, only in
	/// OnDestroy, so calls made after End still reach the same back end.
	/// </summary>
	public static int End()
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.End();
	}

	/// <summary>
	/// Before initialization this gives Result_NotInitialized (2001), not one of the SystemStatus_
	/// values.
	/// </summary>
	public static int GetSystemStatus()
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.GetSystemStatus();
	}

	/// <summary>
	/// Suspend and Resume forward directly. The focus handler does not use them; it calls
	/// OnPauseAll and OffPauseAll instead.
	/// </summary>
	public static int Suspend()
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.Suspend();
	}

	public static int Resume()
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.Resume();
	}

	/// <summary>
	/// Starts loading an extra table tracked under loadInfoId; progress is read through
	/// GetAddTableStatus with the same id.
	/// </summary>
	public static int AddTable(int tableId, string tableFilePath, string soundPath, int loadInfoId, bool isSDCard)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.AddTable(tableId, tableFilePath, soundPath, loadInfoId, isSDCard);
	}

	/// <summary>
	/// Reports TableLoadStatus_LoadEnd rather than an error when uninitialized, so a loop waiting
	/// for LoadEnd ends at once instead of waiting on a back end that does not exist.
	/// </summary>
	public static int GetAddTableStatus(int loadInfoId)
	{
		if (dnsInst == null)
		{
			return TableLoadStatus_LoadEnd;
		}
		
		return dnsInst.GetAddTableStatus(loadInfoId);
	}

	public static int UpdateTable(string tableFilePath, int loadInfoId, bool isSDCard)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.UpdateTable(tableFilePath, loadInfoId, isSDCard);
	}

	/// <summary>
	/// Same LoadEnd fallback as GetAddTableStatus.
	/// </summary>
	public static int GetUpdateTableStatus(int loadInfoId)
	{
		if (dnsInst == null)
		{
			return TableLoadStatus_LoadEnd;
		}

		return dnsInst.GetUpdateTableStatus(loadInfoId);
	}

	/// <summary>
	/// loadInfoId comes first here, whereas AddTable and UpdateTable take it later in their
	/// argument lists.
	/// </summary>
	public static int ReloadTable(int loadInfoId, int tableId, string tableFilePath, string soundPath, string downloadPath)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}
		
		return dnsInst.ReloadTable(loadInfoId, tableId, tableFilePath, soundPath, downloadPath);
	}
	
	/// <summary>
	/// Same LoadEnd fallback as the other table status getters.
	/// </summary>
	public static int GetReloadTableStatus(int loadInfoId)
	{
		if (dnsInst == null)
		{
			return TableLoadStatus_LoadEnd;
		}
		
		return dnsInst.GetReloadTableStatus(loadInfoId);
	}


	public static int RemoveAddTable()
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.RemoveAddTable();
	}

	/// <summary>
	/// Label, stage, category and master operations each come in an id form and a WithName form.
	/// Both forward to the matching back-end method behind the same not-initialized guard.
	/// </summary>
	public static int LoadLabel(int labelId)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.LoadLabel(labelId);
	}

	public static int LoadLabelWithName(string labelName)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.LoadLabelWithName(labelName);
	}

	public static int UnloadLabel(int labelId)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.UnloadLabel(labelId);
	}

	public static int UnloadLabelWithName(string labelName)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.UnloadLabelWithName(labelName);
	}

	public static int LoadAll()
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.LoadAll();
	}

	public static int UnloadAll()
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.UnloadAll();
	}

	/// <summary>
	/// Before initialization this returns false, the same answer as for a label that is not loaded.
	/// </summary>
	public static bool IsLoadedLabel(int labelId)
	{
		if (dnsInst == null)
		{
			return false;
		}

		return dnsInst.IsLoadedLabel(labelId);
	}

	public static bool IsLoadedLabelWithName(string labelName)
	{
		if (dnsInst == null)
		{
			return false;
		}

		return dnsInst.IsLoadedLabelWithName(labelName);
	}

	/// <summary>
	/// Returns 0 when uninitialized, which cannot be told apart from an empty wait queue.
	/// </summary>
	public static int GetLoadWaitLabelNum()
	{
		if (dnsInst == null)
		{
			return 0;
		}

		return dnsInst.GetLoadWaitLabelNum();
	}

	/// <summary>
	/// Stage loads follow the label pattern: an id form here and a WithName form next.
	/// </summary>
	public static int LoadStage(int stageId)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.LoadStage(stageId);
	}

	public static int LoadStageWithName(string stageName)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.LoadStageWithName(stageName);
	}

	public static int UnloadStage(int stageId)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.UnloadStage(stageId);
	}

	public static int UnloadStageWithName(string stageName)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.UnloadStageWithName(stageName);
	}

	
	public static int LoadStreamLabel()
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}
		
		return dnsInst.LoadStreamLabel();
	}

	public static int LoadStaticMemoryLabel()
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}
		
		return dnsInst.LoadStaticMemoryLabel();
	}

	public static int CleanCache()
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.CleanCache();
	}

	/// <summary>
	/// LoadTable and UnloadTable take a tableId, which is separate from the per-request loadInfoId
	/// used by AddTable and its status getter.
	/// </summary>
	public static int LoadTable(int tableId)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.LoadTable(tableId);
	}

	public static int UnloadTable(int tableId)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.UnloadTable(tableId);
	}

	/// <summary>
	/// Before initialization the returned int is Result_NotInitialized (2001), not a result from
	/// the back end.
	/// </summary>
	public static int Play(int labelId, int fadeTime, int volume, bool duckingTrigger, bool resetPosition)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.Play(labelId, fadeTime, volume, duckingTrigger, resetPosition);
	}

	public static int PlayWithName(string labelName, int fadeTime, int volume, bool duckingTrigger, bool resetPosition)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.PlayWithName(labelName, fadeTime, volume, duckingTrigger, resetPosition);
	}

	/// <summary>
	/// Adds start and target pan and pitch values with move times to Play. All arguments are passed
	/// through without checks against the PAN_ and PITCH_ constants, so any range limits belong to
	/// the back end.
	/// </summary>
	public static int PlayOption(int labelId, int fadeTime, int volume, int pan, int panTo, int movePanTime, int pitch, int pitchTo, int movePitchTime, bool duckingTrigger, bool resetPosition)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.PlayOption(labelId, fadeTime, volume, pan, panTo, movePanTime, pitch, pitchTo, movePitchTime, duckingTrigger, resetPosition);
	}

	public static int PlayOptionWithName(string labelName, int fadeTime, int volume, int pan, int panTo, int movePanTime, int pitch, int pitchTo, int movePitchTime, bool duckingTrigger, bool resetPosition)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.PlayOptionWithName(labelName, fadeTime, volume, pan, panTo, movePanTime, pitch, pitchTo, movePitchTime, duckingTrigger, resetPosition);
	}

	/// <summary>
	/// The ducking calls take the label and a fade time and forward them unchanged.
	/// </summary>
	public static int DuckingEnd(int labelId, int fadeTime)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}
		
		return dnsInst.DuckingEnd(labelId, fadeTime);
	}
	
	public static int DuckingEndWithName(string labelName, int fadeTime)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}
		
		return dnsInst.DuckingEndWithName(labelName, fadeTime);
	}

	public static int ResetPlayStartPosition(int labelId)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}
		
		return dnsInst.ResetPlayStartPosition(labelId);
	}
	
	public static int ResetPlayStartPositionWithName(string labelName)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}
		
		return dnsInst.ResetPlayStartPositionWithName(labelName);
	}

	public static int ResetAllPlayStartPosition()
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}
		
		return dnsInst.ResetAllPlayStartPosition();
	}


	/// <summary>
	/// Stop targets one instance; the Label, Category, Master and All variants widen the scope.
	/// fadeTime goes through as given, so FADE_TIME_DEFAULT reaches the back end unchanged.
	/// </summary>
	public static int Stop(int instanceId, int fadeTime)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.Stop(instanceId, fadeTime);
	}

	public static int StopLabel(int labelId, int fadeTime)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.StopLabel(labelId, fadeTime);
	}

	public static int StopLabelWithName(string labelName, int fadeTime)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.StopLabelWithName(labelName, fadeTime);
	}

	public static int StopCategory(int categoryId, int fadeTime)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.StopCategory(categoryId, fadeTime);
	}

	public static int StopCategoryWithName(string categoryName, int fadeTime)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.StopCategoryWithName(categoryName, fadeTime);
	}

	public static int StopMaster(int masterId, int fadeTime)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.StopMaster(masterId, fadeTime);
	}

	public static int StopMasterWithName(string masterName, int fadeTime)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.StopMasterWithName(masterName, fadeTime);
	}

	public static int StopAll(int fadeTime)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.StopAll(fadeTime);
	}

	/// <summary>
	/// The OnPause family mirrors the Stop scopes. OnPauseAll is also the call the focus handler
	/// makes when focus is lost.
	/// </summary>
	public static int OnPause(int instanceId, int fadeTime)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.OnPause(instanceId, fadeTime);
	}

	public static int OnPauseLabel(int labelId, int fadeTime)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.OnPauseLabel(labelId, fadeTime);
	}

	public static int OnPauseLabelWithName(string labelName, int fadeTime)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.OnPauseLabelWithName(labelName, fadeTime);
	}

	public static int OnPauseCategory(int categoryId, int fadeTime)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.OnPauseCategory(categoryId, fadeTime);
	}

	public static int OnPauseCategoryWithName(string categoryName, int fadeTime)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}


		return dnsInst.OnPauseCategoryWithName(categoryName, fadeTime);
	}

	public static int OnPauseMaster(int masterId, int fadeTime)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.OnPauseMaster(masterId, fadeTime);
	}

	public static int OnPauseMasterWithName(string masterName, int fadeTime)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.OnPauseMasterWithName(masterName, fadeTime);
	}

	public static int OnPauseAll(int fadeTime)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.OnPauseAll(fadeTime);
	}

	/// <summary>
	/// The OffPause variants undo pauses scope by scope. OffPauseAll is the call made when focus
	/// returns.
	/// </summary>
	public static int OffPause(int instanceId, int fadeTime)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.OffPause(instanceId, fadeTime);
	}

	public static int OffPauseLabel(int labelId, int fadeTime)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.OffPauseLabel(labelId, fadeTime);
	}

	public static int OffPauseLabelWithName(string labelName, int fadeTime)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.OffPauseLabelWithName(labelName, fadeTime);
	}

	public static int OffPauseCategory(int categoryId, int fadeTime)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.OffPauseCategory(categoryId, fadeTime);
	}

	public static int OffPauseCategoryWithName(string categoryName, int fadeTime)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.OffPauseCategoryWithName(categoryName, fadeTime);
	}

	public static int OffPauseMaster(int masterId, int fadeTime)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.OffPauseMaster(masterId, fadeTime);
	}

	public static int OffPauseMasterWithName(string masterName, int fadeTime)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.OffPauseMasterWithName(masterName, fadeTime);
	}

	public static int OffPauseAll(int fadeTime)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.OffPauseAll(fadeTime);
	}

	public static bool IsPlaying(int instanceId)
	{
		if (dnsInst == null)
		{
			return false;
		}

		return dnsInst.IsPlaying(instanceId);
	}

	/// <summary>
	/// Returns InstanceStatus_Empty when uninitialized, the same value the back end gives for an
	/// empty slot.
	/// </summary>
	public static int GetInstanceStatus(int instanceId)
	{
		if (dnsInst == null)
		{
			return InstanceStatus_Empty;
		}
		
		return dnsInst.GetInstanceStatus(instanceId);
	}

	/// <summary>
	/// volume and moveTime are forwarded without clamping to VOLUME_MIN and VOLUME_MAX.
	/// </summary>
	public static int SetInstanceVolume(int instanceId, int volume, int moveTime)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.SetInstanceVolume(instanceId, volume, moveTime);
	}

	public static int SetLabelVolume(int labelId, int volume, int moveTime)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}
		
		return dnsInst.SetLabelVolume(labelId, volume, moveTime);
	}
	
	public static int SetLabelVolumeWithName(string labelName, int volume, int moveTime)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}
		
		return dnsInst.SetLabelVolumeWithName(labelName, volume, moveTime);
	}
	
	/// <summary>
	/// Volume getters return 0 before initialization. That equals VOLUME_MIN, so it reads as
	/// silence rather than as an error.
	/// </summary>
	public static int GetLabelVolume(int labelId)
	{
		if (dnsInst == null)
		{
			return 0;
		}
		
		return dnsInst.GetLabelVolume(labelId);
	}
	
	public static int GetLabelVolumeWithName(string labelName)
	{
		if (dnsInst == null)
		{
			return 0;
		}
		
		return dnsInst.GetLabelVolumeWithName(labelName);
	}


	public static int SetCategoryVolume(int categoryId, int volume, int moveTime)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.SetCategoryVolume(categoryId, volume, moveTime);
	}

	public static int SetCategoryVolumeWithName(string categoryName, int volume, int moveTime)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.SetCategoryVolumeWithName(categoryName, volume, moveTime);
	}

	public static int GetCategoryVolume(int categoryId)
	{
		if (dnsInst == null)
		{
			return 0;
		}

		return dnsInst.GetCategoryVolume(categoryId);
	}

	public static int GetCategoryVolumeWithName(string categoryName)
	{
		if (dnsInst == null)
		{
			return 0;
		}

		return dnsInst.GetCategoryVolumeWithName(categoryName);
	}

	public static int SetMasterVolume(int masterId, int volume, int moveTime)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.SetMasterVolume(masterId, volume, moveTime);
	}

	public static int SetMasterVolumeWithName(string masterName, int volume, int moveTime)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}

		return dnsInst.SetMasterVolumeWithName(masterName, volume, moveTime);
	}

	public static int GetMasterVolume(int masterId)
	{
		if (dnsInst == null)
		{
			return 0;
		}

		return dnsInst.GetMasterVolume(masterId);
	}

	public static int GetMasterVolumeWithName(string masterName)
	{
		if (dnsInst == null)
		{
			return 0;
		}

		return dnsInst.GetMasterVolumeWithName(masterName);
	}

	/// <summary>
	/// pan is forwarded without clamping to PAN_LEFT and PAN_RIGHT.
	/// </summary>
	public static int SetInstancePan(int instanceId, int pan, int moveTime)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}
		
		return dnsInst.SetInstancePan(instanceId, pan, moveTime);
	}

	/// <summary>
	/// Returns 0 when uninitialized, which equals PAN_CENTER.
	/// </summary>
	public static int GetInstancePan(int instanceId)
	{
		if (dnsInst == null)
		{
			return 0;
		}
		
		return dnsInst.GetInstancePan(instanceId);
	}

	public static int SetInstancePitch(int instanceId, int pitch, int moveTime)
	{
		if (dnsInst == null)
		{
			return Result_NotInitialized;
		}
		
		return dnsInst.SetInstancePitch(instanceId, pitch, moveTime);
	}
	
	/// <summary>
	/// Returns 0 when uninitialized, which equals PITCH_DEFAULT.
	/// </summary>
	public static int GetInstancePitch(int instanceId)
	{
		if (dnsInst == null)
		{
			return 0;
		}
		
		return dnsInst.GetInstancePitch(instanceId);
	}

	/// <summary>
	/// Count and name queries give 0 or null before initialization, so a loop over names up to the
	/// count runs zero times.
	/// </summary>
	public static int GetLabelNum()
	{
		if (dnsInst == null)
		{
			return 0;
		}

		return dnsInst.GetLabelNum();
	}

	public static string GetLabelName(int labelId)
	{
		if (dnsInst == null)
		{
			return null;
		}
		
		return dnsInst.GetLabelName(labelId);
	}
	
	public static int GetCategoryNum()
	{
		if (dnsInst == null)
		{
			return 0;
		}
		
		return dnsInst.GetCategoryNum();
	}

	public static string GetCategoryName(int categoryId)
	{
		if (dnsInst == null)
		{
			return null;
		}
		
		return dnsInst.GetCategoryName(categoryId);
	}

	public static int GetMasterNum()
	{
		if (dnsInst == null)
		{
			return 0;
		}
		
		return dnsInst.GetMasterNum();
	}

	public static string GetMasterName(int masterId)
	{
		if (dnsInst == null)
		{
			return null;
		}
		
		return dnsInst.GetMasterName(masterId);
	}

	public static int GetStageNum()
	{
		if (dnsInst == null)
		{
			return 0;
		}
		
		return dnsInst.GetStageNum();
	}

	/// <summary>
	/// Memory size queries return 0 before initialization.
	/// </summary>
	public static int GetCacheMemSize()
	{
		if (dnsInst == null)
		{
			return 0;
		}

		return dnsInst.GetCacheMemSize();
	}

	public static int GetNormalMemSize()
	{
		if (dnsInst == null)
		{
			return 0;
		}
		
		return dnsInst.GetNormalMemSize();
	}

	public static bool IsExistLabelFile(int labelId)
	{
		if (dnsInst == null)
		{
			return false;
		}

		return dnsInst.IsExistLabelFile(labelId);
	}

	public static bool IsExistLabelFileWithName(string labelName)
	{
		if (dnsInst == null)
		{
			return false;
		}

		return dnsInst.IsExistLabelFileWithName(labelName);
	}

	/// <summary>
	/// Returns false before initialization, whatever other audio is actually doing.
	/// </summary>
	public static bool IsOtherAudioPlaying()
	{
		if (dnsInst == null)
		{
			return false;
		}

		return dnsInst.IsOtherAudioPlaying();
	}

	public static bool IsOtherApplicationPlaying()
	{
		if (dnsInst == null)
		{
			return false;
		}
		
		return dnsInst.IsOtherApplicationPlaying();
	}

	/// <summary>
	/// Unlike the sound methods, this works without InitSystem. It creates the support helper for
	/// Windows, iOS, Android or the macOS editor on first use and forwards nameList. Any other
	/// platform gets Resule_InvalidOperation.
	/// </summary>
	public static int SetFileNameList(string nameList)
	{
		if (Application.platform == RuntimePlatform.WindowsEditor ||
		    Application.platform == RuntimePlatform.WindowsPlayer) {
			if (support == null) {
				support = new DNSoundSupport_pc();
			}
			return support.SetFileNameList(nameList);
		}
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			if (support == null) {
				support = new DNSoundSupport();
			}
			return support.SetFileNameList(nameList);
		}
		if (Application.platform == RuntimePlatform.Android) {
			if (support == null) {
				support = new DNSoundSupport_android();
			}
			return support.SetFileNameList(nameList);
		}
		if (Application.platform == RuntimePlatform.OSXEditor) {
			if (support == null) {
				support = new DNSoundSupport_mac();
			}
			return support.SetFileNameList(nameList);
		}
		return Resule_InvalidOperation;
	}

	/// <summary>
	/// Uses the same platform dispatch as SetFileNameList. Because there is no return code, it does
	/// nothing on other platforms.
	/// </summary>
	public static void DeleteFileNameList()
	{
		if (Application.platform == RuntimePlatform.WindowsEditor ||
		    Application.platform == RuntimePlatform.WindowsPlayer) {
			if (support == null) {
				support = new DNSoundSupport_pc();
			}
			support.DeleteFileNameList ();
		}
		else if (Application.platform == RuntimePlatform.IPhonePlayer) {
			if (support == null) {
				support = new DNSoundSupport();
			}
			support.DeleteFileNameList ();
		}
		else if (Application.platform == RuntimePlatform.Android) {
			if (support == null) {
				support = new DNSoundSupport_android();
			}
			support.DeleteFileNameList ();
		}
		else if (Application.platform == RuntimePlatform.OSXEditor) {
			if (support == null) {
				support = new DNSoundSupport_mac();
			}
			support.DeleteFileNameList ();
		}
	}
}
