/*
 * Car input type that adds nothing to its XCarInput base.
 */
using UnityEngine;
using UnityEngine.UI;

public class XAICarInput : XCarInput {
	public XAICarInput () {

	}
}
