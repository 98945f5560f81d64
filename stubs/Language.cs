// Stand-in for the localization package's Language class: reads the key=value lines of Language.txt (src/,
// copied beside the program) once and returns a key's text; a key not in the file comes back as itself.
using System.Collections.Generic;
using System.IO;
using System.Linq;

public static class Language
{
	static Dictionary<string, string> texts;

	public static string Get(string key)
	{
		texts ??= File.ReadLines(Path.Combine(System.AppContext.BaseDirectory, "Language.txt"))
			.Select(line => line.Split('=', 2)).Where(pair => pair.Length == 2).ToDictionary(pair => pair[0], pair => pair[1]);
		return texts.TryGetValue(key, out string text) ? text : key;
	}
}
