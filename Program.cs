/*
 * Runs a race from the command line: Race forces a drift guide, fixes each frame at 0.1 s and
 * gives a new player engine three button inputs. Main treats each argument as one frame, holding
 * brake, left or right when it contains b, l or r, and prints the three values and the guide flag.
 */
using UnityEngine;

// Does the engine's part.
public static class Program {
	public static XCarEngine Race() {
		GuideItem.forceGuiding = true;
		GuideItem.curGuideType = GuideItem.GuideType.Drift;
		Time.deltaTime = 0.1f;
		return RaceScene.instance.playerCarEngine = new XCarEngine { inputBrake = Button(1), inputSteerL = Button(-1), inputSteerR = Button(1) };
	}

	static XCarButtonInput Button(float maxValue) {
		XCarButtonInput button = new XCarButtonInput { maxValue = maxValue, deltaPerSecond = 2 * maxValue };
		button.transform.Add(new UnityEngine.UI.Button());
		button.SendMessage("Start");
		return button;
	}

	public static void Frame(XCarInput input, bool held) {
		// Press and release go out only when the held state changes, so a long hold raises one
		// down and one up.
		if (held && !input.pressed) {
			((XCarButtonInput)input).OnPointerDown(null);
		} else if (!held && input.pressed) {
			((XCarButtonInput)input).OnPointerUp(null);
		}
		input.SendMessage("Update");
	}

	static void Main(string[] args) {
		XCarEngine engine = Race();
		foreach (string frame in args) {
			Frame(engine.inputBrake, frame.Contains('b'));
			Frame(engine.inputSteerL, frame.Contains('l'));
			Frame(engine.inputSteerR, frame.Contains('r'));
			System.Console.WriteLine($"{engine.inputBrake.inputValue} {engine.inputSteerL.inputValue} {engine.inputSteerR.inputValue} {GuideItem.forceGuiding}");
		}
	}
}
