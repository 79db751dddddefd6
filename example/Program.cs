// The host's part, which Unity plays for a game: it chooses the platform, makes "__Internal" reach the native
// library as the iOS player's link does, creates the DNSound behaviour and sends it its messages.
using System;
using System.IO;
using System.Runtime.InteropServices;
using UnityEngine;

public static class Program
{
	public static void Main(string[] args)
	{
		Application.platform = args.Length > 0 ? Enum.Parse<RuntimePlatform>(args[0]) : RuntimePlatform.WindowsPlayer;
		NativeLibrary.SetDllImportResolver(typeof(DNSound).Assembly, (name, assembly, path) =>
			name == "__Internal" ? NativeLibrary.Load("dnsound", assembly, path) : IntPtr.Zero);

		DNSound behaviour = new DNSound();
		string dir = AppContext.BaseDirectory;
		Console.WriteLine("InitSystem: " + DNSound.InitSystem(1, Path.Combine(dir, "table.txt"), Path.Combine(dir, "sounds")));
		Console.WriteLine("system status: " + DNSound.GetSystemStatus());
		Console.WriteLine("LoadAll: " + DNSound.LoadAll());
		Console.WriteLine("labels: " + DNSound.GetLabelNum());
		foreach (int labelId in new int[] { 100, 200, 201 }) {
			Console.WriteLine("label " + labelId + ": " + DNSound.GetLabelName(labelId));
		}
		int instance = DNSound.PlayWithName("title", DNSound.FADE_TIME_DEFAULT, DNSound.VOLUME_MAX, false, true);
		Console.WriteLine("instance: " + instance + ", playing: " + DNSound.IsPlaying(instance));

		behaviour.SendMessage("OnApplicationFocus", false);
		Console.WriteLine("focus lost, instance status: " + DNSound.GetInstanceStatus(instance));
		behaviour.SendMessage("OnApplicationFocus", true);
		Console.WriteLine("focus back, instance status: " + DNSound.GetInstanceStatus(instance));
		behaviour.SendMessage("OnDestroy");
		Console.WriteLine("destroyed, system status: " + DNSound.GetSystemStatus());
	}
}
