/// <summary>
/// Shared instance whose hideGuide ends any forced guide by clearing GuideItem.forceGuiding.
/// </summary>
public class GameUI {
	public static GameUI instance = new GameUI();

	public void hideGuide() {
		GuideItem.forceGuiding = false;
	}
}
