/// <summary>
/// Groups one car's brake and left and right steering inputs.
/// </summary>
public class XCarEngine {
	public XCarInput inputBrake, inputSteerL, inputSteerR;
}
