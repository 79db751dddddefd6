// The host's part for the tests, as Unity plays it for a game: the platform, the behaviour and its messages,
// "__Internal" reaching the native library; and the tables and sound files that the tests read.
using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Base for every test class, with xUnit running one test at a time. It holds one temporary folder
/// with the table and sound files, shared by the whole process. Its constructor tears down whatever
/// DNSound state the previous test left.
/// </summary>
public abstract class DNSoundTest
{
	/// <summary>
	/// Made once per process by the static initializer. Every table, sound file and debug log the
	/// tests write goes here, so Dir also serves as the sound folder for InitSystem.
	/// </summary>
	protected static readonly string Dir = Directory.CreateTempSubdirectory("dnsound").FullName;
	/// <summary>
	/// Two masters, three categories (talk under master 2, the others under master 1), four labels
	/// and one stage holding labels 100 and 200. Label 100 is marked stream and 200 static, while
	/// 101 and 300 carry no mode. The counts and names the tests assert come from these lines.
	/// </summary>
	protected static readonly string MainTable = Write("main.txt",
		"# masters, categories, labels, stages\n" +
		"master 1 main\nmaster 2 voice\n" +
		"category 10 bgm 1\ncategory 20 se 1\ncategory 30 talk 2\n" +
		"label 100 title 10 title.wav stream\nlabel 101 field 10 field.wav\n" +
		"label 200 jump 20 jump.wav static\nlabel 300 hello 30 hello.wav\n" +
		"stage 1 opening 100 200\n");
	/// <summary>
	/// xUnit builds a new test object for each test, so each test gets its own behaviour to send
	/// messages to.
	/// </summary>
	protected readonly DNSound behaviour = new DNSound();

	/// <summary>
	/// Runs before any code in the test assembly, so the resolver is in place before the first
	/// "__Internal" call.
	/// </summary>
	[ModuleInitializer]
	internal static void Start()
	{
		NativeLibrary.SetDllImportResolver(typeof(DNSound).Assembly, (name, assembly, path) =>
			name == "__Internal" ? NativeLibrary.Load("dnsound", assembly, path) : IntPtr.Zero);
		// The files differ only in length, 10, 20, 40 and 80 characters, so the memory sums in the
		// Memory test can tell them apart.
		Write("title.wav", new string(' ', 10));
		Write("field.wav", new string(' ', 20));
		Write("jump.wav", new string(' ', 40));
		Write("hello.wav", new string(' ', 80));
	}

	protected DNSoundTest()
	{
		// OnDestroy leaves DNSound uninitialized, as HostMessages asserts, so each test starts
		// from no instance and the default platform.
		Application.platform = RuntimePlatform.WindowsPlayer;
		behaviour.SendMessage("OnDestroy");
	}

	protected static string Write(string name, string text)
	{
		string path = Path.Combine(Dir, name);
		File.WriteAllText(path, text);
		return path;
	}

	/// <summary>
	/// Reads a private static field by name. GetField returns null for an unknown name, so a wrong
	/// name surfaces as a NullReferenceException.
	/// </summary>
	protected static object Field(Type type, string name)
	{
		return type.GetField(name, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
	}

	protected static void Init(RuntimePlatform platform = RuntimePlatform.WindowsPlayer)
	{
		Application.platform = platform;
		Assert.Equal(DNSound.Resule_NoError, DNSound.InitSystem(1, MainTable, Dir));
	}

	protected static int Play(int labelId)
	{
		return DNSound.Play(labelId, DNSound.FADE_TIME_DEFAULT, DNSound.VOLUME_MAX, false, false);
	}

	protected static int[] Statuses(params int[] instanceIds)
	{
		return Array.ConvertAll(instanceIds, DNSound.GetInstanceStatus);
	}

	/// <summary>
	/// The old log is deleted first, so a null result means OutputDebugLog wrote nothing this time.
	/// </summary>
	protected static string DebugLog()
	{
		string path = Path.Combine(Dir, "debug.log");
		File.Delete(path);
		DNSound.OutputDebugLog(path, false);
		return File.Exists(path) ? File.ReadAllText(path) : null;
	}
}
