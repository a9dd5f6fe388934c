// Stand-in for the native popups plug-in, a device's dialogs.
namespace TheNextFlow.UnityPlugins;

public static class MobileNativePopups {
	public static Action onAccept, onCancel;

	public static void OpenAlertDialog(string title, string message, string accept, Action acceptAction) => OpenAlertDialog(title, message, accept, null, acceptAction, null);

	public static void OpenAlertDialog(string title, string message, string accept, string cancel, Action acceptAction, Action cancelAction) {
		// Only prints; the plug-in shows a native device dialog.
		Console.WriteLine(title + ": " + message);
		onAccept = acceptAction;
		onCancel = cancelAction;
	}
}
