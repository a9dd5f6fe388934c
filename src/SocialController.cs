/*
 * Links the sign-in service to the backend. Login chains a Facebook sign-in into a Parse sign-in,
 * and logout clears both. Each path stores the OnfirstLogin flag and passes the resulting
 * FB.IsLoggedIn to the map UI.
 */
using UnityEngine;
using Facebook.Unity;
using Parse;

public class SocialController : MonoBehaviour {

	public static SocialController Instance;

	void Awake(){
		Instance = this;
	}

	public void LoginToFacebook()
	{
		FB.LogInWithReadPermissions(new[] { "public_profile" }, async result => {
			if(!FB.IsLoggedIn) return;
			AccessToken token = AccessToken.CurrentAccessToken;
			await ParseFacebookUtils.LogInAsync(token.UserId, token.TokenString, token.ExpirationTime);
			PlayerPrefs.SetInt("OnfirstLogin", 1);
			UISettingsMap.instance.FacebookInteractions(FB.IsLoggedIn);
		});
	}

	public void FBLogout()
	{
		FB.LogOut();
		ParseUser.LogOut();
		PlayerPrefs.SetInt("OnfirstLogin", 0);
		UISettingsMap.instance.FacebookInteractions(FB.IsLoggedIn);
	}
}
