// The rules, branches and error paths that the jobs rest on.
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class RuleTests : DNSoundTest
{
	[Fact]
	public void OtherPlatformAnswersUnknownError()
	{
		Application.platform = RuntimePlatform.LinuxPlayer;
		Assert.Equal(DNSound.Result_UnknownError, DNSound.InitSystem(1, MainTable, Dir));
		Assert.Equal(DNSound.Result_UnknownError, DNSound.InitSystemOption(1, MainTable, Dir, Dir));
		Assert.Equal(DNSound.Result_NotInitialized, DNSound.GetSystemStatus());
		Assert.Equal(DNSound.Resule_InvalidOperation, DNSound.SetFileNameList("title.wav"));
	}

	[Theory]
	[InlineData(RuntimePlatform.WindowsEditor, "DNSoundSupport_pc")]
	[InlineData(RuntimePlatform.WindowsPlayer, "DNSoundSupport_pc")]
	[InlineData(RuntimePlatform.IPhonePlayer, "DNSoundSupport")]
	[InlineData(RuntimePlatform.Android, "DNSoundSupport_android")]
	[InlineData(RuntimePlatform.OSXEditor, "DNSoundSupport_mac")]
	public void EachPlatformsSupportClassHandsTheFileListOn(RuntimePlatform platform, string supportClass)
	{
		Init(platform);
		Assert.Equal(DNSound.Resule_NoError, DNSound.SetFileNameList("title.wav"));
		Assert.Equal(supportClass, Field(typeof(DNSound), "support").GetType().Name);
		Assert.False(DNSound.IsExistLabelFile(101));
		DNSound.DeleteFileNameList();
		Assert.True(DNSound.IsExistLabelFile(101));
	}

	[Fact]
	public void DeviceCallsActOnlyOnTheirPlatform()
	{
		Init(RuntimePlatform.OSXEditor);
		int javaObjects = AndroidJavaObject.created.Count;
		AndroidJNI.ringerMode = 0;
		AndroidJNI.wiredHeadsetOn = false;
		DNSound.SetHeadsetPlugCallback("Sound", "OnHeadsetPlug");
		Assert.False(DNSound.IsMannerMode() || DNSound.IsSpeaker());
		Assert.Equal(javaObjects, AndroidJavaObject.created.Count);
		DNSound.CreateDoNotBackUpDirectory(Dir, "macfolder");
		Assert.False(Directory.Exists(Path.Combine(Dir, "macfolder")));
		DNSound.SetAudioSessionCategory(DNSound.SessionCategory_DuckingIpod);
		Assert.Null(DebugLog());
		AndroidJNI.ringerMode = 2;

		Application.platform = RuntimePlatform.WindowsPlayer;
		Assert.DoesNotContain("sessionCategory 4", DebugLog());
	}

	[Fact]
	public void DebugLogOnWindowsKeepsTheRunningPlatformClass()
	{
		DebugLog();
		Assert.Null(Field(typeof(DNSound), "dnsInst"));
		Init();
		object running = Field(typeof(DNSound), "dnsInst");
		Assert.StartsWith("status 2\n", DebugLog());
		Assert.Same(running, Field(typeof(DNSound), "dnsInst"));
	}

	[Fact]
	public void TableFilesThatCannotBeReadAreRefused()
	{
		Assert.Equal(DNSound.Resule_InvalidTable, DNSound.InitSystem(1, Path.Combine(Dir, "none.txt"), Dir));
		Assert.Equal(DNSound.SystemStatus_Terminate, DNSound.GetSystemStatus());
		foreach (string line in new[] { "sound 1 x", "label 1 x 10", "category x bgm 1", "label 1 x 10 x.wav loud" }) {
			Assert.Equal(DNSound.Resule_InvalidSoundTable, DNSound.InitSystem(1, Write("bad.txt", "master 1 main\n" + line + "\n"), Dir));
			Assert.Equal(DNSound.SystemStatus_Terminate, DNSound.GetSystemStatus());
		}
		Init();
		string bad = Write("bad.txt", "label 1 x 10\n");
		Assert.Equal(DNSound.Resule_InvalidSoundTable, DNSound.AddTable(2, bad, Dir, 1, false));
		Assert.Equal(DNSound.TableLoadStatus_NotFound, DNSound.GetAddTableStatus(1));
		Assert.Equal(DNSound.Resule_InvalidSoundTable, DNSound.UpdateTable(bad, 2, false));
		Assert.Equal(DNSound.TableLoadStatus_NotFound, DNSound.GetUpdateTableStatus(2));
		Assert.Equal(4, DNSound.GetLabelNum());
		Assert.Equal(DNSound.Resule_Tag_NotFound, DNSound.ReloadTable(3, 2, MainTable, Dir, null));
		Assert.Equal(DNSound.Resule_Tag_NotFound, DNSound.LoadTable(2));
		Assert.Equal(DNSound.Resule_Tag_NotFound, DNSound.UnloadTable(2));
	}

	[Fact]
	public void ReloadingATableStopsItsInstances()
	{
		Init();
		DNSound.LoadAll();
		int instance = Play(100);
		Assert.Equal(DNSound.Resule_NoError, DNSound.ReloadTable(1, 1, MainTable, Dir, null));
		Assert.Equal(DNSound.InstanceStatus_Stop, DNSound.GetInstanceStatus(instance));
		Assert.False(DNSound.IsLoadedLabel(100));
	}

	[Fact]
	public void LabelsLoadOnlyWhenKnownAndTheirFileIsThere()
	{
		Init();
		string lost = Write("lost.txt", "label 400 lost 10 lost.wav\nlabel 401 found 10 field.wav\n");
		DNSound.AddTable(2, lost, Dir, 1, false);
		Assert.Equal(DNSound.Resule_Tag_NotFound, DNSound.LoadLabel(999));
		Assert.Equal(DNSound.Resule_Tag_NotFound, DNSound.LoadLabelWithName("none"));
		Assert.Equal(DNSound.Resule_Tag_NotFound, DNSound.LoadStage(9));
		Assert.False(DNSound.IsExistLabelFile(400));
		Assert.Equal(DNSound.Resule_InvalidOperation, DNSound.LoadTable(2));
		Assert.True(DNSound.IsLoadedLabel(401) && !DNSound.IsLoadedLabel(400));
		Assert.Equal(DNSound.Resule_NoError, DNSound.SetFileNameList("lost.wav"));
		Assert.True(DNSound.IsExistLabelFile(400));
		Assert.Equal(DNSound.Resule_InvalidParam, DNSound.SetFileNameList(""));

		int instance = Play(401);
		DNSound.UnloadLabel(401);
		Assert.Equal(DNSound.InstanceStatus_Stop, DNSound.GetInstanceStatus(instance));
	}

	[Fact]
	public void TheDownloadPathComesFirstWhereTheFileIsThere()
	{
		string download = Directory.CreateDirectory(Path.Combine(Dir, "download")).FullName;
		File.WriteAllText(Path.Combine(download, "title.wav"), new string(' ', 1000));
		Application.platform = RuntimePlatform.WindowsPlayer;
		Assert.Equal(DNSound.Resule_NoError, DNSound.InitSystemOption(1, MainTable, Dir, download));
		DNSound.LoadLabel(100);
		DNSound.LoadLabel(101);
		Assert.Equal(1000 + 20, DNSound.GetCacheMemSize());
	}

	[Fact]
	public void PlayRefusesWhatItCannotPlay()
	{
		Init();
		DNSound.LoadLabel(100);
		Assert.Equal(DNSound.Resule_Tag_NotFound, Play(999));
		Assert.Equal(DNSound.Resule_Tag_NotFound, DNSound.PlayWithName("none", 0, 100, false, false));
		Assert.Equal(DNSound.Resule_PlayError, Play(101));
		Assert.Equal(DNSound.Resule_InvalidParam, DNSound.Play(100, 0, 101, false, false));
		Assert.Equal(DNSound.Resule_InvalidParam, DNSound.PlayOption(100, 0, 100, -101, 0, 0, 0, 0, 0, false, false));
		Assert.Equal(DNSound.Resule_InvalidParam, DNSound.PlayOption(100, 0, 100, 0, 0, 0, 0, 1201, 0, false, false));
		DNSound.Suspend();
		Assert.Equal(DNSound.Resule_InvalidOperation, Play(100));
		DNSound.Resume();

		int[] ports = Enumerable.Range(0, 16).Select(i => Play(100)).ToArray();
		Assert.Equal(Enumerable.Range(1, 16), ports);
		Assert.Equal(DNSound.Resule_PortGetError, Play(100));
		DNSound.Stop(5, 0);
		Assert.Equal(5, Play(100));
	}

	[Fact]
	public void InstanceCallsRefuseUnknownInstancesTagsAndValues()
	{
		Init();
		DNSound.LoadAll();
		int instance = Play(100);
		Assert.Equal(DNSound.Resule_InvalidParam, DNSound.Stop(0, 0));
		Assert.Equal(DNSound.Resule_InvalidParam, DNSound.OnPause(17, 0));
		Assert.Equal(DNSound.Resule_InvalidParam, DNSound.OffPause(instance + 1, 0));
		Assert.Equal(DNSound.Resule_Tag_NotFound, DNSound.StopCategory(999, 0));
		Assert.Equal(DNSound.Resule_Tag_NotFound, DNSound.OnPauseMasterWithName("none", 0));
		Assert.Equal(DNSound.Resule_InvalidParam, DNSound.SetInstanceVolume(instance, 101, 0));
		Assert.Equal(DNSound.Resule_InvalidParam, DNSound.SetInstancePan(instance, 101, 0));
		Assert.Equal(DNSound.Resule_InvalidParam, DNSound.SetInstancePitch(instance, -1201, 0));
		Assert.Equal(DNSound.Resule_InvalidParam, DNSound.SetLabelVolume(100, -1, 0));
		Assert.Equal(DNSound.Resule_Tag_NotFound, DNSound.SetMasterVolume(999, 50, 0));
		Assert.Equal(100, DNSound.GetLabelVolume(100));

		DNSound.OffPause(instance, 0);
		Assert.Equal(DNSound.InstanceStatus_Play, DNSound.GetInstanceStatus(instance));
		DNSound.OnPause(instance, 0);
		DNSound.Stop(instance, 0);
		DNSound.OffPause(instance, 0);
		Assert.Equal(DNSound.InstanceStatus_Stop, DNSound.GetInstanceStatus(instance));
	}
}
