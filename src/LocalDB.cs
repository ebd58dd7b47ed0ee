/// <summary>
/// Keeps controlMode as one static int, zero until set.
/// </summary>
public class LocalDB {
	public static int controlMode;
}
