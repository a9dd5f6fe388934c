// Stand-in for the Facebook SDK, a sign-in service.
namespace Facebook.Unity;

public class AccessToken {
	public static AccessToken CurrentAccessToken;
	public string UserId = Guid.NewGuid().ToString(), TokenString = Guid.NewGuid().ToString();
	public DateTime ExpirationTime = DateTime.Now.AddDays(60);
}

public static class FB {
	public static bool IsLoggedIn => AccessToken.CurrentAccessToken != null;

	public static void LogInWithReadPermissions(string[] permissions, Action<object> callback) {
		// Signs in at once; the real SDK asks the user first.
		AccessToken.CurrentAccessToken = new AccessToken();
		callback(null);
	}

	public static void LogOut() => AccessToken.CurrentAccessToken = null;
}
