/// <summary>
/// Switches the active language to Chinese and sets the save/load label.
/// </summary>
public class chinese
{
	public void Init()
	{
		globals.actual_language = globals.LANGUAGE_CHINESE;

		globals.TEXT_SAVE_LOAD 							= "保存 / 加载";
	}
}
