/*
 * Base input state: pressed flag, current value, limit and press events for subclasses to fire.
 */
using UnityEngine;

public class XCarInput : MonoBehaviour {
	public bool pressed;
	public float inputValue;
	public float maxValue = 1;
	public event System.Action onPressDown, onPressUp;

	public void FirePressDown() {
		onPressDown?.Invoke();
	}

	public void FirePressUp() {
		onPressUp?.Invoke();
	}
}
