// Plays Unity's part: the map scene, tapped from standard input.
using TheNextFlow.UnityPlugins;
using UnityEngine;

public class Scene {

	/// <summary>
	/// The buttons and text fields are created here and handed to the map and popup scripts.
	/// </summary>
	public UISettingsMap map = new() { facebookButton = new(), facebookLogoutButton = new(), facebookButtonSettings = new(), facebookLogoutButtonSettings = new() };
	public UISettingsPopupMap popup = new() { versionNum = new(), parseID = new() };

	public Scene() {
		// SocialController is woken first so SocialController.Instance is set before any login or
		// logout is tapped. SendMessage reaches the non-public Awake by reflection.
		new SocialController().SendMessage("Awake");
		map.SendMessage("Awake");
		map.SendMessage("OnEnable");
	}

	/// <summary>
	/// Applies one typed command, then sends OnEnable to the popup before reading its texts. An
	/// unknown or empty line does nothing but this refresh. The result joins the button state, the
	/// version text and the ID text.
	/// </summary>
	public string Type(string line) {
		if(line == "login") map.FB_LoginClick();
		// ok and cancel fire the actions stored by the last dialog opened. With no dialog stored
		// they do nothing.
		if(line == "ok") MobileNativePopups.onAccept?.Invoke();
		if(line == "cancel") MobileNativePopups.onCancel?.Invoke();
		if(line == "offline") Application.internetReachability = NetworkReachability.NotReachable;
		if(line == "online") Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
		popup.SendMessage("OnEnable");
		// Login means the login button is showing, so the user is signed out.
		return (map.facebookButton.activeSelf ? "Login | " : "Logout | ") + popup.versionNum.text + " | " + popup.parseID.text;
	}

	static void Main() {
		Scene scene = new Scene();
		// Starts with an empty line so the first state prints before any input. The loop ends when
		// ReadLine gives null at the end of input.
		for(string line = ""; line != null; line = Console.ReadLine())
			Console.WriteLine(scene.Type(line));
	}
}
