/*
 * Gives other scripts named access to the sounds attached to one object, reassigning every field
 * at start from that object's AudioSource components in order.
 */
using UnityEngine;

public class soundClass : MonoBehaviour
{
    public AudioSource sndArcadeZap;
    public AudioSource sndArcadeShot;
    public AudioSource sndArcadeBloop;
    public AudioSource sndArcadeTeleport;
    public AudioSource sndExplode;
    public AudioSource sndArcadeUp;
    public AudioSource sndScream;
    public AudioSource sndTakeOff;
    public AudioSource sndTeleport2;
    public AudioSource sndClick;
    public AudioSource sndSonar;
    public AudioSource sndTitleMusic;
    public AudioSource sndScanMusic;
    public AudioSource sndLevelComplete;
    public AudioSource sndGameOver;

    // Start is called before the first frame update
    void Start()
    {
        // GetComponents returns the sources in component order, so the object needs at least
        // fifteen and their order must match these indices; any values set in the inspector are
        // replaced. The index order differs from the field order: shot is 0 and zap is 1.
        AudioSource[] tempArray = GetComponents<AudioSource>();
        sndArcadeShot = tempArray[0];
        sndArcadeZap = tempArray[1];
        sndArcadeBloop = tempArray[2];
        sndArcadeTeleport = tempArray[3];
        sndSonar = tempArray[4];
        sndTitleMusic = tempArray[5];
        sndScanMusic = tempArray[6];
        sndExplode = tempArray[7];
        sndArcadeUp = tempArray[8];
        sndScream = tempArray[9];
        sndTakeOff = tempArray[10];
        sndTeleport2 = tempArray[11];
        sndClick = tempArray[12];
        sndLevelComplete = tempArray[13];
        sndGameOver = tempArray[14];

    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
