using UnityEngine;

public class french
{

public french()
{
}

public void Init ()
	{
	// Only the language code and this one label are assigned here, so every other text field keeps
	// whatever value was stored in it before this runs. If the English set ran earlier, the rest
	// of the interface stays English.
	globals.actual_language = globals.LANGUAGE_FRENCH; //0 = english; 1 = deutsch; 2 = französisch...		
	
	globals.TEXT_SAVE_LOAD = "Enregistrer / Charge"; // default dialog Schaltfläche
	}


}
