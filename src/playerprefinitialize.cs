/*
 * Writes a fixed set of default values into Unity's PlayerPrefs when this component's Start runs,
 * then saves them to disk. Nothing is read first, so every key below is overwritten, and anything
 * a player had stored under these keys goes back to these values whenever an object with this
 * script starts. Per-stage keys put the stage number, 1 through 31, inside the name, so scripts
 * that read them must build the same names. Update is empty, so all the work happens in Start.
 */
using UnityEngine;

public class playerprefinitialize : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // The flag and the level number are stored as strings, while the other values are ints.
        // Readers must use the matching getter, because a getter of another type returns its
        // fallback instead of the stored value.
        PlayerPrefs.SetString("gamefirstrun", "false");
        PlayerPrefs.SetString("currentlevel", "1");
        PlayerPrefs.SetInt("starscollected", 0);
        PlayerPrefs.SetInt("tobeat", 80);
        PlayerPrefs.SetInt("star2", 90);
        PlayerPrefs.SetInt("star3", 98);

        
        // These calls write the same keys with the same values as the block above, so the stored
        // result does not change. "starscollected" is not among them.
        PlayerPrefs.SetString("gamefirstrun", "false");
        PlayerPrefs.SetString("currentlevel", "1");
        PlayerPrefs.SetInt("tobeat", 80);
        PlayerPrefs.SetInt("star2", 90);
        PlayerPrefs.SetInt("star3", 98);

        // Each stage gets three keys named from the stage number: an int "wheelspeedN", an int
        // "stageNstars" starting at 0, and a float "bestN" starting at 0f. Stages 1 to 10 share a
        // wheelspeed of 100.
        PlayerPrefs.SetInt("wheelspeed1", 100);
        PlayerPrefs.SetInt("stage1stars", 0);
        PlayerPrefs.SetFloat("best1", 0f);
        PlayerPrefs.SetInt("wheelspeed2", 100);
        PlayerPrefs.SetInt("stage2stars", 0);
        PlayerPrefs.SetFloat("best2", 0f);
        PlayerPrefs.SetInt("wheelspeed3", 100);
        PlayerPrefs.SetInt("stage3stars", 0);
        PlayerPrefs.SetFloat("best3", 0f);
        PlayerPrefs.SetInt("wheelspeed4", 100);
        PlayerPrefs.SetInt("stage4stars", 0);
        PlayerPrefs.SetFloat("best4", 0f);
        PlayerPrefs.SetInt("wheelspeed5", 100);
        PlayerPrefs.SetInt("stage5stars", 0);
        PlayerPrefs.SetFloat("best5", 0f);
        PlayerPrefs.SetInt("wheelspeed6", 100);
        PlayerPrefs.SetInt("stage6stars", 0);
        PlayerPrefs.SetFloat("best6", 0f);
        PlayerPrefs.SetInt("wheelspeed7", 100);
        PlayerPrefs.SetInt("stage7stars", 0);
        PlayerPrefs.SetFloat("best7", 0f);
        PlayerPrefs.SetInt("wheelspeed8", 100);
        PlayerPrefs.SetInt("stage8stars", 0);
        PlayerPrefs.SetFloat("best8", 0f);
        PlayerPrefs.SetInt("wheelspeed9", 100);
        PlayerPrefs.SetInt("stage9stars", 0);
        PlayerPrefs.SetFloat("best9", 0f);
        PlayerPrefs.SetInt("wheelspeed10", 100);
        PlayerPrefs.SetInt("stage10stars", 0);
        PlayerPrefs.SetFloat("best10", 0f);

        // Stages 11 to 20 raise the wheelspeed value to 150, and their stars and best entries
        // again start at zero.
        PlayerPrefs.SetInt("wheelspeed11", 150);
        PlayerPrefs.SetInt("stage11stars", 0);
        PlayerPrefs.SetFloat("best11", 0f);
        PlayerPrefs.SetInt("wheelspeed12", 150);
        PlayerPrefs.SetInt("stage12stars", 0);
        PlayerPrefs.SetFloat("best12", 0f);
        PlayerPrefs.SetInt("wheelspeed13", 150);
        PlayerPrefs.SetInt("stage13stars", 0);
        PlayerPrefs.SetFloat("best13", 0f);
        PlayerPrefs.SetInt("wheelspeed14", 150);
        PlayerPrefs.SetInt("stage14stars", 0);
        PlayerPrefs.SetFloat("best14", 0f);
        PlayerPrefs.SetInt("wheelspeed15", 150);
        PlayerPrefs.SetInt("stage15stars", 0);
        PlayerPrefs.SetFloat("best15", 0f);
        PlayerPrefs.SetInt("wheelspeed16", 150);
        PlayerPrefs.SetInt("stage16stars", 0);
        PlayerPrefs.SetFloat("best16", 0f);
        PlayerPrefs.SetInt("wheelspeed17", 150);
        PlayerPrefs.SetInt("stage17stars", 0);
        PlayerPrefs.SetFloat("best17", 0f);
        PlayerPrefs.SetInt("wheelspeed18", 150);
        PlayerPrefs.SetInt("stage18stars", 0);
        PlayerPrefs.SetFloat("best18", 0f);
        PlayerPrefs.SetInt("wheelspeed19", 150);
        PlayerPrefs.SetInt("stage19stars", 0);
        PlayerPrefs.SetFloat("best19", 0f);
        PlayerPrefs.SetInt("wheelspeed20", 150);
        PlayerPrefs.SetInt("stage20stars", 0);
        PlayerPrefs.SetFloat("best20", 0f);

        // Stages 21 to 24 use a wheelspeed of 200.
        PlayerPrefs.SetInt("wheelspeed21", 200);
        PlayerPrefs.SetInt("stage21stars", 0);
        PlayerPrefs.SetFloat("best21", 0f);
        PlayerPrefs.SetInt("wheelspeed22", 200);
        PlayerPrefs.SetInt("stage22stars", 0);
        PlayerPrefs.SetFloat("best22", 0f);
        PlayerPrefs.SetInt("wheelspeed23", 200);
        PlayerPrefs.SetInt("stage23stars", 0);
        PlayerPrefs.SetFloat("best23", 0f);
        PlayerPrefs.SetInt("wheelspeed24", 200);
        PlayerPrefs.SetInt("stage24stars", 0);
        PlayerPrefs.SetFloat("best24", 0f);

        // Stages 25 to 30 use a wheelspeed of 250.
        PlayerPrefs.SetInt("wheelspeed25", 250);
        PlayerPrefs.SetInt("stage25stars", 0);
        PlayerPrefs.SetFloat("best25", 0f);
        PlayerPrefs.SetInt("wheelspeed26", 250);
        PlayerPrefs.SetInt("stage26stars", 0);
        PlayerPrefs.SetFloat("best26", 0f);
        PlayerPrefs.SetInt("wheelspeed27", 250);
        PlayerPrefs.SetInt("stage27stars", 0);
        PlayerPrefs.SetFloat("best27", 0f);
        PlayerPrefs.SetInt("wheelspeed28", 250);
        PlayerPrefs.SetInt("stage28stars", 0);
        PlayerPrefs.SetFloat("best28", 0f);
        PlayerPrefs.SetInt("wheelspeed29", 250);
        PlayerPrefs.SetInt("stage29stars", 0);
        PlayerPrefs.SetFloat("best29", 0f);
        PlayerPrefs.SetInt("wheelspeed30", 250);
        PlayerPrefs.SetInt("stage30stars", 0);
        PlayerPrefs.SetFloat("best30", 0f);

        // Stage 31 is the only stage given a fourth key, "innerspeed31", and its wheelspeed of 350
        // is the largest written here. A read of "innerspeed" for any other stage number finds
        // nothing set by this script.
        PlayerPrefs.SetInt("wheelspeed31", 350);
        PlayerPrefs.SetInt("innerspeed31", 2500);
        PlayerPrefs.SetInt("stage31stars", 0);
        PlayerPrefs.SetFloat("best31", 0f);

        

        

        // Stages 1 to 31 all get their lock key set to the same value, 1, so every stage starts in
        // one shared state. A stage added later needs its own line here, or a read of its lock key
        // returns the getter's default.
        PlayerPrefs.SetInt("stage1lock", 1);
        PlayerPrefs.SetInt("stage2lock", 1);
        PlayerPrefs.SetInt("stage3lock", 1);
        PlayerPrefs.SetInt("stage4lock", 1);
        PlayerPrefs.SetInt("stage5lock", 1);
        PlayerPrefs.SetInt("stage6lock", 1);
        PlayerPrefs.SetInt("stage7lock", 1);
        PlayerPrefs.SetInt("stage8lock", 1);
        PlayerPrefs.SetInt("stage9lock", 1);
        PlayerPrefs.SetInt("stage10lock", 1);
        PlayerPrefs.SetInt("stage11lock", 1);
        PlayerPrefs.SetInt("stage12lock", 1);
        PlayerPrefs.SetInt("stage13lock", 1);
        PlayerPrefs.SetInt("stage14lock", 1);
        PlayerPrefs.SetInt("stage15lock", 1);
        PlayerPrefs.SetInt("stage16lock", 1);
        PlayerPrefs.SetInt("stage17lock", 1);
        PlayerPrefs.SetInt("stage18lock", 1);
        PlayerPrefs.SetInt("stage19lock", 1);
        PlayerPrefs.SetInt("stage20lock", 1);

        PlayerPrefs.SetInt("stage21lock", 1);
        PlayerPrefs.SetInt("stage22lock", 1);
        PlayerPrefs.SetInt("stage23lock", 1);
        PlayerPrefs.SetInt("stage24lock", 1);
        PlayerPrefs.SetInt("stage25lock", 1);
        PlayerPrefs.SetInt("stage26lock", 1);
        PlayerPrefs.SetInt("stage27lock", 1);
        PlayerPrefs.SetInt("stage28lock", 1);
        PlayerPrefs.SetInt("stage29lock", 1);
        PlayerPrefs.SetInt("stage30lock", 1);
        PlayerPrefs.SetInt("stage31lock", 1);

        // Save writes all the values above to persistent storage now instead of waiting for the
        // application to quit, so the defaults are kept even if the app stops without a clean
        // exit.
        PlayerPrefs.Save();
        
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
