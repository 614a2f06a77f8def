/*
 * Holds the shirt material for one team, and CoreGame picks one per side.
 */
using UnityEngine;

namespace Team {

	[System.Serializable]
	public class Team_Colors {

		public Material shirt;
	}
}
