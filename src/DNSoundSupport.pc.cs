/*
 * Passes file name lists, with all CR and LF removed, to the native dnsound library and can free
 * them again through DeleteFileNameList. The directory, audio-session and headset methods do
 * nothing, and both status queries always return false.
 */
using UnityEngine;
using System;
using System.Runtime.InteropServices;

public class DNSoundSupport_pc : DNSoundSupport_abstract {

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
		string newList = nameList.Replace("\r", string.Empty).Replace("\r\n", string.Empty).Replace("\n", string.Empty);
		return DNSound_SetFileNameList(newList, newList.Length);
	}

	public override void DeleteFileNameList()
	{
		DNSound_DeleteFileNameList();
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
