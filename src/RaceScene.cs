/// <summary>
/// Shared scene holding the player's engine, replaced by each Program.Race call.
/// </summary>
public class RaceScene {
	public static RaceScene instance = new RaceScene();
	public XCarEngine playerCarEngine;
}
