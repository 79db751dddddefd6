/*
 * Builds on DNSound_mac, overriding debug log output so it calls straight into the native dnsound
 * library's export.
 */
using System.Runtime.InteropServices;

public class DNSound_pc : DNSound_mac
{
	[DllImport("dnsound")]
	private static extern void DNSound_OutputDebugLog(string path, bool addCreateTime);

	public override void OutputDebugLog(string path, bool addCreateTime)
	{
		DNSound_OutputDebugLog(path, addCreateTime);
	}
}
