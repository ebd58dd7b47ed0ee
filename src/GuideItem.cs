/// <summary>
/// Static guide state: whether a guide is forced and its type.
/// </summary>
public class GuideItem {
	public enum GuideType { None, Drift }

	public static bool forceGuiding;
	public static GuideType curGuideType;
}
