// Stand-in for Unity's networking: a plain host, where a command runs where it is called.
namespace UnityEngine.Networking;

public class NetworkBehaviour : MonoBehaviour {
    public bool isLocalPlayer;

    public virtual void OnStartLocalPlayer()
    {
        // Overrides that skip calling base leave isLocalPlayer false here, whereas Unity sets it
        // itself.
        isLocalPlayer = true;
    }
}

public class SyncVarAttribute : System.Attribute {
    public string hook;
}

public class CommandAttribute : System.Attribute {
}
