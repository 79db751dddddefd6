/*
 * Android implementation of the sound-support interface. File name lists go to the native dnsound
 * library with line breaks stripped, the headset callback is registered through a Java receiver
 * object, and the ringer and output-route queries call Android's AudioManager over raw JNI. Each
 * query fetches a fresh AudioManager reference and releases its local references before returning,
 * so no JNI state is kept between calls. The backup-directory and audio-session methods do nothing
 * here.
 */
using UnityEngine;
using System;
using System.Runtime.InteropServices;

public class DNSoundSupport_android : DNSoundSupport_abstract {

	private AndroidJavaObject plugin = null;

	[DllImport("dnsound")]
	private static extern int DNSound_SetFileNameList(string nameList, int listSize);

	[DllImport("dnsound")]
	private static extern void DNSound_DeleteFileNameList();

	public override void CreateDoNotBackUpDirectory(string dirPath, string dirName)
	{
	}

	public override void SetAudioSessionCategory(int audioSessionType)
	{
	}

	public override int SetFileNameList(string nameList)
	{
		// Removes every CR and LF, joining the entries into one string: "a.wav\r\nb.wav" becomes
		// "a.wavb.wav", and the length passed is 10.
		string newList = nameList.Replace("\r", string.Empty).Replace("\r\n", string.Empty).Replace("\n", string.Empty);
		return DNSound_SetFileNameList(newList, newList.Length);
	}

	public override void DeleteFileNameList()
	{
		DNSound_DeleteFileNameList();
	}

	public override void SetHeadsetPlugCallback(string objName, string funcName)
	{
		// Each call builds a new receiver and overwrites any earlier plugin reference.
		plugin = new AndroidJavaObject("com.garvetra.usndplugin.USndHeadsetReceiver");
		if(plugin != null) {
			plugin.Call( "SetHeadsetPlugCallback", objName, funcName );
		} else {
		}
	}

	/// <summary>
	/// Reads UnityPlayer.currentActivity and calls getSystemService("audio") on it; the returned
	/// AudioManager is a JNI local reference that the caller must delete.
	/// </summary>
	private static IntPtr GetAudioManager()
	{
		IntPtr cls = AndroidJNI.FindClass("com/unity3d/player/UnityPlayer");
		IntPtr fieldID = AndroidJNI.GetStaticFieldID(cls, "currentActivity", "Landroid/app/Activity;");
		IntPtr activity = AndroidJNI.GetStaticObjectField(cls, fieldID);
		AndroidJNI.DeleteLocalRef(cls);
		cls = AndroidJNI.GetObjectClass(activity);
		IntPtr meth = AndroidJNI.GetMethodID(cls, "getSystemService", "(Ljava/lang/String;)Ljava/lang/Object;");
		AndroidJNI.DeleteLocalRef(cls);
		jvalue[] v = new jvalue[1];
		v[0].l = AndroidJNI.NewStringUTF("audio");
		IntPtr audioManager = AndroidJNI.CallObjectMethod(activity, meth, v);
		AndroidJNI.DeleteLocalRef(v[0].l);
		AndroidJNI.DeleteLocalRef(activity);
		return audioManager;
	}

	public override bool IsMannerMode()
	{
		IntPtr cls  = AndroidJNI.FindClass("android/media/AudioManager");
		IntPtr meth = AndroidJNI.GetMethodID(cls, "getRingerMode", "()I");
		jvalue[] v = new jvalue[1];
		IntPtr audioManager = GetAudioManager();
		int mode = AndroidJNI.CallIntMethod(audioManager, meth,v);
		AndroidJNI.DeleteLocalRef(audioManager);
		AndroidJNI.DeleteLocalRef(cls);

		// Ringer mode 0 (silent) and 1 (vibrate) count as manner mode, while 2 (normal) does not.
		return mode == 0 || mode == 1;
	}

	public override bool IsSpeaker()
	{
		IntPtr cls;
		IntPtr meth;
		jvalue[] v;
		IntPtr audioManager;

		cls = AndroidJNI.FindClass("android/media/AudioManager");
		meth = AndroidJNI.GetMethodID(cls, "isWiredHeadsetOn", "()Z");
		v = new jvalue[1];
		audioManager = GetAudioManager();
		bool isWireHeadOn = AndroidJNI.CallBooleanMethod(audioManager, meth,v);
		AndroidJNI.DeleteLocalRef(audioManager);
		AndroidJNI.DeleteLocalRef(cls);
		if(isWireHeadOn) return false;
		
		cls = AndroidJNI.FindClass("android/media/AudioManager");
		meth = AndroidJNI.GetMethodID(cls, "isBluetoothA2dpOn", "()Z");
		v = new jvalue[1];
		audioManager = GetAudioManager();
		bool isBtHeadOn = AndroidJNI.CallBooleanMethod(audioManager, meth,v);
		AndroidJNI.DeleteLocalRef(audioManager);
		AndroidJNI.DeleteLocalRef(cls);
		// Speaker is reported only when neither a wired headset nor Bluetooth A2DP output is on.
		if(isBtHeadOn) return false;

		return true;
	}
}
