// Stand-in for the UniClipboard plug-in: a clipboard held in memory (no system clipboard here).
public static class UniClipboard
{
	static string text = "";

	public static void SetText(string str) { text = str; }
	public static string GetText() { return text; }
}
