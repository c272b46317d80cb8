/*
 * Runs a level-select screen of sixty stages spread over six pages, driven by progress saved in
 * PlayerPrefs. Start resets all lock markers and lights earned star icons through checkstars. It
 * then wires the navigation buttons and gives each stage button either a click handler or a
 * visible lock, depending on its saved stageNlock flag. Finally it reopens the page stored under
 * lastlevelsel. Each page handler plays the click sound, shows one of the six page containers,
 * hides the other five and saves the page number 1 to 6. Each stage handler stores its stage
 * number as text under currentlevel, saves and loads gamescene, while backmain loads mainmenu.
 */
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Expects an AudioSource on the same GameObject, and the buttons, page containers, star icons and
/// lock markers it touches assigned in the Inspector, because Start and the handlers use them
/// without null checks.
/// </summary>
public class levelSelectScript : MonoBehaviour
{
    /// <summary>
    /// Fetched once in Start; every page and stage handler calls Play on it, so it must be assigned
    /// before the page-restore switch at the end of Start, which itself calls page handlers.
    /// </summary>
    private AudioSource _audioSource;
    /// <summary>
    /// stage1 to stage60 pair one-to-one with the stageNopen handlers below; stage1 always gets its
    /// listener, and the others get one in Start only when their lock flag reads 0. The back and
    /// next buttons wired in Start switch between the six page containers, and backbtn leaves for
    /// the main menu.
    /// </summary>
    public Button stage1,stage2,stage3,stage4,stage5,stage6,stage7,stage8,stage9,stage10,
    stage11,stage12,stage13,stage14,stage15,stage16,stage17,stage18,stage19,stage20,
    stage21,stage22,stage23,stage24,stage25,stage26,stage27,stage28,stage29,stage30,
    stage31,stage32,stage33,stage34,stage35,stage36,stage37,stage38,stage39,stage40,
    stage41,stage42,stage43,stage44,stage45,stage46,stage47,stage48,stage49,stage50,
    stage51, stage52, stage53, stage54, stage55, stage56, stage57, stage58, stage59, stage60, 
    backbtn, backs2, backs3, back4, back5, back6, nextbtn, nextbtn2, next3, next4, next5, next6;
    private SpriteRenderer spritebg;
    private Sprite spritesbg;
    //Stage Backgrounds;
    public GameObject bg, firststages, secondstages, thirdstages, 
    stagebuttons, fourthstages, fifthstages, sixthstages, starscollectedtxt;
    //Level1 Stars
    [Header("Stars Level1 Settings")]
    public GameObject s1st1;
    /// <summary>
    /// sNst1, sNst2 and sNst3 are the three star icons of stage N; checkstars only ever turns them
    /// on, so an unearned star stays hidden only if its object starts inactive in the scene.
    /// </summary>
    public GameObject s1st2;
    /// <summary>
    /// The third icon of each stage is shown only for a saved star count of 3 or more.
    /// </summary>
    public GameObject s1st3;
    //Level2 Stars
    [Header("Stars Level2 Settings")]
    public GameObject s2st1;
    public GameObject s2st2;
    public GameObject s2st3;
    /// <summary>
    /// locksN is the lock marker of stage N; Start first hides every one of them, then shows again
    /// those whose stageNlock flag is missing or not 0. Stage 1 has no lock marker because its
    /// button is always wired.
    /// </summary>
    public GameObject locks2;
    //Level3 Stars
    [Header("Stars Level3 Settings")]
    public GameObject s3st1;
    public GameObject s3st2;
    public GameObject s3st3;
    public GameObject locks3;
    //Level4 Stars
    [Header("Stars Level4 Settings")]
    public GameObject s4st1;
    public GameObject s4st2;
    public GameObject s4st3;
    public GameObject locks4;
    //Level5 Stars
    [Header("Stars Level5 Settings")]
    public GameObject s5st1;
    public GameObject s5st2;
    public GameObject s5st3;
    public GameObject locks5;
    //Level6 Stars
    [Header("Stars Level6 Settings")]
    public GameObject s6st1;
    public GameObject s6st2;
    public GameObject s6st3;
    public GameObject locks6;
    //Level7 Stars
    [Header("Stars Level7 Settings")]
    public GameObject s7st1;
    public GameObject s7st2;
    public GameObject s7st3;
    public GameObject locks7;
    //Level8 Stars
    [Header("Stars Level8 Settings")]
    public GameObject s8st1;
    public GameObject s8st2;
    public GameObject s8st3;
    public GameObject locks8;
    //Level9 Stars
    [Header("Stars Level9 Settings")]
    public GameObject s9st1;
    public GameObject s9st2;
    public GameObject s9st3;
    public GameObject locks9;
    //Level10 Stars
    [Header("Stars Level10 Settings")]
    public GameObject s10st1;
    public GameObject s10st2;
    public GameObject s10st3;
    public GameObject locks10;
    //Level11-20 Stars
    //Level11 Stars
    [Header("Stars Level11 Settings")]
    public GameObject s11st1;
    /// <summary>
    /// Stages 11 to 20 repeat the same three-icons-plus-lock layout; checkstars finds them by the
    /// text s11st1 through s20st1.
    /// </summary>
    public GameObject s11st2;
    public GameObject s11st3;
    /// <summary>
    /// The lock markers of stages 11 to 20 are reset in Start just before thirdstages is hidden.
    /// </summary>
    public GameObject locks11;
    //Level12 Stars
    [Header("Stars Level12 Settings")]
    public GameObject s12st1;
    public GameObject s12st2;
    public GameObject s12st3;
    public GameObject locks12;
    //Level13 Stars
    [Header("Stars Level13 Settings")]
    public GameObject s13st1;
    public GameObject s13st2;
    public GameObject s13st3;
    public GameObject locks13;
    //Level14 Stars
    [Header("Stars Level14 Settings")]
    public GameObject s14st1;
    public GameObject s14st2;
    public GameObject s14st3;
    public GameObject locks14;
    //Level15 Stars
    [Header("Stars Level15 Settings")]
    public GameObject s15st1;
    public GameObject s15st2;
    public GameObject s15st3;
    public GameObject locks15;
    //Level16 Stars
    [Header("Stars Level16 Settings")]
    public GameObject s16st1;
    public GameObject s16st2;
    public GameObject s16st3;
    public GameObject locks16;
    //Level17 Stars
    [Header("Stars Level17 Settings")]
    public GameObject s17st1;
    public GameObject s17st2;
    public GameObject s17st3;
    public GameObject locks17;
    //Level18 Stars
    [Header("Stars Level18 Settings")]
    public GameObject s18st1;
    public GameObject s18st2;
    public GameObject s18st3;
    public GameObject locks18;
    //Level19 Stars
    [Header("Stars Level19 Settings")]
    public GameObject s19st1;
    public GameObject s19st2;
    public GameObject s19st3;
    public GameObject locks19;
    //Level20 Stars
    [Header("Stars Level20 Settings")]
    public GameObject s20st1;
    public GameObject s20st2;
    public GameObject s20st3;
    public GameObject locks20;
    //level21-30 stars
    //Level21 Stars
    [Header("Stars Level21 Settings")]
    public GameObject s21st1;
    /// <summary>
    /// Stages 21 to 30 follow the same layout; the number in each field name has to match the
    /// number in the matching PlayerPrefs keys and literals, because each is bound by hand.
    /// </summary>
    public GameObject s21st2;
    public GameObject s21st3;
    public GameObject locks21;
    //Level22 Stars
    [Header("Stars Level22 Settings")]
    public GameObject s22st1;
    public GameObject s22st2;
    public GameObject s22st3;
    public GameObject locks22;
    //Level23 Stars
    [Header("Stars Level23 Settings")]
    public GameObject s23st1;
    public GameObject s23st2;
    public GameObject s23st3;
    public GameObject locks23;
    //Level24 Stars
    [Header("Stars Level24 Settings")]
    public GameObject s24st1;
    public GameObject s24st2;
    public GameObject s24st3;
    public GameObject locks24;
    //Level25 Stars
    [Header("Stars Level25 Settings")]
    public GameObject s25st1;
    public GameObject s25st2;
    public GameObject s25st3;
    public GameObject locks25;
    //Level26 Stars
    [Header("Stars Level26 Settings")]
    public GameObject s26st1;
    public GameObject s26st2;
    public GameObject s26st3;
    public GameObject locks26;
    //Level27 Stars
    [Header("Stars Level27 Settings")]
    public GameObject s27st1;
    public GameObject s27st2;
    public GameObject s27st3;
    public GameObject locks27;
    //Level28 Stars
    [Header("Stars Level28 Settings")]
    public GameObject s28st1;
    public GameObject s28st2;
    public GameObject s28st3;
    public GameObject locks28;
    //Level29 Stars
    [Header("Stars Level29 Settings")]
    public GameObject s29st1;
    public GameObject s29st2;
    public GameObject s29st3;
    public GameObject locks29;
    //Level30 Stars
    [Header("Stars Level30 Settings")]
    public GameObject s30st1;
    public GameObject s30st2;
    public GameObject s30st3;
    public GameObject locks30;
    //31-40
    //Level31 Stars
    [Header("Stars Level31 Settings")]
    public GameObject s31st1;
    /// <summary>
    /// Stages 31 to 40, same layout and same lookup rule in checkstars.
    /// </summary>
    public GameObject s31st2;
    public GameObject s31st3;
    public GameObject locks31;
    //Level32 Stars
    [Header("Stars Level32 Settings")]
    public GameObject s32st1;
    public GameObject s32st2;
    public GameObject s32st3;
    public GameObject locks32;
    //Level33 Stars
    [Header("Stars Level33 Settings")]
    public GameObject s33st1;
    public GameObject s33st2;
    public GameObject s33st3;
    public GameObject locks33;
    //Level34 Stars
    [Header("Stars Level34 Settings")]
    public GameObject s34st1;
    public GameObject s34st2;
    public GameObject s34st3;
    public GameObject locks34;
    //Level35 Stars
    [Header("Stars Level35 Settings")]
    public GameObject s35st1;
    public GameObject s35st2;
    public GameObject s35st3;
    public GameObject locks35;
    //Level36 Stars
    [Header("Stars Level36 Settings")]
    public GameObject s36st1;
    public GameObject s36st2;
    public GameObject s36st3;
    public GameObject locks36;
    //Level37 Stars
    [Header("Stars Level37 Settings")]
    public GameObject s37st1;
    public GameObject s37st2;
    public GameObject s37st3;
    public GameObject locks37;
    //Level38 Stars
    [Header("Stars Level38 Settings")]
    public GameObject s38st1;
    public GameObject s38st2;
    public GameObject s38st3;
    public GameObject locks38;
    //Level39 Stars
    [Header("Stars Level39 Settings")]
    public GameObject s39st1;
    public GameObject s39st2;
    public GameObject s39st3;
    public GameObject locks39;
    //Level40 Stars
    [Header("Stars Level40 Settings")]
    public GameObject s40st1;
    public GameObject s40st2;
    public GameObject s40st3;
    public GameObject locks40;
    //41-50
    //Level41 Stars
    [Header("Stars Level41 Settings")]
    public GameObject s41st1;
    /// <summary>
    /// Stages 41 to 50, same layout; each stage needs all four fields assigned, because Start
    /// touches the lock marker and checkstars may touch any of the three icons.
    /// </summary>
    public GameObject s41st2;
    public GameObject s41st3;
    public GameObject locks41;
    //Level42 Stars
    [Header("Stars Level42 Settings")]
    public GameObject s42st1;
    public GameObject s42st2;
    public GameObject s42st3;
    public GameObject locks42;
    //Level43 Stars
    [Header("Stars Level43 Settings")]
    public GameObject s43st1;
    public GameObject s43st2;
    public GameObject s43st3;
    public GameObject locks43;
    //Level44 Stars
    [Header("Stars Level44 Settings")]
    public GameObject s44st1;
    public GameObject s44st2;
    public GameObject s44st3;
    public GameObject locks44;
    //Level45 Stars
    [Header("Stars Level45 Settings")]
    public GameObject s45st1;
    public GameObject s45st2;
    public GameObject s45st3;
    public GameObject locks45;
    //Level46 Stars
    [Header("Stars Level46 Settings")]
    public GameObject s46st1;
    public GameObject s46st2;
    public GameObject s46st3;
    public GameObject locks46;
    //Level47 Stars
    [Header("Stars Level47 Settings")]
    public GameObject s47st1;
    public GameObject s47st2;
    public GameObject s47st3;
    public GameObject locks47;
    //Level48 Stars
    [Header("Stars Level48 Settings")]
    public GameObject s48st1;
    public GameObject s48st2;
    public GameObject s48st3;
    public GameObject locks48;
    //Level49 Stars
    [Header("Stars Level49 Settings")]
    public GameObject s49st1;
    public GameObject s49st2;
    public GameObject s49st3;
    public GameObject locks49;
    //Level50 Stars
    [Header("Stars Level50 Settings")]
    public GameObject s50st1;
    public GameObject s50st2;
    public GameObject s50st3;
    public GameObject locks50;
    //LEVEL51-60 STARS
    //Level51 Stars
    [Header("Stars Level51 Settings")]
    public GameObject s51st1;
    /// <summary>
    /// Stages 51 to 60 close the set; sixty stages here match the loop bound of 60 in checkstars.
    /// </summary>
    public GameObject s51st2;
    public GameObject s51st3;
    public GameObject locks51;
    //Level52 Stars
    [Header("Stars Level52 Settings")]
    public GameObject s52st1;
    public GameObject s52st2;
    public GameObject s52st3;
    public GameObject locks52;
    //Level53 Stars
    [Header("Stars Level53 Settings")]
    public GameObject s53st1;
    public GameObject s53st2;
    public GameObject s53st3;
    public GameObject locks53;
    //Level54 Stars
    [Header("Stars Level54 Settings")]
    public GameObject s54st1;
    public GameObject s54st2;
    public GameObject s54st3;
    public GameObject locks54;
    //Level55 Stars
    [Header("Stars Level55 Settings")]
    public GameObject s55st1;
    public GameObject s55st2;
    public GameObject s55st3;
    public GameObject locks55;
    //Level56 Stars
    [Header("Stars Level56 Settings")]
    public GameObject s56st1;
    public GameObject s56st2;
    public GameObject s56st3;
    public GameObject locks56;
    //Level57 Stars
    [Header("Stars Level57 Settings")]
    public GameObject s57st1;
    public GameObject s57st2;
    public GameObject s57st3;
    public GameObject locks57;
    //Level58 Stars
    [Header("Stars Level58 Settings")]
    public GameObject s58st1;
    public GameObject s58st2;
    public GameObject s58st3;
    public GameObject locks58;
    //Level59 Stars
    [Header("Stars Level59 Settings")]
    public GameObject s59st1;
    public GameObject s59st2;
    public GameObject s59st3;
    public GameObject locks59;
    //Level60 Stars
    [Header("Stars Level60 Settings")]
    public GameObject s60st1;
    public GameObject s60st2;
    public GameObject s60st3;
    /// <summary>
    /// The last lock marker, reset and re-checked in Start like the others.
    /// </summary>
    public GameObject locks60;
    
    
    /// <summary>
    /// Order matters here: the audio source is fetched before any handler runs, the locks are
    /// hidden before the per-stage checks re-show some of them, and the page-restore switch runs
    /// last so it can play the sound and show the saved page.
    /// </summary>
    void Start()
    {
        

        // GetInt returns 0 when starscollected was never saved, so a first run shows 0; this class
        // only reads the total and never writes it.
        var score = PlayerPrefs.GetInt("starscollected");
        // Concatenation with an empty string turns the number into its decimal text, so a saved 14
        // shows as 14; GetComponent returns null if starscollectedtxt has no TextMeshProUGUI, and
        // the text access would then throw.
        starscollectedtxt.GetComponent<TextMeshProUGUI>().text = "" + score;

        // Has to come before the restore switch at the end of Start, because each page handler it
        // can call plays this source.
        _audioSource = GetComponent<AudioSource>();
        // Every lock marker is hidden first so the checks further down decide visibility from
        // scratch; a marker ends up shown only if its else branch turns it back on.
        locks2.SetActive(false);
        locks3.SetActive(false);
        locks4.SetActive(false);
        locks5.SetActive(false);
        locks6.SetActive(false);
        locks7.SetActive(false);
        locks8.SetActive(false);
        locks9.SetActive(false);
        locks10.SetActive(false);
        // secondstages is turned on again only by Nextstages. firststages is not touched in Start
        // itself, so until the restore switch runs it keeps its state from the scene.
        secondstages.SetActive(false);

        locks11.SetActive(false);
        locks12.SetActive(false);
        locks13.SetActive(false);
        locks14.SetActive(false);
        locks15.SetActive(false);
        locks16.SetActive(false);
        locks17.SetActive(false);
        locks18.SetActive(false);
        locks19.SetActive(false);
        locks20.SetActive(false);
        // thirdstages is turned on again only by backs4func, whether a button or the restore
        // switch calls it.
        thirdstages.SetActive(false);

        locks21.SetActive(false);
        locks22.SetActive(false);
        locks23.SetActive(false);
        locks24.SetActive(false);
        locks25.SetActive(false);
        locks26.SetActive(false);
        locks27.SetActive(false);
        locks28.SetActive(false);
        locks29.SetActive(false);
        locks30.SetActive(false);
        // fourthstages comes back only through next3func.
        fourthstages.SetActive(false);

        locks31.SetActive(false);
        locks32.SetActive(false);
        locks33.SetActive(false);
        locks34.SetActive(false);
        locks35.SetActive(false);
        locks36.SetActive(false);
        locks37.SetActive(false);
        locks38.SetActive(false);
        locks39.SetActive(false);
        locks40.SetActive(false);
        // fifthstages comes back only through next4func.
        fifthstages.SetActive(false);

        locks41.SetActive(false);
        locks42.SetActive(false);
        locks43.SetActive(false);
        locks44.SetActive(false);
        locks45.SetActive(false);
        locks46.SetActive(false);
        locks47.SetActive(false);
        locks48.SetActive(false);
        locks49.SetActive(false);
        locks50.SetActive(false);
        // sixthstages comes back only through next5func. If lastlevelsel holds a value outside 1
        // to 6, no switch case runs below, and firststages in its scene state is the only page
        // that can still be visible.
        sixthstages.SetActive(false);

        locks51.SetActive(false);
        locks52.SetActive(false);
        locks53.SetActive(false);
        locks54.SetActive(false);
        locks55.SetActive(false);
        locks56.SetActive(false);
        locks57.SetActive(false);
        locks58.SetActive(false);
        locks59.SetActive(false);
        locks60.SetActive(false);

        // Star display and locking read different keys, stageNstars here and stageNlock below, so
        // each is decided on its own; running checkstars before the lock checks changes nothing in
        // either.
        checkstars();
        
        // Each navigation listener targets the handler of its destination page. For example,
        // nextbtn opens page 2 through Nextstages, and nextbtn2 opens page 3 through next2func,
        // which forwards to backs4func.
        backbtn.onClick.AddListener(backmain);
        nextbtn.onClick.AddListener(Nextstages);
        // Stage 1 is the only stage button wired without a lock check, so it can always be played.
        stage1.onClick.AddListener(stage1open);
        // Back buttons reuse the handler of the page they return to: backs2 reaches page 1 through
        // Backs2func, backs3 reaches page 2 through Backs3func, and back4 reaches page 3 through
        // backs4func.
        backs2.onClick.AddListener(Backs2func);
        backs3.onClick.AddListener(Backs3func);
        nextbtn2.onClick.AddListener(next2func);
        // next3 opens page 4 and records 4 under lastlevelsel.
        next3.onClick.AddListener(next3func);
        back4.onClick.AddListener(backs4func);
        next4.onClick.AddListener(next4func);
        // back5 returns to page 4 through backs5func, which calls next3func; next4 opens page 5
        // through next4func.
        back5.onClick.AddListener(backs5func);
        next4.onClick.AddListener(next4func);
        back5.onClick.AddListener(backs5func);
        // backs6func forwards to next4func, so back6 lands on page 5 and records 5.
        back6.onClick.AddListener(backs6func);
        // next5 opens the sixth page and records 6.
        next5.onClick.AddListener(next5func);
        
        
        //stage clicks and locks
        if (PlayerPrefs.GetInt("stage2lock", 1) == 0)
        {
            // The default of 1 makes a stage whose stageNlock key was never saved count as locked,
            // and only an exact 0 unlocks it. The check runs once per Start, so a changed flag
            // takes effect the next time this scene loads.
            stage2.onClick.AddListener(stage2open);
        }
        else
        {
            // A locked stage gets no listener from this class, so clicking its button starts
            // nothing here, and the marker hidden at the top of Start is shown again.
            locks2.SetActive(true);
        }
        // Stage 3 uses its own key; any saved value other than 0, such as 2 or -1, leaves it
        // locked exactly like the default 1.
        if (PlayerPrefs.GetInt("stage3lock", 1) == 0)
        {
            stage3.onClick.AddListener(stage3open);
        }
        else
        {
            locks3.SetActive(true);
        }
        // Each stage is checked on its own key, so whether stage 4 is open here does not depend on
        // the flags of stages 2 or 3.
        if (PlayerPrefs.GetInt("stage4lock", 1) == 0)
        {
            stage4.onClick.AddListener(stage4open);
        }
        else
        {
            locks4.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage5lock", 1) == 0)
        {
            stage5.onClick.AddListener(stage5open);
        }
        else
        {
            locks5.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage6lock", 1) == 0)
        {
            stage6.onClick.AddListener(stage6open);
        }
        else
        {
            locks6.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage7lock", 1) == 0)
        {
            stage7.onClick.AddListener(stage7open);
        }
        else
        {
            locks7.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage8lock", 1) == 0)
        {
            stage8.onClick.AddListener(stage8open);
        }
        else
        {
            locks8.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage9lock", 1) == 0)
        {
            stage9.onClick.AddListener(stage9open);
        }
        else
        {
            locks9.SetActive(true);
        }
        // Stage 10 reads stage10lock, a different key from stage1lock, so its flag is kept apart
        // from the other stages.
        if (PlayerPrefs.GetInt("stage10lock", 1) == 0)
        {
            stage10.onClick.AddListener(stage10open);
        }
        else
        {
            locks10.SetActive(true);
        }
        //stage11-20
        if (PlayerPrefs.GetInt("stage11lock", 1) == 0)
        {
            // Stages 11 to 20 follow the same rule with keys built as stage, number, lock, for
            // example stage11lock; a locked stage shows its marker and an open one gets its
            // stageNopen listener.
            stage11.onClick.AddListener(stage11open);
        }
        else
        {
            locks11.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage12lock", 1) == 0)
        {
            stage12.onClick.AddListener(stage12open);
        }
        else
        {
            locks12.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage13lock", 1) == 0)
        {
            stage13.onClick.AddListener(stage13open);
        }
        else
        {
            locks13.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage14lock", 1) == 0)
        {
            stage14.onClick.AddListener(stage14open);
        }
        else
        {
            locks14.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage15lock", 1) == 0)
        {
            stage15.onClick.AddListener(stage15open);
        }
        else
        {
            locks15.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage16lock", 1) == 0)
        {
            stage16.onClick.AddListener(stage16open);
        }
        else
        {
            locks16.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage17lock", 1) == 0)
        {
            stage17.onClick.AddListener(stage17open);
        }
        else
        {
            locks17.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage18lock", 1) == 0)
        {
            stage18.onClick.AddListener(stage18open);
        }
        else
        {
            locks18.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage19lock", 1) == 0)
        {
            stage19.onClick.AddListener(stage19open);
        }
        else
        {
            locks19.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage20lock", 1) == 0)
        {
            stage20.onClick.AddListener(stage20open);
        }
        else
        {
            locks20.SetActive(true);
        }
        //stages 21-30
        if (PlayerPrefs.GetInt("stage21lock", 1) == 0)
        {
            // Stages 21 to 30 read stage21lock through stage30lock, with the same default of 1 and
            // the same unlock value of 0.
            stage21.onClick.AddListener(stage21open);
        }
        else
        {
            locks21.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage22lock", 1) == 0)
        {
            stage22.onClick.AddListener(stage22open);
        }
        else
        {
            locks22.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage23lock", 1) == 0)
        {
            stage23.onClick.AddListener(stage23open);
        }
        else
        {
            locks23.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage24lock", 1) == 0)
        {
            stage24.onClick.AddListener(stage24open);
        }
        else
        {
            locks24.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage25lock", 1) == 0)
        {
            stage25.onClick.AddListener(stage25open);
        }
        else
        {
            locks25.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage26lock", 1) == 0)
        {
            stage26.onClick.AddListener(stage26open);
        }
        else
        {
            locks26.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage27lock", 1) == 0)
        {
            stage27.onClick.AddListener(stage27open);
        }
        else
        {
            locks27.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage28lock", 1) == 0)
        {
            stage28.onClick.AddListener(stage28open);
        }
        else
        {
            locks28.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage29lock", 1) == 0)
        {
            stage29.onClick.AddListener(stage29open);
        }
        else
        {
            locks29.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage30lock", 1) == 0)
        {
            stage30.onClick.AddListener(stage30open);
        }
        else
        {
            locks30.SetActive(true);
        }
        //stages 31-40
        if (PlayerPrefs.GetInt("stage31lock", 1) == 0)
        {
            // Stages 31 to 40 follow the same pattern; in each block the key, the button, the
            // handler and the lock marker carry the same number, and all four must change together
            // if a stage is renumbered.
            stage31.onClick.AddListener(stage31open);
        }
        else
        {
            locks31.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage32lock", 1) == 0)
        {
            stage32.onClick.AddListener(stage32open);
        }
        else
        {
            locks32.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage33lock", 1) == 0)
        {
            stage33.onClick.AddListener(stage33open);
        }
        else
        {
            locks33.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage34lock", 1) == 0)
        {
            stage34.onClick.AddListener(stage34open);
        }
        else
        {
            locks34.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage35lock", 1) == 0)
        {
            stage35.onClick.AddListener(stage35open);
        }
        else
        {
            locks35.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage36lock", 1) == 0)
        {
            stage36.onClick.AddListener(stage36open);
        }
        else
        {
            locks36.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage37lock", 1) == 0)
        {
            stage37.onClick.AddListener(stage37open);
        }
        else
        {
            locks37.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage38lock", 1) == 0)
        {
            stage38.onClick.AddListener(stage38open);
        }
        else
        {
            locks38.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage39lock", 1) == 0)
        {
            stage39.onClick.AddListener(stage39open);
        }
        else
        {
            locks39.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage40lock", 1) == 0)
        {
            stage40.onClick.AddListener(stage40open);
        }
        else
        {
            locks40.SetActive(true);
        }
        //stages 41-50
        if (PlayerPrefs.GetInt("stage41lock", 1) == 0)
        {
            // Stages 41 to 50; the button and the handler are tied together only by this
            // AddListener call, so a mistyped number here would open another level.
            stage41.onClick.AddListener(stage41open);
        }
        else
        {
            locks41.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage42lock", 1) == 0)
        {
            stage42.onClick.AddListener(stage42open);
        }
        else
        {
            locks42.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage43lock", 1) == 0)
        {
            stage43.onClick.AddListener(stage43open);
        }
        else
        {
            locks43.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage44lock", 1) == 0)
        {
            stage44.onClick.AddListener(stage44open);
        }
        else
        {
            locks44.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage45lock", 1) == 0)
        {
            stage45.onClick.AddListener(stage45open);
        }
        else
        {
            locks45.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage46lock", 1) == 0)
        {
            stage46.onClick.AddListener(stage46open);
        }
        else
        {
            locks46.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage47lock", 1) == 0)
        {
            stage47.onClick.AddListener(stage47open);
        }
        else
        {
            locks47.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage48lock", 1) == 0)
        {
            stage48.onClick.AddListener(stage48open);
        }
        else
        {
            locks48.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage49lock", 1) == 0)
        {
            stage49.onClick.AddListener(stage49open);
        }
        else
        {
            locks49.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage50lock", 1) == 0)
        {
            stage50.onClick.AddListener(stage50open);
        }
        else
        {
            locks50.SetActive(true);
        }
        //stages 51-60
        if (PlayerPrefs.GetInt("stage51lock", 1) == 0)
        {
            // The last group, stages 51 to 60. Adding a stage would take new button, icon and lock
            // fields, a new block here, a new handler and a higher bound in checkstars.
            stage51.onClick.AddListener(stage51open);
        }
        else
        {
            locks51.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage52lock", 1) == 0)
        {
            stage52.onClick.AddListener(stage52open);
        }
        else
        {
            locks52.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage53lock", 1) == 0)
        {
            stage53.onClick.AddListener(stage53open);
        }
        else
        {
            locks53.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage54lock", 1) == 0)
        {
            stage54.onClick.AddListener(stage54open);
        }
        else
        {
            locks54.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage55lock", 1) == 0)
        {
            stage55.onClick.AddListener(stage55open);
        }
        else
        {
            locks55.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage56lock", 1) == 0)
        {
            stage56.onClick.AddListener(stage56open);
        }
        else
        {
            locks56.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage57lock", 1) == 0)
        {
            stage57.onClick.AddListener(stage57open);
        }
        else
        {
            locks57.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage58lock", 1) == 0)
        {
            stage58.onClick.AddListener(stage58open);
        }
        else
        {
            locks58.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage59lock", 1) == 0)
        {
            stage59.onClick.AddListener(stage59open);
        }
        else
        {
            locks59.SetActive(true);
        }
        if (PlayerPrefs.GetInt("stage60lock", 1) == 0)
        {
            stage60.onClick.AddListener(stage60open);
        }
        else
        {
            locks60.SetActive(true);
        }
        // Defaults to 1 when no page was ever saved, so a first visit opens page 1; every page
        // handler rewrites this key, so the screen reopens on the last page shown.
        var lastlevel = PlayerPrefs.GetInt("lastlevelsel", 1);
        // Values map to handlers as 1 to Firststagesscrn, 2 to Nextstages, 3 to backs4func, 4 to
        // next3func, 5 to next4func and 6 to next5func. Each one plays the click sound and saves
        // the same value again, so entering the scene with a stored value of 1 to 6 plays the
        // sound once.
        switch (lastlevel)
        {
            // Firststagesscrn is the only handler that turns stagebuttons on, so restoring page 1
            // also turns it on.
            case 1: Firststagesscrn();
                break;
            case 2: Nextstages();
                break;
            case 3: backs4func();
                break;
            case 4: next3func();
                break;
            case 5: next4func();
                break;
            case 6: next5func();
                break;
        }
    }
    /// <summary>
    /// Shows page 1, hides the other five and turns stagebuttons on; the other page handlers leave
    /// stagebuttons as it is.
    /// </summary>
    void Firststagesscrn()
    {
        _audioSource.Play();
        firststages.SetActive(true);
        secondstages.SetActive(false);
        stagebuttons.SetActive(true);
        thirdstages.SetActive(false);
        fourthstages.SetActive(false);
        fifthstages.SetActive(false);
        sixthstages.SetActive(false);
        // Storing 1 is what sends case 1 of the Start switch back to this page the next time the
        // scene opens.
        PlayerPrefs.SetInt("lastlevelsel", 1);
        // Save writes the value to disk right away, so the page is remembered even if the app
        // closes before the scene is left.
        PlayerPrefs.Save();
    }
    /// <summary>
    /// Shows page 2 and records 2; it is reached from nextbtn, from backs3 through Backs3func, and
    /// from Start when lastlevelsel is 2.
    /// </summary>
    void Nextstages()
    {
        _audioSource.Play();
        firststages.SetActive(false);
        secondstages.SetActive(true);
        thirdstages.SetActive(false);
        fourthstages.SetActive(false);
        fifthstages.SetActive(false);
        sixthstages.SetActive(false);
        // Saving 2 lets case 2 of the Start switch reopen this page.
        PlayerPrefs.SetInt("lastlevelsel", 2);
        PlayerPrefs.Save();
    }
    /// <summary>
    /// Forwards backs2 to page 1 with the same sound and the same saved page as opening it
    /// directly.
    /// </summary>
    void Backs2func()
    {
        Firststagesscrn();
    }
    /// <summary>
    /// Forwards backs3 to page 2, which leaves lastlevelsel at 2.
    /// </summary>
    void Backs3func()
    {
        Nextstages();
    }
    /// <summary>
    /// Shows page 3 through thirdstages and records 3; back4, nextbtn2 through next2func, and Start
    /// with lastlevelsel 3 all come here.
    /// </summary>
    void backs4func()
    {
        _audioSource.Play();
        secondstages.SetActive(false);
        thirdstages.SetActive(true);
        firststages.SetActive(false);
        fourthstages.SetActive(false);
        fifthstages.SetActive(false);
        sixthstages.SetActive(false);
        // Saving 3 is what makes case 3 of the Start switch land here again.
        PlayerPrefs.SetInt("lastlevelsel", 3);
        PlayerPrefs.Save();
    }
    /// <summary>
    /// Forwards nextbtn2 to page 3, so the forward and back routes to that page share one body.
    /// </summary>
    void next2func()
    {
        backs4func();
    }
    /// <summary>
    /// Shows page 4 and records 4; reached from next3, from back5 through backs5func, and from
    /// Start when lastlevelsel is 4.
    /// </summary>
    void next3func()
    {
        _audioSource.Play();
        secondstages.SetActive(false);
        thirdstages.SetActive(false);
        firststages.SetActive(false);
        fourthstages.SetActive(true);
        fifthstages.SetActive(false);
        sixthstages.SetActive(false);
        PlayerPrefs.SetInt("lastlevelsel", 4);
        PlayerPrefs.Save();
    }
    /// <summary>
    /// Shows page 5 and records 5; reached from next4, from back6 through backs6func, and from
    /// Start when lastlevelsel is 5.
    /// </summary>
    void next4func()
    {
        _audioSource.Play();
        secondstages.SetActive(false);
        thirdstages.SetActive(false);
        firststages.SetActive(false);
        fourthstages.SetActive(false);
        fifthstages.SetActive(true);
        sixthstages.SetActive(false);
        PlayerPrefs.SetInt("lastlevelsel", 5);
        PlayerPrefs.Save();
    }
    /// <summary>
    /// Forwards back5 to page 4, so lastlevelsel becomes 4.
    /// </summary>
    void backs5func()
    {
        next3func();
    }
    /// <summary>
    /// Shows page 6 and records 6; reached from next5 and from Start when lastlevelsel is 6.
    /// </summary>
    void next5func()
    {
        _audioSource.Play();
        secondstages.SetActive(false);
        thirdstages.SetActive(false);
        firststages.SetActive(false);
        fourthstages.SetActive(false);
        fifthstages.SetActive(false);
        sixthstages.SetActive(true);
        PlayerPrefs.SetInt("lastlevelsel", 6);
        PlayerPrefs.Save();
    }
    /// <summary>
    /// Forwards back6 to page 5, so lastlevelsel becomes 5.
    /// </summary>
    void backs6func()
    {
        next4func();
    }
    /// <summary>
    /// Shared ending of every stageNopen handler. Save runs before LoadScene, so currentlevel and
    /// any other pending PlayerPrefs change are written to disk before this scene goes away.
    /// </summary>
    void saveandgo()
    {
        PlayerPrefs.Save();
        // Loaded by name in the default single mode, which replaces this scene; the name must
        // match a scene included in the build.
        SceneManager.LoadScene("gamescene");
    }

    /// <summary>
    /// Each stageNopen handler plays the click sound, writes its number as text under currentlevel
    /// and calls saveandgo; stage 1 writes 1 and stage 60 writes 60.
    /// </summary>
    void stage1open()
    {
        _audioSource.Play();
        // Stored with SetString, so a reader of currentlevel must fetch it as a string rather than
        // an int.
        PlayerPrefs.SetString("currentlevel", "1");
        saveandgo();
    }
    /// <summary>
    /// Reachable only when stage2lock was 0 at Start, since the listener is added only in that
    /// case.
    /// </summary>
    void stage2open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "2");
        saveandgo();
    }
    /// <summary>
    /// Each later call overwrites currentlevel, so only the most recently clicked stage is kept.
    /// </summary>
    void stage3open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "3");
        saveandgo();
    }
    void stage4open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "4");
        saveandgo();
    }
    void stage5open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "5");
        saveandgo();
    }
    void stage6open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "6");
        saveandgo();
    }
    void stage7open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "7");
        saveandgo();
    }
    void stage8open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "8");
        saveandgo();
    }
    void stage9open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "9");
        saveandgo();
    }
    /// <summary>
    /// Writes 10 as text; the literal is the only place this handler names its level.
    /// </summary>
    void stage10open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "10");
        saveandgo();
    }
    /// <summary>
    /// Stages 11 to 20 keep the same shape and write 11 through 20; like every handler from stage 2
    /// on, each one runs only if its lock flag read 0 when Start ran.
    /// </summary>
    void stage11open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "11");
        saveandgo();
    }
    void stage12open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "12");
        saveandgo();
    }
    void stage13open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "13");
        saveandgo();
    }
    void stage14open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "14");
        saveandgo();
    }
    void stage15open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "15");
        saveandgo();
    }
    void stage16open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "16");
        saveandgo();
    }
    void stage17open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "17");
        saveandgo();
    }
    void stage18open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "18");
        saveandgo();
    }
    void stage19open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "19");
        saveandgo();
    }
    void stage20open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "20");
        saveandgo();
    }
    /// <summary>
    /// Stages 21 to 30: only the literal changes from handler to handler, so it must be kept in
    /// step with the handler's number.
    /// </summary>
    void stage21open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "21");
        saveandgo();
    }
    void stage22open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "22");
        saveandgo();
    }
    void stage23open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "23");
        saveandgo();
    }
    void stage24open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "24");
        saveandgo();
    }
    void stage25open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "25");
        saveandgo();
    }
    void stage26open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "26");
        saveandgo();
    }
    void stage27open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "27");
        saveandgo();
    }
    void stage28open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "28");
        saveandgo();
    }
    void stage29open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "29");
        saveandgo();
    }
    void stage30open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "30");
        saveandgo();
    }
    /// <summary>
    /// Stages 31 to 40 write 31 through 40 under currentlevel before the scene changes.
    /// </summary>
    void stage31open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "31");
        saveandgo();
    }
    void stage32open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "32");
        saveandgo();
    }
    void stage33open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "33");
        saveandgo();
    }
    void stage34open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "34");
        saveandgo();
    }
    void stage35open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "35");
        saveandgo();
    }
    void stage36open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "36");
        saveandgo();
    }
    void stage37open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "37");
        saveandgo();
    }
    void stage38open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "38");
        saveandgo();
    }
    void stage39open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "39");
        saveandgo();
    }
    void stage40open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "40");
        saveandgo();
    }
    /// <summary>
    /// Stages 41 to 50; the save inside saveandgo also covers any pending write to lastlevelsel,
    /// though the page handlers already save that key themselves.
    /// </summary>
    void stage41open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "41");
        saveandgo();
    }
    void stage42open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "42");
        saveandgo();
    }
    void stage43open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "43");
        saveandgo();
    }
    void stage44open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "44");
        saveandgo();
    }
    void stage45open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "45");
        saveandgo();
    }
    void stage46open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "46");
        saveandgo();
    }
    void stage47open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "47");
        saveandgo();
    }
    void stage48open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "48");
        saveandgo();
    }
    void stage49open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "49");
        saveandgo();
    }
    void stage50open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "50");
        saveandgo();
    }
    /// <summary>
    /// Stages 51 to 60 finish the set of handlers.
    /// </summary>
    void stage51open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "51");
        saveandgo();
    }
    void stage52open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "52");
        saveandgo();
    }
    void stage53open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "53");
        saveandgo();
    }
    void stage54open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "54");
        saveandgo();
    }
    void stage55open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "55");
        saveandgo();
    }
    void stage56open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "56");
        saveandgo();
    }
    void stage57open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "57");
        saveandgo();
    }
    void stage58open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "58");
        saveandgo();
    }
    void stage59open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "59");
        saveandgo();
    }
    /// <summary>
    /// Writes 60, the highest value this class stores under currentlevel.
    /// </summary>
    void stage60open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "60");
        saveandgo();
    }

    /// <summary>
    /// Goes back to mainmenu without calling Save; every PlayerPrefs write in this class is saved
    /// right after it is made, so nothing is left unsaved at this point.
    /// </summary>
    void backmain()
    {
        _audioSource.Play();
        SceneManager.LoadScene("mainmenu");
    }

    /// <summary>
    /// For each stage from 1 to 60 it reads stageNstars, builds the text s, number, st1 and uses
    /// that text to pick the one if-block for that stage. Inside the block the three tests add up.
    /// For example, i = 7 with a saved count of 2 gives s7st1, so s7st1 and s7st2 are turned on and
    /// s7st3 is left as it was.
    /// </summary>
    void checkstars()
    {
        // A bound of 60 matches the sixty icon groups; each i matches exactly one literal below,
        // because the numbers in s1st1 through s60st1 are all different.
        for (var i = 1; i <= 60; i++)
        {
            // A missing key reads as 0 and turns nothing on; a count above 3 turns on all three
            // icons, and a negative count turns on none.
            var stageStars = PlayerPrefs.GetInt("stage" + i + "stars");
            // Only used as a label to compare against the literals below, not to look up a field,
            // so a new stage needs its own literal block as well as its fields.
            var star1 = "s" + i + "st1";
            // True only when i is 1; every iteration still checks all sixty conditions, but only
            // one of them matches.
            if (star1 == "s1st1")
            {
                // These are separate ifs, not else-ifs, so a count of 3 passes all three and turns
                // on every icon, while a count of 1 passes only this one.
                if (stageStars >= 1)
                {
                    // This method only ever turns icons on, never off, so the icons show the saved
                    // count only if they start hidden.
                    s1st1.SetActive(true);
                }

                // Passed for counts of 2 or more, for example 2 or 3.
                if (stageStars >= 2)
                {
                    s1st2.SetActive(true);
                }

                // Passed only for 3 or more, so a stage saved with 2 keeps s1st3 in its scene
                // state.
                if (stageStars >= 3)
                {
                    s1st3.SetActive(true);
                }
            }

            // String == in C# compares content, not reference, so the freshly built text s2st1
            // matches this literal.
            if (star1 == "s2st1")
            {
                if (stageStars >= 1)
                {
                    s2st1.SetActive(true);
                }

                if (stageStars >= 2)
                {
                    s2st2.SetActive(true);
                }

                if (stageStars >= 3)
                {
                    s2st3.SetActive(true);
                }
            }

            if (star1 == "s3st1")
            {
                if (stageStars >= 1)
                {
                    s3st1.SetActive(true);
                }

                if (stageStars >= 2)
                {
                    s3st2.SetActive(true);
                }

                if (stageStars >= 3)
                {
                    s3st3.SetActive(true);
                }
            }

            if (star1 == "s4st1")
            {
                if (stageStars >= 1)
                {
                    s4st1.SetActive(true);
                }

                if (stageStars >= 2)
                {
                    s4st2.SetActive(true);
                }

                if (stageStars >= 3)
                {
                    s4st3.SetActive(true);
                }
            }

            if (star1 == "s5st1")
            {
                if (stageStars >= 1)
                {
                    s5st1.SetActive(true);
                }

                if (stageStars >= 2)
                {
                    s5st2.SetActive(true);
                }

                if (stageStars >= 3)
                {
                    s5st3.SetActive(true);
                }
            }

            // Example: i = 6 with a saved 3 passes all three tests and turns on s6st1, s6st2 and
            // s6st3.
            if (star1 == "s6st1")
            {
                if (stageStars >= 1)
                {
                    s6st1.SetActive(true);
                }

                if (stageStars >= 2)
                {
                    s6st2.SetActive(true);
                }

                if (stageStars >= 3)
                {
                    s6st3.SetActive(true);
                }
            }

            if (star1 == "s7st1")
            {
                if (stageStars >= 1)
                {
                    s7st1.SetActive(true);
                }

                if (stageStars >= 2)
                {
                    s7st2.SetActive(true);
                }

                if (stageStars >= 3)
                {
                    s7st3.SetActive(true);
                }
            }

            if (star1 == "s8st1")
            {
                if (stageStars >= 1)
                {
                    s8st1.SetActive(true);
                }

                if (stageStars >= 2)
                {
                    s8st2.SetActive(true);
                }

                if (stageStars >= 3)
                {
                    s8st3.SetActive(true);
                }
            }

            if (star1 == "s9st1")
            {
                if (stageStars >= 1)
                {
                    s9st1.SetActive(true);
                }

                if (stageStars >= 2)
                {
                    s9st2.SetActive(true);
                }

                if (stageStars >= 3)
                {
                    s9st3.SetActive(true);
                }
            }

            // The comparison is exact, so s10st1 never equals s1st1 and stage 10 cannot fire stage
            // 1's block.
            if (star1 == "s10st1")
            {
                if (stageStars >= 1)
                {
                    s10st1.SetActive(true);
                }

                if (stageStars >= 2)
                {
                    s10st2.SetActive(true);
                }

                if (stageStars >= 3)
                {
                    s10st3.SetActive(true);
                }
            }
            //level11-20
            if (star1 == "s11st1")
            {
                // Example: i = 11 with a saved 1 turns on s11st1 only, and the tests for 2 and 3
                // fail.
                if (stageStars >= 1)
                {
                    s11st1.SetActive(true);
                }

                if (stageStars >= 2)
                {
                    s11st2.SetActive(true);
                }

                if (stageStars >= 3)
                {
                    s11st3.SetActive(true);
                }
            }

            if (star1 == "s12st1")
            {
                if (stageStars >= 1)
                {
                    s12st1.SetActive(true);
                }

                if (stageStars >= 2)
                {
                    s12st2.SetActive(true);
                }

                if (stageStars >= 3)
                {
                    s12st3.SetActive(true);
                }
            }

            if (star1 == "s13st1")
            {
                if (stageStars >= 1)
                {
                    s13st1.SetActive(true);
                }

                if (stageStars >= 2)
                {
                    s13st2.SetActive(true);
                }

                if (stageStars >= 3)
                {
                    s13st3.SetActive(true);
                }
            }

            if (star1 == "s14st1")
            {
                if (stageStars >= 1)
                {
                    s14st1.SetActive(true);
                }

                if (stageStars >= 2)
                {
                    s14st2.SetActive(true);
                }

                if (stageStars >= 3)
                {
                    s14st3.SetActive(true);
                }
            }

            if (star1 == "s15st1")
            {
                if (stageStars >= 1)
                {
                    s15st1.SetActive(true);
                }

                if (stageStars >= 2)
                {
                    s15st2.SetActive(true);
                }

                if (stageStars >= 3)
                {
                    s15st3.SetActive(true);
                }
            }

            if (star1 == "s16st1")
            {
                if (stageStars >= 1)
                {
                    s16st1.SetActive(true);
                }

                if (stageStars >= 2)
                {
                    s16st2.SetActive(true);
                }

                if (stageStars >= 3)
                {
                    s16st3.SetActive(true);
                }
            }

            if (star1 == "s17st1")
            {
                if (stageStars >= 1)
                {
                    s17st1.SetActive(true);
                }

                if (stageStars >= 2)
                {
                    s17st2.SetActive(true);
                }

                if (stageStars >= 3)
                {
                    s17st3.SetActive(true);
                }
            }

            if (star1 == "s18st1")
            {
                if (stageStars >= 1)
                {
                    s18st1.SetActive(true);
                }

                if (stageStars >= 2)
                {
                    s18st2.SetActive(true);
                }

                if (stageStars >= 3)
                {
                    s18st3.SetActive(true);
                }
            }

            if (star1 == "s19st1")
            {
                if (stageStars >= 1)
                {
                    s19st1.SetActive(true);
                }

                if (stageStars >= 2)
                {
                    s19st2.SetActive(true);
                }

                if (stageStars >= 3)
                {
                    s19st3.SetActive(true);
                }
            }

            // Stage 20 reads stage20stars, which is built the same way as the other keys: stage,
            // number, stars.
            if (star1 == "s20st1")
            {
                if (stageStars >= 1)
                {
                    s20st1.SetActive(true);
                }

                if (stageStars >= 2)
                {
                    s20st2.SetActive(true);
                }

                if (stageStars >= 3)
                {
                    s20st3.SetActive(true);
                }
            }
            //level21-30
            if (star1 == "s21st1")
            {
                // Stages 21 to 30 follow the same cumulative rule, each reading its own
                // stageNstars key.
                if (stageStars >= 1)
                {
                    s21st1.SetActive(true);
                }

                if (stageStars >= 2)
                {
                    s21st2.SetActive(true);
                }

                if (stageStars >= 3)
                {
                    s21st3.SetActive(true);
                }
            }

            if (star1 == "s22st1")
            {
                if (stageStars >= 1)
                {
                    s22st1.SetActive(true);
                }

                if (stageStars >= 2)
                {
                    s22st2.SetActive(true);
                }

                if (stageStars >= 3)
                {
                    s22st3.SetActive(true);
                }
            }

            if (star1 == "s23st1")
            {
                if (stageStars >= 1)
                {
                    s23st1.SetActive(true);
                }

                if (stageStars >= 2)
                {
                    s23st2.SetActive(true);
                }

                if (stageStars >= 3)
                {
                    s23st3.SetActive(true);
                }
            }

            if (star1 == "s24st1")
            {
                if (stageStars >= 1)
                {
                    s24st1.SetActive(true);
                }

                if (stageStars >= 2)
                {
                    s24st2.SetActive(true);
                }

                if (stageStars >= 3)
                {
                    s24st3.SetActive(true);
                }
            }

            if (star1 == "s25st1")
            {
                if (stageStars >= 1)
                {
                    s25st1.SetActive(true);
                }

                if (stageStars >= 2)
                {
                    s25st2.SetActive(true);
                }

                if (stageStars >= 3)
                {
                    s25st3.SetActive(true);
                }
            }

            if (star1 == "s26st1")
            {
                if (stageStars >= 1)
                {
                    s26st1.SetActive(true);
                }

                if (stageStars >= 2)
                {
                    s26st2.SetActive(true);
                }

                if (stageStars >= 3)
                {
                    s26st3.SetActive(true);
                }
            }

            if (star1 == "s27st1")
            {
                if (stageStars >= 1)
                {
                    s27st1.SetActive(true);
                }

                if (stageStars >= 2)
                {
                    s27st2.SetActive(true);
                }

                if (stageStars >= 3)
                {
                    s27st3.SetActive(true);
                }
            }

            if (star1 == "s28st1")
            {
                if (stageStars >= 1)
                {
                    s28st1.SetActive(true);
                }

                if (stageStars >= 2)
                {
                    s28st2.SetActive(true);
                }

                if (stageStars >= 3)
                {
                    s28st3.SetActive(true);
                }
            }

            if (star1 == "s29st1")
            {
                if (stageStars >= 1)
                {
                    s29st1.SetActive(true);
                }

                if (stageStars >= 2)
                {
                    s29st2.SetActive(true);
                }

                if (stageStars >= 3)
                {
                    s29st3.SetActive(true);
                }
            }
 
            // Example: i = 30 with a missing key reads 0, so all three icons of stage 30 stay as
            // the scene left them.
            if (star1 == "s30st1")
            {
                if (stageStars >= 1)
                {
                    s30st1.SetActive(true);
                }

                if (stageStars >= 2)
                {
                    s30st2.SetActive(true);
                }

                if (stageStars >= 3)
                {
                    s30st3.SetActive(true);
                }
            }
            //level31-40
            if (star1 == "s31st1")
            {
                // Stages 31 to 40 repeat the block; each literal must match the text the loop
                // builds, or that stage's icons never light.
                if (stageStars >= 1)
                {
                    s31st1.SetActive(true);
                }

                if (stageStars >= 2)
                {
                    s31st2.SetActive(true);
                }

                if (stageStars >= 3)
                {
                    s31st3.SetActive(true);
                }
            }

            if (star1 == "s32st1")
            {
                if (stageStars >= 1)
                {
                    s32st1.SetActive(true);
                }

                if (stageStars >= 2)
                {
                    s32st2.SetActive(true);
                }

                if (stageStars >= 3)
                {
                    s32st3.SetActive(true);
                }
            }
            
            // Example: a saved count of 5 for stage 33 still turns on exactly three icons, since
            // there is no fourth test.
            if (star1 == "s33st1")
            {
                if (stageStars >= 1)
                {
                    s33st1.SetActive(true);
                }
                
                if (stageStars >= 2)
                {
                    s33st2.SetActive(true);
                }
                
                if (stageStars >= 3)
                {
                    s33st3.SetActive(true);
                }
            }
            
            if (star1 == "s34st1")
            {
                if (stageStars >= 1)
                {
                    s34st1.SetActive(true);
                }
                
                if (stageStars >= 2)
                {
                    s34st2.SetActive(true);
                }
                
                if (stageStars >= 3)
                {
                    s34st3.SetActive(true);
                }
            }
            
            if (star1 == "s35st1")
            {
                if (stageStars >= 1)
                {
                    s35st1.SetActive(true);
                }
                
                if (stageStars >= 2)
                {
                    s35st2.SetActive(true);
                }
                
                if (stageStars >= 3)
                {
                    s35st3.SetActive(true);
                }
            }
            
            if (star1 == "s36st1")
            {
                if (stageStars >= 1)
                {
                    s36st1.SetActive(true);
                }
                
                if (stageStars >= 2)
                {
                    s36st2.SetActive(true);
                }
                
                if (stageStars >= 3)
                {
                    s36st3.SetActive(true);
                }
            }
            
            if (star1 == "s37st1")
            {
                if (stageStars >= 1)
                {
                    s37st1.SetActive(true);
                }
                
                if (stageStars >= 2)
                {
                    s37st2.SetActive(true);
                }
                
                if (stageStars >= 3)
                {
                    s37st3.SetActive(true);
                }
            }
            
            if (star1 == "s38st1")
            {
                if (stageStars >= 1)
                {
                    s38st1.SetActive(true);
                }
                
                if (stageStars >= 2)
                {
                    s38st2.SetActive(true);
                }
                
                if (stageStars >= 3)
                {
                    s38st3.SetActive(true);
                }
            }
            
            if (star1 == "s39st1")
            {
                if (stageStars >= 1)
                {
                    s39st1.SetActive(true);
                }
                
                if (stageStars >= 2)
                {
                    s39st2.SetActive(true);
                }
                
                if (stageStars >= 3)
                {
                    s39st3.SetActive(true);
                }
            }
            
            // Stage 40 closes the fourth group of ten.
            if (star1 == "s40st1")
            {
                if (stageStars >= 1)
                {
                    s40st1.SetActive(true);
                }
                
                if (stageStars >= 2)
                {
                    s40st2.SetActive(true);
                }
                
                if (stageStars >= 3)
                {
                    s40st3.SetActive(true);
                }
            }
            //level41-50
            if (star1 == "s41st1")
            {
                // Stages 41 to 50 use the same thresholds of 1, 2 and 3.
                if (stageStars >= 1)
                {
                    s41st1.SetActive(true);
                }
                
                if (stageStars >= 2)
                {
                    s41st2.SetActive(true);
                }
                
                if (stageStars >= 3)
                {
                    s41st3.SetActive(true);
                }
            }
            
            if (star1 == "s42st1")
            {
                if (stageStars >= 1)
                {
                    s42st1.SetActive(true);
                }
                
                if (stageStars >= 2)
                {
                    s42st2.SetActive(true);
                }
                
                if (stageStars >= 3)
                {
                    s42st3.SetActive(true);
                }
            }
            
            if (star1 == "s43st1")
            {
                if (stageStars >= 1)
                {
                    s43st1.SetActive(true);
                }
                
                if (stageStars >= 2)
                {
                    s43st2.SetActive(true);
                }
                
                if (stageStars >= 3)
                {
                    s43st3.SetActive(true);
                }
            }
            
            if (star1 == "s44st1")
            {
                if (stageStars >= 1)
                {
                    s44st1.SetActive(true);
                }
                
                if (stageStars >= 2)
                {
                    s44st2.SetActive(true);
                }
                
                if (stageStars >= 3)
                {
                    s44st3.SetActive(true);
                }
            }
            
            if (star1 == "s45st1")
            {
                if (stageStars >= 1)
                {
                    s45st1.SetActive(true);
                }
                
                if (stageStars >= 2)
                {
                    s45st2.SetActive(true);
                }
                
                if (stageStars >= 3)
                {
                    s45st3.SetActive(true);
                }
            }
            
            if (star1 == "s46st1")
            {
                if (stageStars >= 1)
                {
                    s46st1.SetActive(true);
                }
                
                if (stageStars >= 2)
                {
                    s46st2.SetActive(true);
                }
                
                if (stageStars >= 3)
                {
                    s46st3.SetActive(true);
                }
            }
            
            if (star1 == "s47st1")
            {
                if (stageStars >= 1)
                {
                    s47st1.SetActive(true);
                }
                
                if (stageStars >= 2)
                {
                    s47st2.SetActive(true);
                }
                
                if (stageStars >= 3)
                {
                    s47st3.SetActive(true);
                }
            }
            
            if (star1 == "s48st1")
            {
                if (stageStars >= 1)
                {
                    s48st1.SetActive(true);
                }
                
                if (stageStars >= 2)
                {
                    s48st2.SetActive(true);
                }
                
                if (stageStars >= 3)
                {
                    s48st3.SetActive(true);
                }
            }
            
            if (star1 == "s49st1")
            {
                if (stageStars >= 1)
                {
                    s49st1.SetActive(true);
                }
                
                if (stageStars >= 2)
                {
                    s49st2.SetActive(true);
                }
                
                if (stageStars >= 3)
                {
                    s49st3.SetActive(true);
                }
            }
            
            // Example: i = 50 with a saved 2 turns on s50st1 and s50st2.
            if (star1 == "s50st1")
            {
                if (stageStars >= 1)
                {
                    s50st1.SetActive(true);
                }
                
                if (stageStars >= 2)
                {
                    s50st2.SetActive(true);
                }
                
                if (stageStars >= 3)
                {
                    s50st3.SetActive(true);
                }
            }
            //level 51-60
            if (star1 == "s51st1")
            {
                // Stages 51 to 60, the last group the loop reaches.
                if (stageStars >= 1)
                {
                    s51st1.SetActive(true);
                }
                
                if (stageStars >= 2)
                {
                    s51st2.SetActive(true);
                }
                
                if (stageStars >= 3)
                {
                    s51st3.SetActive(true);
                }
            }
            
            if (star1 == "s52st1")
            {
                if (stageStars >= 1)
                {
                    s52st1.SetActive(true);
                }
                
                if (stageStars >= 2)
                {
                    s52st2.SetActive(true);
                }
                
                if (stageStars >= 3)
                {
                    s52st3.SetActive(true);
                }
            }
            
            if (star1 == "s53st1")
            {
                if (stageStars >= 1)
                {
                    s53st1.SetActive(true);
                }
                
                if (stageStars >= 2)
                {
                    s53st2.SetActive(true);
                }
                
                if (stageStars >= 3)
                {
                    s53st3.SetActive(true);
                }
            }
            
            if (star1 == "s54st1")
            {
                if (stageStars >= 1)
                {
                    s54st1.SetActive(true);
                }
                
                if (stageStars >= 2)
                {
                    s54st2.SetActive(true);
                }
                
                if (stageStars >= 3)
                {
                    s54st3.SetActive(true);
                }
            }
            
            if (star1 == "s55st1")
            {
                if (stageStars >= 1)
                {
                    s55st1.SetActive(true);
                }
                
                if (stageStars >= 2)
                {
                    s55st2.SetActive(true);
                }
                
                if (stageStars >= 3)
                {
                    s55st3.SetActive(true);
                }
            }
            
            if (star1 == "s56st1")
            {
                if (stageStars >= 1)
                {
                    s56st1.SetActive(true);
                }
                
                if (stageStars >= 2)
                {
                    s56st2.SetActive(true);
                }
                
                if (stageStars >= 3)
                {
                    s56st3.SetActive(true);
                }
            }
            
            if (star1 == "s57st1")
            {
                if (stageStars >= 1)
                {
                    s57st1.SetActive(true);
                }
                
                if (stageStars >= 2)
                {
                    s57st2.SetActive(true);
                }
                
                if (stageStars >= 3)
                {
                    s57st3.SetActive(true);
                }
            }
            
            if (star1 == "s58st1")
            {
                if (stageStars >= 1)
                {
                    s58st1.SetActive(true);
                }
                
                if (stageStars >= 2)
                {
                    s58st2.SetActive(true);
                }
                
                if (stageStars >= 3)
                {
                    s58st3.SetActive(true);
                }
            }
            
            if (star1 == "s59st1")
            {
                if (stageStars >= 1)
                {
                    s59st1.SetActive(true);
                }
                
                if (stageStars >= 2)
                {
                    s59st2.SetActive(true);
                }
                
                if (stageStars >= 3)
                {
                    s59st3.SetActive(true);
                }
            }
            
            // Matched on the last iteration, i = 60; after it the loop ends, and Start goes on to
            // wire the buttons.
            if (star1 == "s60st1")
            {
                if (stageStars >= 1)
                {
                    s60st1.SetActive(true);
                }
                
                if (stageStars >= 2)
                {
                    s60st2.SetActive(true);
                }
                
                // Passed only for a count of 3 or more, the same top threshold every stage uses.
                if (stageStars >= 3)
                {
                    s60st3.SetActive(true);
                }
            }

        }
    }
}
