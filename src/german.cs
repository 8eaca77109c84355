/// <summary>
/// Sets the language to German and swaps in the German UI strings.
/// </summary>
public class german
{
	public void Init()
	{
		globals.actual_language = globals.LANGUAGE_GERMAN;

		globals.TEXT_SAVE_LOAD 							= "Speichern / Laden";
	}
}
