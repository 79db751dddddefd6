/*
 * Implements the iOS support helper by forwarding to native functions linked into the app through
 * DllImport "__Internal". The headset callback and both boolean queries are stubs that do nothing
 * or return false.
 */
using UnityEngine;
using System.Runtime.InteropServices;

public class DNSoundSupport : DNSoundSupport_abstract
{
	[DllImport ("__Internal")]
	private static extern void DNSoundSupport_CreateDoNotBackUpDirectory(string dirPath, string dirName);

	[DllImport ("__Internal")]
	private static extern void DNSoundSupport_SetAudioSessionCategory(int audioSessionType);

	[DllImport ("__Internal")]
	private static extern int DNSound_SetFileNameList(string nameList, int listSize);
	
	[DllImport ("__Internal")]
	private static extern void DNSound_DeleteFileNameList();

	public override void CreateDoNotBackUpDirectory(string dirPath, string dirName)
	{
		DNSoundSupport_CreateDoNotBackUpDirectory (dirPath, dirName);
	}

	public override void SetAudioSessionCategory(int audioSessionType)
	{
		DNSoundSupport_SetAudioSessionCategory (audioSessionType);
	}

	public override int SetFileNameList(string nameList)
	{
		// Line breaks are removed so the native side gets one unbroken string, and the length
		// passed is the stripped length. For example, "a\r\nb" becomes "ab", and 2 is passed.
		string newList = nameList.Replace("\r", string.Empty).Replace("\r\n", string.Empty).Replace("\n", string.Empty);
		return DNSound_SetFileNameList(newList, newList.Length);
	}

	public override void DeleteFileNameList()
	{
		DNSound_DeleteFileNameList ();
	}

	public override void SetHeadsetPlugCallback(string objName, string funcName)
	{
	}
	
	public override bool IsMannerMode()
	{
		return false;
	}
	
	public override bool IsSpeaker()
	{
		return false;
	}
}
