/*
 * Gives each networked car a random colour. The owning client picks it and sends it to the server
 * by command, and the synced CarColor carries it to the other copies, whose hook recolours them.
 */
using UnityEngine;
using UnityEngine.Networking;

public class SetupPlayer : NetworkBehaviour {

    [SyncVar(hook = "OnColorChange")]
    Color CarColor;

    private Color TempColor;
    
    public override void OnStartLocalPlayer()
    {
        base.OnStartLocalPlayer();
        CameraControll.SetTarget(gameObject);
        TempColor = Random.ColorHSV();

        CmdColorChange(TempColor);
        // Colours the local car at once, without waiting for the server round trip.
        GetComponent<CarControlls>().SetColor(TempColor);
    }

    // Use this for initialization
    void Start () {
        // Applies the colour already synced when this copy spawns.
        GetComponent<CarControlls>().SetColor(CarColor);
    }


    [Command]
    void CmdColorChange(Color InColor)
    {
        CarColor = InColor;
        GetComponent<CarControlls>().SetColor(InColor);
    }

    void OnColorChange(Color InColor)
    {
        CarColor = InColor;
        GetComponent<CarControlls>().SetColor(InColor);
    }

}
