// Stand-in for Unity's networking: a plain host, where a command runs where it is called.
namespace UnityEngine.Networking;

public class NetworkBehaviour : MonoBehaviour {
    public virtual void OnStartLocalPlayer()
    {
    }
}

public class SyncVarAttribute : System.Attribute {
}

public class CommandAttribute : System.Attribute {
}
