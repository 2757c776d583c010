/*
 * Runs or checks an action for an ActionOption, or deletes; Check returns a string.
 */
using QualaRex.Framework.Core;

namespace QualaRex.Interaction.Core {
	public interface IInteraction<T> {
		T Action(ActionOption actionOption);
		T Delete();
		string Check(ActionOption actionOption);
	}
}
