/// <summary>
/// Sets the language to Spanish and swaps in the Spanish UI strings.
/// </summary>
public class spanish
{
	public void Init()
	{
		globals.actual_language = (int)globals.LANGUAGES.SPANISH;

		globals.TEXT_SAVE_LOAD 							= "Guardar / Cargar";
	}
}
