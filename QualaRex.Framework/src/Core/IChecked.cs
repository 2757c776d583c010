/*
 * Exposes a selected flag, IsChecked, that can be read and set.
 */
namespace QualaRex.Framework.Core {
	public interface IChecked {
		bool IsChecked { get; set; } //是否选中
	}
}
