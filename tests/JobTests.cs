/*
 * Drives Scene through typed commands to check the sign-in buttons, the logout confirmation
 * dialog, offline alerts, a one-second tap guard and the popup's ID text. The constructor resets
 * shared static state (online, signed out, no stored cancel action) because the sign-in token,
 * ParseUser.CurrentUser and PlayerPrefs outlive each test instance.
 */
using Facebook.Unity;
using Parse;
using TheNextFlow.UnityPlugins;
using UnityEngine;
using Xunit;

// Each test starts online and signed out.
public class JobTests : Scene {

	public JobTests() {
		Type("online");
		SocialController.Instance.FBLogout();
		MobileNativePopups.onCancel = null;
	}

	[Fact]
	public void ButtonsFollowTheSavedFlag() {
		PlayerPrefs.SetInt("OnfirstLogin", 1);
		map.SendMessage("OnEnable");
		Assert.True(map.facebookLogoutButtonSettings.activeSelf && !map.facebookButton.activeSelf);
	}

	[Fact]
	public void SignIn() {
		Type("login");
		Assert.Equal("Logout | Version : 1.0.0 | ID : " + ParseUser.CurrentUser.ObjectId, Type(""));
	}

	[Fact]
	public void SignOutAsksFirst() {
		Type("login");
		map.FBLogOut();
		Assert.StartsWith("Logout", Type("cancel"));
		Assert.Equal("Login | Version : 1.0.0 | ", Type("ok"));
		Assert.False(FB.IsLoggedIn || ParseUser.CurrentUser != null);
	}

	[Fact]
	public void NoNetworkOnlyAlerts() {
		Type("offline");
		Assert.StartsWith("Login", Type("login"));
		map.FBLogOut();
		Assert.Null(MobileNativePopups.onCancel);
	}

	[Fact]
	public void TapsWithinASecondAreIgnored() {
		Type("login");
		Type("login");
		Assert.Null(MobileNativePopups.onCancel);
		// Waits past one second so the logout tap that follows is not ignored.
		Thread.Sleep(1100);
		map.FBLogOut();
		Type("ok");
		Assert.StartsWith("Login", Type("login"));
		SocialController.Instance.LoginToFacebook();
		Assert.StartsWith("Logout", Type("ok"));
	}

	[Fact]
	public void SettingsPopupHidesTheIdUnlessAllAgree() {
		Type("login");
		// Leaves the Parse user signed in, so an empty ID shows that both sign-ins are required.
		FB.LogOut();
		Assert.EndsWith("| ", Type(""));
	}
}
