// One test for each thing a game does with DNSound, called as a game calls it.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class JobTests : DNSoundTest
{
	/// <summary>
	/// Short names for the three instance statuses that Statuses returns.
	/// </summary>
	const int Playing = DNSound.InstanceStatus_Play, Paused = DNSound.InstanceStatus_Pause, Stopped = DNSound.InstanceStatus_Stop;

	/// <summary>
	/// Each supported platform must pick its own class for dnsInst. The two Windows platforms share
	/// the pc class.
	/// </summary>
	[Theory]
	[InlineData(RuntimePlatform.WindowsEditor, "DNSound_pc")]
	[InlineData(RuntimePlatform.WindowsPlayer, "DNSound_pc")]
	[InlineData(RuntimePlatform.IPhonePlayer, "DNSound_ios")]
	[InlineData(RuntimePlatform.Android, "DNSound_android")]
	[InlineData(RuntimePlatform.OSXEditor, "DNSound_mac")]
	public void StartAndStopOnEachPlatform(RuntimePlatform platform, string platformClass)
	{
		// The Android class keeps the asset manager in a static field. Zeroing it first lets the
		// later check see whether this run set it, and only Android is expected to.
		FieldInfo assetManager = typeof(DNSound_android).GetField("assetManager", BindingFlags.NonPublic | BindingFlags.Static);
		assetManager.SetValue(null, IntPtr.Zero);
		Application.platform = platform;
		Assert.Equal(DNSound.Resule_NoError, DNSound.InitSystemOption(1, MainTable, Dir, Dir));
		Assert.Equal(platformClass, Field(typeof(DNSound), "dnsInst").GetType().Name);
		Assert.Equal(platform == RuntimePlatform.Android, (IntPtr)assetManager.GetValue(null) != IntPtr.Zero);
		Assert.Equal(DNSound.SystemStatus_Active, DNSound.GetSystemStatus());
		Assert.Equal(DNSound.Resule_NoError, DNSound.Suspend());
		Assert.Equal(DNSound.SystemStatus_Suspend, DNSound.GetSystemStatus());
		Assert.Equal(DNSound.Resule_NoError, DNSound.Resume());
		Assert.Equal(DNSound.SystemStatus_Active, DNSound.GetSystemStatus());
		// After End the system must be initializable again in the same process.
		Assert.Equal(DNSound.Resule_NoError, DNSound.End());
		Assert.Equal(DNSound.SystemStatus_Terminate, DNSound.GetSystemStatus());
		Assert.Equal(DNSound.Resule_NoError, DNSound.InitSystem(1, MainTable, Dir));
		Assert.Equal(DNSound.SystemStatus_Active, DNSound.GetSystemStatus());
	}

	[Fact]
	public void HostMessages()
	{
		Init();
		DNSound.LoadAll();
		int bgm = Play(100), se = Play(200);
		// Losing focus pauses every playing instance, and regaining it resumes them.
		behaviour.SendMessage("OnApplicationFocus", false);
		Assert.Equal(new[] { Paused, Paused }, Statuses(bgm, se));
		behaviour.SendMessage("OnApplicationFocus", true);
		Assert.Equal(new[] { Playing, Playing }, Statuses(bgm, se));
		behaviour.SendMessage("OnDestroy");
		Assert.Null(Field(typeof(DNSound), "dnsInst"));
		Assert.Equal(DNSound.Result_NotInitialized, DNSound.GetSystemStatus());
		// The debug log is still written after OnDestroy on WindowsPlayer, and reports status 0.
		Assert.StartsWith("status 0\n", DebugLog());
	}

	[Fact]
	public void CallsBeforeInitSystem()
	{
		// LinuxPlayer has no platform class, so nothing gets initialized during the loop.
		Application.platform = RuntimePlatform.LinuxPlayer;
		string[] skipped = { "InitSystem", "InitSystemOption", "SetFileNameList" };
		// Calls every other public static method of DNSound with default arguments.
		foreach (MethodInfo method in typeof(DNSound).GetMethods(BindingFlags.Public | BindingFlags.Static).Where(m => !skipped.Contains(m.Name))) {
			// Value types get their zero (0 for int, false for bool), and references such as
			// strings get null.
			object[] args = method.GetParameters().Select(p => p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray();
			object result = method.Invoke(null, args);
			if (method.ReturnType == typeof(int)) {
				// Three outcomes are expected: a name ending in TableStatus answers LoadEnd; any
				// other Get method except GetSystemStatus answers 0; everything else answers
				// Result_NotInitialized. For example, GetAddTableStatus(0) answers LoadEnd,
				// GetLabelNum() answers 0, and LoadAll() answers Result_NotInitialized.
				int expected = method.Name.EndsWith("TableStatus") ? DNSound.TableLoadStatus_LoadEnd
					: method.Name.StartsWith("Get") && method.Name != "GetSystemStatus" ? 0 : DNSound.Result_NotInitialized;
				Assert.True(expected == (int)result, method.Name + " answered " + result);
			} else if (method.ReturnType != typeof(void)) {
				// Methods returning neither int nor void, such as GetLabelName or IsPlaying, must
				// answer null or false.
				Assert.True(result == null || false.Equals(result), method.Name + " answered " + result);
			}
		}
		// The loop only asked for instance 0, so an id that could really exist is checked here
		// too.
		Assert.Equal(DNSound.InstanceStatus_Empty, DNSound.GetInstanceStatus(1));
	}

	[Fact]
	public void MoreTables()
	{
		Init();
		string extra = Write("extra.txt", "category 40 extra 1\nlabel 400 extra 40 field.wav\nlabel 401 more 40 jump.wav\n");
		// The arguments are table number 2 and request id 7. Status is then looked up by that
		// request id, and an id never used, 8, answers NotFound.
		Assert.Equal(DNSound.Resule_NoError, DNSound.AddTable(2, extra, Dir, 7, false));
		Assert.Equal(DNSound.TableLoadStatus_LoadEnd, DNSound.GetAddTableStatus(7));
		Assert.Equal(DNSound.TableLoadStatus_NotFound, DNSound.GetAddTableStatus(8));
		// The two new labels join the four from MainTable.
		Assert.Equal(6, DNSound.GetLabelNum());
		Assert.Equal(DNSound.Resule_NoError, DNSound.LoadTable(2));
		// LoadTable loads only the labels of the given table, so label 100 from table 1 stays
		// unloaded.
		Assert.True(DNSound.IsLoadedLabel(400) && DNSound.IsLoadedLabel(401) && !DNSound.IsLoadedLabel(100));
		Assert.Equal(DNSound.Resule_NoError, DNSound.UnloadTable(2));
		Assert.False(DNSound.IsLoadedLabel(400));

		string reload = Write("reload.txt", "category 40 extra 1\nlabel 402 other 40 hello.wav\n");
		// Request 9 replaces table 2's contents, so labels 400 and 401 vanish and 402 takes their
		// place.
		Assert.Equal(DNSound.Resule_NoError, DNSound.ReloadTable(9, 2, reload, Dir, null));
		Assert.Equal(DNSound.TableLoadStatus_LoadEnd, DNSound.GetReloadTableStatus(9));
		Assert.Equal(new[] { null, null, "other" }, new[] { DNSound.GetLabelName(400), DNSound.GetLabelName(401), DNSound.GetLabelName(402) });
		Assert.Equal(DNSound.Resule_NoError, DNSound.RemoveAddTable());
		// Removing the added tables leaves only the four labels of MainTable.
		Assert.Equal(4, DNSound.GetLabelNum());

		string update = Write("update.txt", "master 1 main\ncategory 10 bgm 1\nlabel 100 title 10 title.wav\n");
		// UpdateTable replaces the main table, leaving the single label in update.txt.
		Assert.Equal(DNSound.Resule_NoError, DNSound.UpdateTable(update, 10, false));
		Assert.Equal(DNSound.TableLoadStatus_LoadEnd, DNSound.GetUpdateTableStatus(10));
		// Update requests keep their own ids. Id 7, used earlier by AddTable, is unknown here.
		Assert.Equal(DNSound.TableLoadStatus_NotFound, DNSound.GetUpdateTableStatus(7));
		Assert.Equal(1, DNSound.GetLabelNum());
		Assert.Equal(DNSound.Resule_NoError, DNSound.LoadTable(1));
		Assert.True(DNSound.IsLoadedLabel(100));
	}

	[Fact]
	public void LoadingLabels()
	{
		Init();
		Assert.Equal(DNSound.Resule_NoError, DNSound.LoadLabel(100));
		Assert.Equal(DNSound.Resule_NoError, DNSound.LoadLabelWithName("hello"));
		Assert.True(DNSound.IsLoadedLabelWithName("title") && DNSound.IsLoadedLabel(300) && !DNSound.IsLoadedLabel(101));
		Assert.Equal(DNSound.Resule_NoError, DNSound.UnloadLabel(100));
		Assert.Equal(DNSound.Resule_NoError, DNSound.UnloadLabelWithName("hello"));
		Assert.False(DNSound.IsLoadedLabel(100) || DNSound.IsLoadedLabel(300));
		// LoadStreamLabel loads labels marked stream (100), and LoadStaticMemoryLabel those marked
		// static (200). The unmarked label 101 stays unloaded.
		Assert.Equal(DNSound.Resule_NoError, DNSound.LoadStreamLabel());
		Assert.Equal(DNSound.Resule_NoError, DNSound.LoadStaticMemoryLabel());
		Assert.True(DNSound.IsLoadedLabel(100) && DNSound.IsLoadedLabel(200) && !DNSound.IsLoadedLabel(101));
		Assert.Equal(DNSound.Resule_NoError, DNSound.LoadAll());
		// Once LoadAll returns, no label is left waiting to load.
		Assert.Equal(0, DNSound.GetLoadWaitLabelNum());
		Assert.True(DNSound.IsLoadedLabel(101) && DNSound.IsLoadedLabel(300));
		Assert.Equal(DNSound.Resule_NoError, DNSound.UnloadAll());
		Assert.False(DNSound.IsLoadedLabel(100) || DNSound.IsLoadedLabel(200));
	}

	[Fact]
	public void Memory()
	{
		Init();
		DNSound.LoadAll();
		// Normal memory holds only the static label, jump.wav at 40. The cache holds the other
		// three, 10 + 20 + 80 = 110.
		Assert.Equal(40, DNSound.GetNormalMemSize());
		Assert.Equal(10 + 20 + 80, DNSound.GetCacheMemSize());
		Play(100);
		// Label 100 is playing, so CleanCache keeps its 10 and drops the rest. Label 101 stops
		// being loaded, while static memory is untouched.
		Assert.Equal(DNSound.Resule_NoError, DNSound.CleanCache());
		Assert.Equal(10, DNSound.GetCacheMemSize());
		Assert.Equal(40, DNSound.GetNormalMemSize());
		Assert.False(DNSound.IsLoadedLabel(101));
	}

	[Fact]
	public void Stages()
	{
		Init();
		Assert.Equal(1, DNSound.GetStageNum());
		// Loading stage 1 loads only the labels the stage lists, 100 and 200.
		Assert.Equal(DNSound.Resule_NoError, DNSound.LoadStage(1));
		Assert.True(DNSound.IsLoadedLabel(100) && DNSound.IsLoadedLabel(200) && !DNSound.IsLoadedLabel(101));
		Assert.Equal(DNSound.Resule_NoError, DNSound.UnloadStage(1));
		Assert.False(DNSound.IsLoadedLabel(100) || DNSound.IsLoadedLabel(200));
		Assert.Equal(DNSound.Resule_NoError, DNSound.LoadStageWithName("opening"));
		Assert.True(DNSound.IsLoadedLabel(200));
		Assert.Equal(DNSound.Resule_NoError, DNSound.UnloadStageWithName("opening"));
		Assert.False(DNSound.IsLoadedLabel(200));
	}

	[Fact]
	public void PlayingStartsInstances()
	{
		Init();
		DNSound.LoadAll();
		int[] instances = {
			Play(100),
			DNSound.PlayWithName("field", 0, 50, false, true),
			DNSound.PlayOption(200, 0, 50, 0, 10, 0, 0, 100, 0, false, false),
			DNSound.PlayOptionWithName("hello", 0, 50, 0, -10, 0, 0, -100, 0, false, false)
		};
		// After a fresh Init, instance ids count up from 1 in the order the plays happen.
		Assert.Equal(new[] { 1, 2, 3, 4 }, instances);
		Assert.Equal(new[] { Playing, Playing, Playing, Playing }, Statuses(instances));
		Assert.True(instances.All(DNSound.IsPlaying));
	}

	[Fact]
	public void DuckingAndStartPosition()
	{
		Init();
		DNSound.LoadAll();
		// Ending ducking for a label not played with ducking is refused.
		Assert.Equal(DNSound.Resule_InvalidOperation, DNSound.DuckingEnd(300, 0));
		// The fourth argument set to true starts label 300 with ducking.
		DNSound.Play(300, 0, 100, true, false);
		Assert.Equal(DNSound.Resule_NoError, DNSound.DuckingEndWithName("hello", 0));
		// Ducking ends once: a second end is refused again.
		Assert.Equal(DNSound.Resule_InvalidOperation, DNSound.DuckingEnd(300, 0));
		Assert.Equal(DNSound.Resule_NoError, DNSound.ResetPlayStartPosition(100));
		Assert.Equal(DNSound.Resule_NoError, DNSound.ResetPlayStartPositionWithName("title"));
		// An unknown label name answers Resule_Tag_NotFound.
		Assert.Equal(DNSound.Resule_Tag_NotFound, DNSound.ResetPlayStartPositionWithName("none"));
		Assert.Equal(DNSound.Resule_NoError, DNSound.ResetAllPlayStartPosition());
	}

	[Fact]
	public void Stopping()
	{
		Init();
		DNSound.LoadAll();
		// The instances are labels 100, 100, 101, 200, 300, 300. Each stop below hits one group:
		// an instance, a label, category 20, master voice (category 30), and all.
		int[] all = { Play(100), Play(100), Play(101), Play(200), Play(300), Play(300) };
		Assert.Equal(DNSound.Resule_NoError, DNSound.Stop(all[0], 0));
		Assert.Equal(new[] { Stopped, Playing, Playing, Playing, Playing, Playing }, Statuses(all));
		// Stopping by label covers every instance of it, so the second title instance stops too.
		Assert.Equal(DNSound.Resule_NoError, DNSound.StopLabelWithName("title", 0));
		Assert.Equal(new[] { Stopped, Stopped, Playing, Playing, Playing, Playing }, Statuses(all));
		Assert.Equal(DNSound.Resule_NoError, DNSound.StopCategory(20, 0));
		Assert.Equal(new[] { Stopped, Stopped, Playing, Stopped, Playing, Playing }, Statuses(all));
		// Master voice owns only category talk, so both instances of 300 stop.
		Assert.Equal(DNSound.Resule_NoError, DNSound.StopMasterWithName("voice", 0));
		Assert.Equal(new[] { Stopped, Stopped, Playing, Stopped, Stopped, Stopped }, Statuses(all));
		Assert.Equal(DNSound.Resule_NoError, DNSound.StopAll(0));
		Assert.Equal(new[] { Stopped, Stopped, Stopped, Stopped, Stopped, Stopped }, Statuses(all));

		all = new[] { Play(100), Play(101), Play(200) };
		Assert.Equal(DNSound.Resule_NoError, DNSound.StopLabel(101, 0));
		Assert.Equal(DNSound.Resule_NoError, DNSound.StopCategoryWithName("se", 0));
		Assert.Equal(new[] { Playing, Stopped, Stopped }, Statuses(all));
		// Master 1 owns categories bgm and se, so it stops 100 and 101 (bgm) and 200 (se) alike.
		Assert.Equal(DNSound.Resule_NoError, DNSound.StopMaster(1, 0));
		Assert.Equal(new[] { Stopped, Stopped, Stopped }, Statuses(all));
	}

	[Fact]
	public void Pausing()
	{
		Init();
		DNSound.LoadAll();
		// The instances are labels 100 and 101 (bgm), 200 (se) and 300 (talk).
		int[] all = { Play(100), Play(101), Play(200), Play(300) };
		Assert.Equal(DNSound.Resule_NoError, DNSound.OnPause(all[0], 0));
		Assert.Equal(DNSound.Resule_NoError, DNSound.OnPauseLabelWithName("field", 0));
		Assert.Equal(new[] { Paused, Paused, Playing, Playing }, Statuses(all));
		Assert.Equal(DNSound.Resule_NoError, DNSound.OffPause(all[0], 0));
		Assert.Equal(DNSound.Resule_NoError, DNSound.OffPauseLabel(101, 0));
		Assert.Equal(new[] { Playing, Playing, Playing, Playing }, Statuses(all));
		Assert.Equal(DNSound.Resule_NoError, DNSound.OnPauseLabel(200, 0));
		// Pausing category bgm pauses 100 and 101. Instance 100 is paused by 200's label call and
		// the category call alike.
		Assert.Equal(DNSound.Resule_NoError, DNSound.OnPauseCategoryWithName("bgm", 0));
		Assert.Equal(new[] { Paused, Paused, Paused, Playing }, Statuses(all));
		Assert.Equal(DNSound.Resule_NoError, DNSound.OffPauseCategory(10, 0));
		Assert.Equal(DNSound.Resule_NoError, DNSound.OffPauseLabelWithName("jump", 0));
		Assert.Equal(new[] { Playing, Playing, Playing, Playing }, Statuses(all));
		Assert.Equal(DNSound.Resule_NoError, DNSound.OnPauseCategory(20, 0));
		// Master voice covers only 300, so 100 and 101 stay playing.
		Assert.Equal(DNSound.Resule_NoError, DNSound.OnPauseMaster(2, 0));
		Assert.Equal(new[] { Playing, Playing, Paused, Paused }, Statuses(all));
		Assert.Equal(DNSound.Resule_NoError, DNSound.OffPauseCategoryWithName("se", 0));
		Assert.Equal(DNSound.Resule_NoError, DNSound.OffPauseMasterWithName("voice", 0));
		// After se and voice are unpaused, master main pauses the bgm and se instances, and 300
		// under voice keeps playing.
		Assert.Equal(DNSound.Resule_NoError, DNSound.OnPauseMasterWithName("main", 0));
		Assert.Equal(new[] { Paused, Paused, Paused, Playing }, Statuses(all));
		Assert.Equal(DNSound.Resule_NoError, DNSound.OffPauseMaster(1, 0));
		Assert.Equal(DNSound.Resule_NoError, DNSound.OnPauseAll(0));
		Assert.Equal(new[] { Paused, Paused, Paused, Paused }, Statuses(all));
		Assert.Equal(DNSound.Resule_NoError, DNSound.OffPauseAll(0));
		Assert.Equal(new[] { Playing, Playing, Playing, Playing }, Statuses(all));
	}

	[Fact]
	public void Volume()
	{
		Init();
		DNSound.LoadAll();
		Assert.Equal(DNSound.Resule_NoError, DNSound.SetInstanceVolume(Play(100), 30, 0));
		// Instance volume is separate from label volume, so label 100 still reads 100 after its
		// instance was set to 30.
		Assert.Equal(100, DNSound.GetLabelVolume(100));
		Assert.Equal(DNSound.Resule_NoError, DNSound.SetLabelVolume(100, 10, 0));
		Assert.Equal(DNSound.Resule_NoError, DNSound.SetLabelVolumeWithName("jump", 20, 0));
		Assert.Equal(DNSound.Resule_NoError, DNSound.SetCategoryVolume(10, 30, 0));
		Assert.Equal(DNSound.Resule_NoError, DNSound.SetCategoryVolumeWithName("se", 40, 0));
		Assert.Equal(DNSound.Resule_NoError, DNSound.SetMasterVolume(1, 50, 0));
		Assert.Equal(DNSound.Resule_NoError, DNSound.SetMasterVolumeWithName("voice", 60, 0));
		Assert.Equal(new[] { 10, 20, 30, 40, 50, 60 }, new[] {
			DNSound.GetLabelVolumeWithName("title"), DNSound.GetLabelVolume(200),
			DNSound.GetCategoryVolumeWithName("bgm"), DNSound.GetCategoryVolume(20),
			DNSound.GetMasterVolumeWithName("main"), DNSound.GetMasterVolume(2) });
		// The instance's own volume of 30 shows only in the debug log.
		Assert.Contains("volume=30 ", DebugLog());
	}

	[Fact]
	public void PanAndPitch()
	{
		Init();
		DNSound.LoadAll();
		// The fifth argument, 30, comes back as the pan and the eighth, 600, as the pitch.
		int instance = DNSound.PlayOption(100, 0, 100, -50, 30, 100, 0, 600, 100, false, false);
		Assert.Equal(30, DNSound.GetInstancePan(instance));
		Assert.Equal(600, DNSound.GetInstancePitch(instance));
		Assert.Equal(DNSound.Resule_NoError, DNSound.SetInstancePan(instance, DNSound.PAN_LEFT, 0));
		Assert.Equal(DNSound.Resule_NoError, DNSound.SetInstancePitch(instance, DNSound.PITCH_MIN, 0));
		Assert.Equal(DNSound.PAN_LEFT, DNSound.GetInstancePan(instance));
		Assert.Equal(DNSound.PITCH_MIN, DNSound.GetInstancePitch(instance));
		// A plain Play starts at pan 0.
		Assert.Equal(0, DNSound.GetInstancePan(Play(200)));
	}

	[Fact]
	public void WhatTheTablesHold()
	{
		Init();
		Assert.Equal(4, DNSound.GetLabelNum());
		Assert.Equal(3, DNSound.GetCategoryNum());
		Assert.Equal(2, DNSound.GetMasterNum());
		Assert.Equal("jump", DNSound.GetLabelName(200));
		Assert.Equal("talk", DNSound.GetCategoryName(30));
		Assert.Equal("voice", DNSound.GetMasterName(2));
		// An unknown label id answers null, not an empty name.
		Assert.Null(DNSound.GetLabelName(999));
	}

	[Fact]
	public void SoundFiles()
	{
		Init();
		// Without a file name list, every label's file in Dir counts as existing.
		Assert.True(DNSound.IsExistLabelFile(101) && DNSound.IsExistLabelFileWithName("title"));
		// Names are split on commas and line breaks. Once the list is set, only the listed names
		// count, so field.wav (label 101) is reported missing although the file was written.
		Assert.Equal(DNSound.Resule_NoError, DNSound.SetFileNameList("jump.wav,\r\ntitle.wav"));
		Assert.True(DNSound.IsExistLabelFile(200) && DNSound.IsExistLabelFileWithName("title"));
		Assert.False(DNSound.IsExistLabelFile(101));
		// Deleting the list brings back the answer from before it was set.
		DNSound.DeleteFileNameList();
		Assert.True(DNSound.IsExistLabelFile(101));
	}

	[Fact]
	public void OtherAudio()
	{
		Init();
		// Both answer false on WindowsPlayer.
		Assert.False(DNSound.IsOtherAudioPlaying());
		Assert.False(DNSound.IsOtherApplicationPlaying());
	}

	[Fact]
	public void DebugLogOnWindows()
	{
		string log = Path.Combine(Dir, "created.log");
		// Writing the log before any Init still produces a file, which begins with "created ".
		DNSound.OutputDebugLog(log, true);
		Assert.StartsWith("created ", File.ReadAllText(log));
		Init();
		DNSound.LoadAll();
		Play(200);
		string state = DebugLog();
		Assert.Contains("label 200 jump loaded=1\n", state);
		// The log lists each label with its loaded flag, and each instance with status, volume,
		// pan and pitch.
		Assert.Contains("instance 1 status=3 volume=100 pan=0 pitch=0\n", state);
	}

	[Fact]
	public void IosDevice()
	{
		Application.platform = RuntimePlatform.IPhonePlayer;
		// The folder is created on iOS. RuleTests shows the same call creates nothing on macOS.
		DNSound.CreateDoNotBackUpDirectory(Dir, "nobackup");
		Assert.True(Directory.Exists(Path.Combine(Dir, "nobackup")));
		DNSound.SetAudioSessionCategory(DNSound.SessionCategory_MixOtherSound);
		// The platform goes back to WindowsPlayer before DebugLog because, per RuleTests, no log
		// is written on macOS. The session category set on iOS still shows in the state read back
		// here.
		Application.platform = RuntimePlatform.WindowsPlayer;
		Assert.Contains("sessionCategory 3\n", DebugLog());
	}

	[Fact]
	public void AndroidDevice()
	{
		Application.platform = RuntimePlatform.Android;
		// On Android this creates exactly one Java receiver object, whose single call passes the
		// two names through unchanged.
		DNSound.SetHeadsetPlugCallback("Sound", "OnHeadsetPlug");
		AndroidJavaObject receiver = AndroidJavaObject.created.Last();
		Assert.Equal("com.garvetra.usndplugin.USndHeadsetReceiver", receiver.className);
		Assert.Equal(new object[] { "SetHeadsetPlugCallback", "Sound", "OnHeadsetPlug" }, receiver.calls.Single());

		// Ringer modes 0 and 1 count as manner mode, and 2 does not.
		AndroidJNI.ringerMode = 0;
		Assert.True(DNSound.IsMannerMode());
		AndroidJNI.ringerMode = 1;
		Assert.True(DNSound.IsMannerMode());
		AndroidJNI.ringerMode = 2;
		Assert.False(DNSound.IsMannerMode());

		// Sound counts as the speaker only while neither a wired headset nor Bluetooth A2DP is on.
		Assert.True(DNSound.IsSpeaker());
		AndroidJNI.wiredHeadsetOn = true;
		Assert.False(DNSound.IsSpeaker());
		AndroidJNI.wiredHeadsetOn = false;
		AndroidJNI.bluetoothA2dpOn = true;
		Assert.False(DNSound.IsSpeaker());
		// These device flags are static and shared, so they are put back for later tests.
		AndroidJNI.bluetoothA2dpOn = false;
	}
}
