/*
 * Lists network locations, each with a display Description; Null shows as a dash.
 */
using System.ComponentModel;

namespace QualaRex.Framework.Model {
	public enum NetworkAddress {
		[Description("-")]
		Null,
		[Description("深圳")]
		SZ,
		[Description("上海")]
		SH
	}
}
