/*
 * Declares a serializable class that has no members.
 */
namespace LanteZo.Pion.Promotion {

	using System;

	[Serializable]
	public class CallbackRequest {
	}

}
