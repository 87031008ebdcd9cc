/*
 * Checks which PlayerPrefs keys LanguageLoader fills by calling its non-public Start and Update
 * through reflection. xUnit runs the constructor for each test. It empties PlayerPrefs and resets
 * AppCount's static fields, which would otherwise carry over between tests. A pick sets the
 * language number and raises the flag before Update, and Update is expected to lower it again.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

// Drives LanguageLoader as the engine and the example do: IndexSize 68, Start then Update.
public class LanguageLoaderTests {

	LanguageLoader loader = new LanguageLoader();

	public LanguageLoaderTests() {
		PlayerPrefs.DeleteAll();
		AppCount.LanguageSelected = 0;
		AppCount.LanguageChanged = false;
		loader.IndexSize = 68;
	}

	/// <summary>
	/// A misspelled name makes GetMethod return null, so Invoke then throws.
	/// </summary>
	void Call(string name) {
		typeof(LanguageLoader).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(loader, null);
	}

	void StartThenUpdate() {
		Call("Start");
		Call("Update");
	}

	void Pick(int language) {
		AppCount.LanguageSelected = language;
		AppCount.LanguageChanged = true;
		Call("Update");
	}

	[Fact]
	public void FirstLaunchPublishesEnglishLabelsAndDialogs() {
		StartThenUpdate();

		Assert.Equal("Play", PlayerPrefs.GetString("LANG0"));
		Assert.Equal("Options", PlayerPrefs.GetString("LANG3"));
		Assert.Equal("Congratulations", PlayerPrefs.GetString("LANG55"));
		Assert.Equal("Times Up", PlayerPrefs.GetString("LANG56"));
		Assert.Equal("Previous Episode", PlayerPrefs.GetString("LANG57"));
		Assert.StartsWith("This office belongs to famous mystery novel writer", PlayerPrefs.GetString("1DialogGet0"));
		Assert.Equal(2, PlayerPrefs.GetInt("1CharGet2"));
		Assert.StartsWith("Try out the other episodes", PlayerPrefs.GetString("18DialogGet9"));
		Assert.Equal(3, PlayerPrefs.GetInt("18CharGet5"));
		// Set 1 has 4 entries, indices 0 to 3, and set 18 has 10, so 18DialogGet9 is its last.
		Assert.Equal(4, PlayerPrefs.GetInt("GetTotalDialog1"));
		Assert.Equal(10, PlayerPrefs.GetInt("GetTotalDialog18"));
		// The key must match LanguageLoader's spelling exactly, since GetInt returns 0 for any
		// unknown key.
		Assert.Equal(1, PlayerPrefs.GetInt("SelectedLanuuage"));
		Assert.False(AppCount.LanguageChanged);
	}

	[Fact]
	public void SwitchingLanguagePublishesItsLabelsAndSavesIt() {
		StartThenUpdate();

		Pick(2);
		Assert.Equal("Jugar", PlayerPrefs.GetString("LANG0"));
		Assert.Equal("Opciones", PlayerPrefs.GetString("LANG3"));
		Assert.Equal(2, PlayerPrefs.GetInt("SelectedLanuuage"));
		Assert.False(AppCount.LanguageChanged);

		Pick(3);
		Assert.Equal("Sim", PlayerPrefs.GetString("LANG31"));
		Assert.Equal(3, PlayerPrefs.GetInt("SelectedLanuuage"));
	}

	[Fact]
	public void ReturningPlayerStartsInSavedLanguage() {
		PlayerPrefs.SetInt("GLC", 1);
		PlayerPrefs.SetInt("SelectedLanuuage", 3);
		StartThenUpdate();
		Assert.Equal("Sim", PlayerPrefs.GetString("LANG31"));
		Assert.Equal(3, PlayerPrefs.GetInt("SelectedLanuuage"));
		// Under saved language 3 the dialog text is still English, so only the LANG labels follow
		// the language.
		Assert.StartsWith("This office belongs", PlayerPrefs.GetString("1DialogGet0"));
		Assert.Equal(3, PlayerPrefs.GetInt("18CharGet5"));

		PlayerPrefs.DeleteAll();
		PlayerPrefs.SetInt("GLC", 1);
		PlayerPrefs.SetInt("SelectedLanuuage", 2);
		StartThenUpdate();
		Assert.Equal("Jugar", PlayerPrefs.GetString("LANG0"));
		Assert.StartsWith("Try out the other episodes", PlayerPrefs.GetString("18DialogGet9"));
		Assert.Equal(2, PlayerPrefs.GetInt("1CharGet2"));

		// With GLC set but no saved language, the test expects English labels and a saved 1.
		PlayerPrefs.DeleteAll();
		PlayerPrefs.SetInt("GLC", 1);
		StartThenUpdate();
		Assert.Equal("Yes", PlayerPrefs.GetString("LANG31"));
		Assert.Equal(1, PlayerPrefs.GetInt("SelectedLanuuage"));
	}

	[Fact]
	public void UpdateWithFlagLoweredPublishesNothing() {
		Call("Start");
		// Lowering the flag shows that Update publishes nothing unless it is raised.
		AppCount.LanguageChanged = false;
		Call("Update");
		Assert.Equal("", PlayerPrefs.GetString("LANG3"));
		Assert.Equal("", PlayerPrefs.GetString("1DialogGet0"));
	}
}
