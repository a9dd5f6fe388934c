using UnityEngine;
using UnityEngine.UI;
using TheNextFlow.UnityPlugins;
using Parse;
using Facebook.Unity;

public class UISettingsPopupMap : MonoBehaviour {

	public Text versionNum;

	public Text parseID;

	void OnEnable(){
		// Cleared first so an ID from an earlier enable is not left showing when the checks below
		// fail.
		parseID.text = string.Empty;
		versionNum.text = "Version : " +Application.version;

		// GetInt returns 0 for a missing key, so the ID stays hidden until this pref is set to 1.
		if(PlayerPrefs.GetInt("OnfirstLogin") == 1)
		{
			ParseUser currentUser = ParseUser.CurrentUser;
			if(FB.IsLoggedIn && currentUser != null && currentUser.IsAuthenticated && currentUser.ObjectId != null)
			{
				parseID.text = "ID : "+currentUser.ObjectId;
			}
		}
	}
}
