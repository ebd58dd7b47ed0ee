/*
 * Drives an XCarInput's value from UI pointer presses, either this component or the one set as
 * mainInput. Pointer events set its pressed flag and fire its press events, while Update ramps
 * inputValue toward maxValue when pressed and back to zero after release.
 */
using UnityEngine;
using UnityEngine.UI;

public class XCarButtonInput : XCarInput, UnityEngine.EventSystems.IPointerDownHandler,
										UnityEngine.EventSystems.IEventSystemHandler,
										UnityEngine.EventSystems.IPointerUpHandler {

	public XCarInput mainInput;
	public float deltaPerSecond = 2;
	public bool simulate = true;

	public XCarButtonInput () {

	}

	void Start()
	{
		// Without a target, the button drives its own inherited input fields.
		if (mainInput == null) {
			mainInput = this;
		}
	}

	public void OnPointerDown(UnityEngine.EventSystems.PointerEventData eventData) {

		if (GuideItem.forceGuiding) {
			
			// While a guide is forced, presses on non-interactable buttons are ignored and fire
			// nothing.
			if (!transform.GetComponent<Button>().interactable) {
				return;
			}

			mainInput.pressed = true;

			// A drift guide closes only in control mode 0, when brake and a steer input are both
			// held; other guides close on any press.
			if (GuideItem.curGuideType == GuideItem.GuideType.Drift) {
				if (LocalDB.controlMode == 0) {
					if (RaceScene.instance.playerCarEngine.inputBrake.pressed) {
						if (RaceScene.instance.playerCarEngine.inputSteerL.pressed || RaceScene.instance.playerCarEngine.inputSteerR.pressed) {							
							GameUI.instance.hideGuide();
						}
					}
				}
			} else {
				GameUI.instance.hideGuide();
			}
		}

		mainInput.pressed = true;

		if (!simulate) {
			mainInput.inputValue = mainInput.maxValue;
		}

		mainInput.FirePressDown();
	}

	public void OnPointerUp(UnityEngine.EventSystems.PointerEventData eventData) {
		mainInput.pressed = false;

		if (!simulate) {
			mainInput.inputValue = 0;
		}

		mainInput.FirePressUp();
	}

	
	void Update()
	{
		if (mainInput.pressed) {
			mainInput.inputValue += deltaPerSecond * Time.deltaTime;
			// Clamps at maxValue whatever its sign; for example, maxValue 1 with deltaPerSecond 2
			// reaches 1 after half a second.
			if (mainInput.maxValue > 0 && mainInput.inputValue > mainInput.maxValue || mainInput.maxValue < 0 && mainInput.inputValue < mainInput.maxValue) {
				mainInput.inputValue = mainInput.maxValue;
			}
		} else {
			mainInput.inputValue -= deltaPerSecond * Time.deltaTime;
			if (mainInput.maxValue > 0 && mainInput.inputValue < 0 || mainInput.maxValue < 0 && mainInput.inputValue > 0) {
				mainInput.inputValue = 0;
			}
		}
	}
}
