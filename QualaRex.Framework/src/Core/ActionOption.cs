/*
 * Lists the ADD, UPDATE and COPY options that IInteraction's Action and Check take.
 */
namespace QualaRex.Framework.Core {
	public enum ActionOption {
		ADD = 0,
		UPDATE = 1,
		COPY = 2
	}
}
