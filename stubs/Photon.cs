// A plain stand-in for Photon networking: only the members that the scripts call.
public class PhotonView { public bool isMine; }

public static class PhotonNetwork { public static bool isMasterClient; }

namespace Photon {

	public class MonoBehaviour : UnityEngine.MonoBehaviour { public PhotonView photonView = new PhotonView (); }
}
