/// <summary>
/// Declares platform hooks each subclass must supply: directory creation, audio session category, a
/// file name list, headset plug callbacks and output-state queries.
/// </summary>
public abstract class DNSoundSupport_abstract
{
	public abstract void CreateDoNotBackUpDirectory(string dirPath, string dirName);
	public abstract void SetAudioSessionCategory(int audioSessionType);
	public abstract int SetFileNameList(string nameList);
	public abstract void DeleteFileNameList();
	public abstract void SetHeadsetPlugCallback(string objName, string funcName);
	public abstract bool IsMannerMode();
	public abstract bool IsSpeaker();
}
