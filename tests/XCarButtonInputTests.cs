/*
 * Checks the button inputs through Race and Frame, which share static guide and scene state that
 * each Race call resets.
 */
using Xunit;
using static Program;

public class XCarButtonInputTests {
	[Fact]
	public void HoldRampsToLimitAndReleaseFallsToZero() {
		XCarButtonInput left = (XCarButtonInput)Race().inputSteerL;
		int downs = 0, ups = 0;
		left.onPressDown += () => downs++;
		left.onPressUp += () => ups++;
		// One held frame moves 2 × 0.1 = 0.2 toward the limit of -1.
		Frame(left, true);
		Assert.Equal(-0.2f, left.inputValue);
		for (int i = 0; i < 9; i++) Frame(left, true);
		Assert.Equal(-1f, left.inputValue);
		for (int i = 0; i < 9; i++) Frame(left, false);
		Assert.Equal(0f, left.inputValue);
		Assert.Equal((1, 1), (downs, ups));
		// With simulate off, the first held frame is expected to give the full limit.
		left.simulate = false;
		Frame(left, true);
		Assert.Equal(-1f, left.inputValue);
	}

	[Fact]
	public void ButtonDrivesItsMainInput() {
		XCarButtonInput brake = (XCarButtonInput)Race().inputBrake;
		XAICarInput ai = new XAICarInput();
		brake.mainInput = ai;
		Frame(brake, true);
		Assert.Equal(0.2f, ai.inputValue);
		Assert.False(brake.pressed);
	}

	[Fact]
	public void ForcedGuideClosesAsItsTypeAsks() {
		XCarEngine car = Race();
		car.inputSteerR.transform.GetComponent<UnityEngine.UI.Button>().interactable = false;
		Frame(car.inputSteerR, true);
		Assert.False(car.inputSteerR.pressed);
		Frame(car.inputBrake, true);
		Assert.True(GuideItem.forceGuiding);
		Frame(car.inputSteerL, true);
		Assert.False(GuideItem.forceGuiding);
		// Race sets forceGuiding and the Drift type again, so the None type must be set after it.
		car = Race();
		GuideItem.curGuideType = GuideItem.GuideType.None;
		Frame(car.inputBrake, true);
		Assert.False(GuideItem.forceGuiding);
	}
}
