using UnityEngine;
using Team;

public class CoreGame : MonoBehaviour {

	public int[] onlineNumbers;

	public Team_Colors colorsPlayer_1;
	public Team_Colors colorsPlayer_2;

	/// <summary>
	/// Dresses the player in the shirt of its side, "Player_1" or else Player_2, and writes its number on it.
	/// </summary>
	public void SetTeamColorsToPlayer (GameObject player, string side, int number) {

		Team_Colors colors 		= side == "Player_1" ? colorsPlayer_1 : colorsPlayer_2;
		player.renderer.material 	= colors.shirt;
		player.GetComponent <TextMesh> ().text = number.ToString ();
	}
}
