/*
 * Shows a panel for buying mojo, which CanvasActivity shows or hides while refreshing its text.
 * The count shown is mojo in the bag minus mojo to use. When the PurchaseModule reports it is
 * initialized, the product price and buy button appear; otherwise a no-connection button replaces
 * them.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System;

public class purchase_mojo : MonoBehaviour {
	public GameObject	gameobject_purchase_mojo_item;
	public GameObject	gameobject_purchase_module;
	public GameObject   gameobject_purchase_mojo_button;
	public GameObject   gameobject_button_no_connection;

	public Text			text_mojo_count;
	public Text			text_mojo_prize;
	public Text			text_mojo_title;
	public Text			text_mojo_description;


	// Use this for initialization
	void Start () {
		// The panel stays hidden until CanvasActivity(true) is called.
		gameobject_purchase_mojo_item.SetActive(false);
	}


	public void CanvasActivity(bool status) {
		gameobject_purchase_mojo_item.SetActive(status);
		UpdateMojoDisplay();
	}

	public void PurchaseMojoCooldown() {
	}

	public void UpdateMojoDisplay(){
		text_mojo_title.text				= globals.TEXT_PURCHASE_TITLE_MOJO;
		text_mojo_description.text			= globals.TEXT_PURCHASE_DECRIPTION_MOJO;
		// Example: 120 in the bag with 20 to use shows "100" in the TEXT_MOJO_IN_BAG format's
		// placeholder.
		text_mojo_count.text				= String.Format(globals.TEXT_MOJO_IN_BAG,(globals.mojo_in_bag - globals.mojo_to_use).ToString());
		if(gameobject_purchase_module.GetComponent<PurchaseModule>().IsInitialized()) {
			text_mojo_prize.text					= gameobject_purchase_module.GetComponent<PurchaseModule>().GetPrize(globals.PRODUCT_MOJO_100);
			gameobject_purchase_mojo_button.SetActive(true);
			gameobject_button_no_connection.SetActive(false);
		}else {
			gameobject_purchase_mojo_button.SetActive(false);
			gameobject_button_no_connection.SetActive(true);
		}
	}

	/// <summary>
	/// Refreshes only the count, leaving the title, price and buttons as they are.
	/// </summary>
	public void UpdateMojoAfterPurchase() {
		text_mojo_count.text = String.Format(globals.TEXT_MOJO_IN_BAG, (globals.mojo_in_bag - globals.mojo_to_use).ToString());
	}
}
