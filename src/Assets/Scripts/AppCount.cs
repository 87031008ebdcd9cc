/// <summary>
/// Shared static language number and change flag, set around LanguageLoader's Update calls.
/// </summary>
public class AppCount {

	public static int LanguageSelected;
	public static bool LanguageChanged;
}
