using UnityEngine;
using System.Collections;
using TheNextFlow.UnityPlugins;
using Facebook.Unity;
using System.Collections.Generic;
using Parse;

public class UISettingsMap : MonoBehaviour {

	/// <summary>
	/// Set by Awake, so it is null until an instance wakes, and the last one to wake replaces
	/// earlier ones.
	/// </summary>
	public static UISettingsMap instance;

	public GameObject facebookButton;
	public GameObject facebookLogoutButton;

	public GameObject facebookButtonSettings;
	public GameObject facebookLogoutButtonSettings;

	/// <summary>
	/// While true, FB_LoginClick ignores taps. ResetClicking clears it one second after each
	/// accepted tap.
	/// </summary>
	bool clicking = false;
	/// <summary>
	/// Set when a logout is confirmed. It blocks repeat confirmations and login taps until
	/// ResetConfirmingLogout clears it a second later.
	/// </summary>
	bool confirmingLogout = false;

	IEnumerator ResetClicking(){
		yield return new WaitForSeconds(1);
		clicking = false;
	}

	IEnumerator ResetConfirmingLogout(){
		yield return new WaitForSeconds(1);
		confirmingLogout = false;
	}

	void Awake(){
		instance = this;
	}

	/// <summary>
	/// Refreshes the button states each time the object becomes active.
	/// </summary>
	void OnEnable () {
		FacebookInteractions(FB.IsLoggedIn);
	}

	public void FacebookInteractions(bool fblogin)
	{
		// Facebook button on/off
		facebookButton.SetActive(false);
		facebookLogoutButton.SetActive(false);

		facebookButtonSettings.SetActive(false);
		facebookLogoutButtonSettings.SetActive(false);

		// A pref value of 1 shows the logout pair. A missing pref reads as 0 and shows the login
		// pair, so exactly one pair is ever active.
		if(PlayerPrefs.GetInt("OnfirstLogin",0) == 1)
		{
			facebookLogoutButton.SetActive(true);
			facebookLogoutButtonSettings.SetActive(true);
		}
		else
		{
			facebookButton.SetActive(true);
			facebookButtonSettings.SetActive(true);
		}
	}

	public void FB_LoginClick()
	{
		// A tap within one second of the last tap, or of a confirmed logout, is ignored.
		if(clicking || confirmingLogout) return;
		
		clicking = true;
		
		StartCoroutine(ResetClicking());
		
		// When offline, only an alert appears. The click lock still lifts after one second.
		if(Application.internetReachability == NetworkReachability.NotReachable)
		{
			MobileNativePopups.OpenAlertDialog("Network", "No Internet Access", "OK", () => {
				Debug.Log("Accept was pressed");
			});
		}
		else
		{
			if(!FB.IsLoggedIn)
			{
				SocialController.Instance.LoginToFacebook();
			}
			else
			{
				FBLogOut();
			}
		}
	}

	public void FBLogOut()
	{
		// Repeats the offline check so direct callers of this public method also get the alert.
		if(Application.internetReachability == NetworkReachability.NotReachable)
		{
			MobileNativePopups.OpenAlertDialog("Network", "No Internet Access", "OK", () => {
				Debug.Log("Accept was pressed");
			});
		}
		else{
			// The first callback runs on Logout. Cancel runs the empty second callback and changes
			// nothing.
			MobileNativePopups.OpenAlertDialog("Facebook Logout", "Are you sure!..Want to logout from Facebook", "Logout", "Cancel",
			                                   () => {
				
				if(confirmingLogout) return;
				
				confirmingLogout = true;
				
				StartCoroutine(ResetConfirmingLogout());
				
				SocialController.Instance.FBLogout();
			},
			                                   () => {
			});
		}
	}
}
