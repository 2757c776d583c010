/*
 * Implementers save their layout when SaveLayout is called.
 */
namespace QualaRex.Framework.Model {
	public interface ILayout {
		void SaveLayout();
	}
}
