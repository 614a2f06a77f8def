/*
 * Runs a single frame of a match from the command line. It fills the engine's static screen,
 * network and touch state from the arguments, builds a field, a local player and a remote player,
 * sends them their lifecycle messages and prints the pass button, ball flag and remote player's
 * state.
 */
using System;
using UnityEngine;
using Team;

public class Match {

	static void Main (string[] args) {

		Screen.width 			= int.Parse (args[0]);
		Screen.height 			= int.Parse (args[1]);
		PhotonNetwork.isMasterClient 	= args[2] == "master";
		// Arguments 3 and 4 place the one touch, which is always in phase Began; arguments 5 and 6
		// are read too, so fewer than seven arguments throws.
		Input.touches 			= new Touch[] { new Touch { position = new Vector2 { x = float.Parse (args[3]), y = float.Parse (args[4]) }, phase = TouchPhase.Began } };

		GameObject field 		= new GameObject ();
		CoreGame coreGame 		= field.AddComponent <CoreGame> ();
		coreGame.onlineNumbers 		= new int[] { 10, 7 };
		coreGame.colorsPlayer_1 	= new Team_Colors { shirt = new Material { name = "red" } };
		coreGame.colorsPlayer_2 	= new Team_Colors { shirt = new Material { name = "blue" } };
		GUITexture button 		= field.AddComponent <GUITexture> ();
		button.pixelInset 		= new Rect (700, 20, 80, 80);
		Pass pass 			= field.AddComponent <Pass> ();
		pass.Ball 			= field.AddComponent <Ball> ();

		PlayerOnline_Script local 	= new GameObject ().AddComponent <PlayerOnline_Script> ();
		local.photonView.isMine 	= true;

		GameObject remote 		= new GameObject ();
		remote.AddComponent <TextMesh> ();
		PlayerOnline_Script player 	= remote.AddComponent <PlayerOnline_Script> ();
		// args[5] must name a Player_State member, or Enum.Parse throws.
		player.SetState (Enum.Parse <Player.Player_State> (args[5]));
		player.SetPosSerialized (new Vector3 { x = float.Parse (args[6]) });

		// Each message reaches all three objects before the next one is sent, so every Awake runs
		// before any Start.
		foreach (string message in new string[] { "Awake", "Start", "Update", "LateUpdate" }) {
			field.SendMessage (message);
			local.gameObject.SendMessage (message);
			remote.SendMessage (message);
		}

		Rect inset = button.pixelInset;
		Console.WriteLine ("pass button " + inset.x + " " + inset.y + " " + inset.width + " " + inset.height + ", pressed: " + pass.Ball.pressiPhonePassButton);
		Console.WriteLine ("remote player: " + remote.renderer.material.name + " shirt, number " + remote.GetComponent <TextMesh> ().text + ", plays " + player.animation.played);
	}
}
