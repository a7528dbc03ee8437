/*
 * Declares a serializable CallbackRequest subtype that adds no fields or behavior of its own.
 */
namespace LanteZo.Pion.Promotion {

	using System;
	using UnityEngine;

	[Serializable]
	public class InitializeSuccessCallbackRequest : CallbackRequest {
	}

}
