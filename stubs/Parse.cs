// Stand-in for the Parse backend server.
namespace Parse;

public class ParseUser {
	public static ParseUser CurrentUser;
	public bool IsAuthenticated = true;
	public string ObjectId = Guid.NewGuid().ToString("N")[..10];
	public static void LogOut() => CurrentUser = null;
}

public static class ParseFacebookUtils {
	/// <summary>
	/// Creates the user locally; Parse signs in through its server.
	/// </summary>
	public static Task<ParseUser> LogInAsync(string facebookId, string accessToken, DateTime expiration) => Task.FromResult(ParseUser.CurrentUser = new ParseUser());
}
