/*
 * Names eight action kinds, from Add and Remove to RefreshAll.
 */
namespace QualaRex.Framework {
	public enum ActionType {
		Add,
		Update,
		Remove,
		Query,
		None,
		Action,
		OrderBook,
		RefreshAll
	};
}
