/// <summary>
/// Sets the language to Italian and swaps in the Italian UI strings.
/// </summary>
public class italian
{
	public void Init()
	{
		globals.actual_language = globals.LANGUAGE_ITALIAN;

		globals.TEXT_SAVE_LOAD 							= "Salva / Carica";
	}
}
