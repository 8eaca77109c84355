/// <summary>
/// Sets the language to Japanese and swaps in the Japanese UI strings.
/// </summary>
public class japanese
{
	public void Init()
	{
		globals.actual_language = globals.LANGUAGE_JAPANESE;

		globals.TEXT_SAVE_LOAD 							= "セーブ / ロード";
	}
}
