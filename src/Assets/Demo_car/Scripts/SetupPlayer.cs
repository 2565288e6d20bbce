using UnityEngine;
using UnityEngine.Networking;

public class SetupPlayer : NetworkBehaviour {

    [SyncVar]
    Color CarColor;

    private Color TempColor;
    
    public override void OnStartLocalPlayer()
    {
        base.OnStartLocalPlayer();
        CameraControll.SetTarget(gameObject);
        TempColor = Random.ColorHSV();

        CmdColorChange(TempColor);
        GetComponent<CarControlls>().SetColor(TempColor);
    }

    // Use this for initialization
    void Awake () {
        GetComponent<CarControlls>().SetColor(CarColor);
    }


    [Command]
    void CmdColorChange(Color InColor)
    {
        CarColor = InColor;
        GetComponent<CarControlls>().SetColor(InColor);
    }

}
