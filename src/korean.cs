/// <summary>
/// Sets the language to Korean and swaps in the Korean UI strings.
/// </summary>
public class korean
{
	public void Init()
	{
		globals.actual_language = globals.LANGUAGE_KOREAN;

		globals.TEXT_SAVE_LOAD 							= "저장 / 불러오기";
	}
}
