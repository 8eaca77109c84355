/// <summary>
/// Sets the language to Spanish and swaps in the Spanish UI strings.
/// </summary>
public class spanish
{
	public void Init()
	{
		globals.actual_language = globals.LANGUAGE_SPANISH;

		globals.TEXT_SAVE_LOAD 							= "Guardar / Cargar";
	}
}
