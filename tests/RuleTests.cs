// The rules, branches and error paths beneath what a game does with DNSound.
using System.IO;
using UnityEngine;
using Xunit;

public class RuleTests : DNSoundTest
{
	[Fact]
	public void OtherPlatformAnswersUnknownError()
	{
		// LinuxPlayer has no platform class. Both inits fail with UnknownError, the system stays
		// uninitialized, and the file list is refused.
		Application.platform = RuntimePlatform.LinuxPlayer;
		Assert.Equal(DNSound.Result_UnknownError, DNSound.InitSystem(1, MainTable, Dir));
		Assert.Equal(DNSound.Result_UnknownError, DNSound.InitSystemOption(1, MainTable, Dir, Dir));
		Assert.Equal(DNSound.Result_NotInitialized, DNSound.GetSystemStatus());
		Assert.Equal(DNSound.Resule_InvalidOperation, DNSound.SetFileNameList("title.wav"));
	}

	/// <summary>
	/// Each platform picks its own support class, which takes the file list. iOS uses the base
	/// class.
	/// </summary>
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
		// On macOS the Android and iOS device calls do nothing. No Java object is created, the
		// manner and speaker checks answer false even with ringer mode 0, and no folder or log is
		// written.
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
		// Ringer mode is shared static state, so it goes back to its normal value.
		AndroidJNI.ringerMode = 2;

		Application.platform = RuntimePlatform.WindowsPlayer;
		// The session category set on macOS never reached the native state, so the Windows log
		// lacks it.
		Assert.DoesNotContain("sessionCategory 4", DebugLog());
	}

	[Fact]
	public void DebugLogOnWindowsKeepsTheRunningPlatformClass()
	{
		// Writing the log before Init must not create a platform class. After Init, writing it
		// keeps the same running dnsInst object.
		DebugLog();
		Assert.Null(Field(typeof(DNSound), "dnsInst"));
		Init();
		object running = Field(typeof(DNSound), "dnsInst");
		Assert.StartsWith("status 2\n", DebugLog());
		Assert.Same(running, Field(typeof(DNSound), "dnsInst"));
	}
}
