// Does the engine's part: creates the LanguageLoader with its inspector value and calls Start, then Update.
// An optional argument (1 English, 2 Spanish, 3 Portuguese) picks a language as the language menu does.
using System;
using System.Reflection;
using UnityEngine;

class Program {

	static void Call(LanguageLoader loader, string name) {
		// Start and Update are non-public, so reflection reaches them; a misspelled name makes
		// GetMethod return null and Invoke throw.
		typeof(LanguageLoader).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(loader, null);
	}

	static void Main(string[] args) {
		LanguageLoader loader = new LanguageLoader();
		loader.IndexSize = 68;
		Call(loader, "Start");
		Call(loader, "Update");
		if(args.Length > 0)
		{
			// int.Parse throws on a non-number.
			AppCount.LanguageSelected = int.Parse(args[0]);
			AppCount.LanguageChanged = true;
			Call(loader, "Update");
		}

		for(int i=0;i<LanguageLoader.UN_KEY_COMMONLANG.Length;i++)
			Console.WriteLine("LANG" + i + " " + PlayerPrefs.GetString("LANG" + i));
		// Only episode 1's dialogs are printed; GetTotalDialog1 gives their count, 4 in English.
		for(int n=0;n<PlayerPrefs.GetInt("GetTotalDialog1");n++)
			Console.WriteLine("1DialogGet" + n + " [" + PlayerPrefs.GetInt("1CharGet" + n) + "] " + PlayerPrefs.GetString("1DialogGet" + n));
	}
}
