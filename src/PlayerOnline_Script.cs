/*
 * Plays the animation of a networked player from a state set through SetState and a position fed
 * through SetPosSerialized. At start, each copy not owned locally gets the team colours of the
 * side opposite its viewer and takes a slot from a counter shared by all instances. Update
 * compares the fed position with the transform position saved in LateUpdate to choose between
 * running and rest.
 */
using UnityEngine;
using Player;
using Team;

public class PlayerOnline_Script : Photon.MonoBehaviour {

	public Player.Player_State _state;

	private Vector3 oldPos;
	private Vector3 serializedPos;

	private CoreGame coreGame;

	private static int number = 0;
	private static CoreGame numberedCoreGame;

	void Awake () {

		coreGame 			= FindObjectOfType (typeof(CoreGame)) as CoreGame;
		// A different CoreGame from the one remembered restarts the shared numbering at zero.
		if (coreGame != numberedCoreGame) {
			numberedCoreGame 	= coreGame;
			number 			= 0;
		}
	}

	void Start () {

		// The master client colours remote players as Player_2 and other clients as Player_1, so
		// locally owned players are left untouched here.
		if (!photonView.isMine && PhotonNetwork.isMasterClient) {
			coreGame.SetTeamColorsToPlayer(gameObject, "Player_2", coreGame.onlineNumbers[number]);
		} 
		else if (!photonView.isMine && !PhotonNetwork.isMasterClient) {
			coreGame.SetTeamColorsToPlayer(gameObject, "Player_1", coreGame.onlineNumbers[number]);
		}

		// Shared by every instance of a match, so each remote player that starts takes the next slot of
		// onlineNumbers; more remote players than entries would index past its end.
		if (!photonView.isMine) {
			number ++;
		}
	}

	void Update () {

		// A fed position 0.5 units from last frame's transform position gives 0.5, above 0.001, so
		// moving states play running.
		float distance 	= (serializedPos - oldPos).magnitude;

		switch (_state) {
		case Player.Player_State.PREPARE_TO_KICK_OFF:
		case Player.Player_State.RESTING:
			animation.Play ("rest");
			break;
		case Player.Player_State.GO_ORIGIN:
		case Player.Player_State.CONTROLLING:
		case Player.Player_State.MOVE_AUTOMATIC:
		case Player.Player_State.STOLE_BALL:
		case Player.Player_State.OPONENT_ATTACK:
			animation.Play (distance > 0.001f ? "running" : "rest");
			break;
		case Player.Player_State.TACKLE:
			animation.Play ("tackle");
			break;
		case Player.Player_State.CELEBRATION:
			animation.Play ("win");
			break;
		case Player.Player_State.SAD:
			animation.Play ("lose");
			break;
		case Player.Player_State.PASSING:
			animation.Play ("pass");
			break;
		case Player.Player_State.SHOOTING:
			animation.Play ("shoot");
			break;
		}
	}

	public void SetPosSerialized (Vector3 pos) {
		serializedPos = pos;
	}

	void LateUpdate () {
		oldPos = transform.position;
	}

	public Player.Player_State GetState () {
		return _state;
	}

	public void SetState (Player.Player_State state) {
		_state = state;
	}
}
