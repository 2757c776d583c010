/*
 * Names six beep kinds, each mapped to a fixed integer code.
 */
namespace QualaRex.Framework {
	public enum MessageBeepType {
		Default = -1, Ok = 0, Error = 16, Question = 32, Warning = 48, Information = 64
	}
}
